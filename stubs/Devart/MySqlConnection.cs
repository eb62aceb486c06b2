// Stand-in for Devart.Data.MySql (dotConnect for MySQL): the connection, handed on to MySqlConnector.
using System;
using System.Data;

namespace Devart.Data.MySql
{
    /// <summary>How the connection reaches the server.</summary>
    public enum MySqlProtocol
    {
        /// <summary>Plain TCP.</summary>
        Tcp,
        /// <summary>TCP with SSL required.</summary>
        Ssl,
    }

    /// <summary>
    /// A MySQL connection. Open and Close are virtual so a derived connection can wrap them.
    /// </summary>
    public class MySqlConnection : IDisposable
    {
        internal MySqlConnector.MySqlConnection Inner;

        public string ConnectionString { get; set; }

        public MySqlProtocol Protocol { get; set; }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        public virtual void Open()
        {
            var builder = new MySqlConnector.MySqlConnectionStringBuilder(ConnectionString);
            builder.SslMode = Protocol == MySqlProtocol.Ssl ? MySqlConnector.MySqlSslMode.Required : MySqlConnector.MySqlSslMode.None;
            if (Inner != null) Inner.Dispose();
            Inner = new MySqlConnector.MySqlConnection(builder.ConnectionString);
            Inner.Open();
        }

        public virtual void Close()
        {
            if (Inner != null) Inner.Close();
        }

        public void Dispose()
        {
            Close();
            if (Inner != null) Inner.Dispose();
            Inner = null;
        }
    }

    /// <summary>
    /// Builds a connection string, in MySqlConnector's form, from Devart's property names.
    /// </summary>
    public class MySqlConnectionStringBuilder
    {
        private readonly MySqlConnector.MySqlConnectionStringBuilder builder = new MySqlConnector.MySqlConnectionStringBuilder();

        public string Host { get { return builder.Server; } set { builder.Server = value; } }
        public int Port { get { return (int)builder.Port; } set { builder.Port = (uint)value; } }
        public string UserId { get { return builder.UserID; } set { builder.UserID = value; } }
        public string Password { get { return builder.Password; } set { builder.Password = value; } }
        public string Database { get { return builder.Database; } set { builder.Database = value; } }
        public int ConnectionTimeout { get { return (int)builder.ConnectionTimeout; } set { builder.ConnectionTimeout = (uint)value; } }
        public int DefaultCommandTimeout { get { return (int)builder.DefaultCommandTimeout; } set { builder.DefaultCommandTimeout = (uint)value; } }
        public bool Pooling { get { return builder.Pooling; } set { builder.Pooling = value; } }
        public int MaxPoolSize { get { return (int)builder.MaximumPoolSize; } set { builder.MaximumPoolSize = (uint)value; } }

        public string ConnectionString
        {
            get { return builder.ConnectionString; }
            set { builder.ConnectionString = value; }
        }
    }

    /// <summary>
    /// Devart's monitor sends the SQL it sees to a monitoring tool; here, while one is active,
    /// each command's text goes to System.Diagnostics.Trace.
    /// </summary>
    public class MySqlMonitor
    {
        private static int active;
        private bool isActive;

        internal static bool AnyActive { get { return active > 0; } }

        public bool IsActive
        {
            get { return isActive; }
            set
            {
                if (value == isActive) return;
                isActive = value;
                System.Threading.Interlocked.Add(ref active, value ? 1 : -1);
            }
        }
    }
}
