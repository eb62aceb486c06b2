/*
 * Extends a MySQL connection with fixed connection-string settings, an optional second attempt
 * without SSL, and a watchdog that raises OnDeadlock if Open has not returned within 60 seconds.
 * InitConnection builds the connection string and selects SSL. TryOpen calls TryConnect, which
 * runs the overridden Open; on failure it may switch to plain TCP and try once more. Close
 * swallows every error, so cleanup can call it on a half-open connection.
 */
using System;
using System.Data;
using Devart.Data.MySql;
using System.Timers;

namespace quaviVia.ExternalComponents
{
    public class MySqlConnectionEx : MySqlConnection
    {
        public delegate void OnDeadlockHandler();

        /// <summary>
        /// Raised on a timer thread, not on the thread that called Open.
        /// </summary>
        public event OnDeadlockHandler OnDeadlock;

        bool connectWithoutSSL;
        bool preventDeadlock;
        Timer timerDeadlock;
        
        /// <summary>
        /// This constructor leaves connectWithoutSSL and preventDeadlock false and turns pooling
        /// on. The timer is created here but never started, and there is no TCP fallback.
        /// </summary>
        public MySqlConnectionEx(string mySqlHost, int mySqlPort, string mySqlUser, string mySqlPassword, string mySqlDatabase)
        {
            InitConnection(mySqlHost, mySqlPort, mySqlUser, mySqlPassword, mySqlDatabase, true);
            timerDeadlock = new Timer();
            timerDeadlock.Interval = 60000; // 60 seconds
            timerDeadlock.Elapsed += DeadlockElapsed;
        }

        public MySqlConnectionEx(string mySqlHost, int mySqlPort, string mySqlUser, string mySqlPassword, string mySqlDatabase, bool pooling, bool connectWithoutSSL, bool preventDeadlock)
        {
            InitConnection(mySqlHost, mySqlPort, mySqlUser, mySqlPassword, mySqlDatabase, pooling);
            this.connectWithoutSSL = connectWithoutSSL;
            this.preventDeadlock = preventDeadlock;
            timerDeadlock = new Timer();
            timerDeadlock.Interval = 60000; // 60 seconds
            timerDeadlock.Elapsed += DeadlockElapsed;
        }

        /// <summary>
        /// Falls back to plain TCP only when the SSL attempt failed, the fallback is enabled and
        /// the connection is closed. The protocol change stays on the instance, so later opens also
        /// use TCP. error holds only the message from the last attempt.
        /// </summary>
        public bool TryOpen(out string error)
        {
            bool result = TryConnect(out error);
            if (!result && connectWithoutSSL && State == ConnectionState.Closed)
            {
                Protocol = MySqlProtocol.Tcp;
                result = TryConnect(out error);
            }
            return result;
        }

        /// <summary>
        /// The watchdog runs only while base.Open is running and is stopped on success and on
        /// failure, so OnDeadlock fires only if Open is still blocked after 60 seconds.
        /// </summary>
        public override void Open()
        {
            if (preventDeadlock)
            {
                timerDeadlock.Start();
            }
            try
            {
                base.Open();
            }
            catch (Exception e)
            {
                // Closed before rethrowing so that a failed open leaves the connection closed,
                // which TryOpen's State check relies on.
                Close();
                if (preventDeadlock)
                {
                    timerDeadlock.Stop();
                }
                // The new exception carries only the message; the original exception type and
                // stack trace are not kept.
                throw new Exception(e.Message);
            }
            if (preventDeadlock)
            {
                timerDeadlock.Stop();
            }
        }

        public override void Close()
        {
            try
            {
                // try to close connection
                base.Close();
            }
            catch
            {
                // there will be nothing to do
            }
        }

        /// <summary>
        /// Connecting may take up to 60 seconds and commands default to 600 seconds. The pool is
        /// capped at 200 only when pooling is on. The protocol is set after the connection string,
        /// so every instance starts on SSL.
        /// </summary>
        private void InitConnection(string mySqlHost, int mySqlPort, string mySqlUser, string mySqlPassword, string mySqlDatabase, bool pooling)
        {
            var connectionSettings = new MySqlConnectionStringBuilder
            {
                Host = mySqlHost,
                Port = mySqlPort,
                UserId = mySqlUser,
                Password = mySqlPassword,
                Database = mySqlDatabase,
                ConnectionTimeout = 60,
                DefaultCommandTimeout = 600,
                Pooling = pooling,
            };
            if (pooling)
            {
                connectionSettings.MaxPoolSize = 200;
            }
            ConnectionString = connectionSettings.ConnectionString;
            Protocol = MySqlProtocol.Ssl;
        }

        private bool TryConnect(out string error)
        {
            error = string.Empty;
            bool result;
            try
            {
                Open();
                result = true;
            }
            catch (Exception e)
            {
                error = e.Message;
                result = false;
                Close();
            }
            return result;
        }

        /// <summary>
        /// Stops the timer first so the event fires at most once per Open. When nothing is
        /// subscribed, nothing happens.
        /// </summary>
        private void DeadlockElapsed(object sender, ElapsedEventArgs e)
        {
            timerDeadlock.Stop();
            if (OnDeadlock != null)
            {
                OnDeadlock();
            }
        }
    }
}
