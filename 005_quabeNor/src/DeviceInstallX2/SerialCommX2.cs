/*
 * Wraps the inherited serialPort for a text command exchange. Commands go out one character at a
 * time, ending with a carriage return, and replies are pulled from the port's buffer after a
 * delay. Incoming text also reaches OnDataReceived subscribers, through the port's event or, under
 * Mono, a polling timer. Both paths drain the same buffer, so text read by one is not seen by the
 * other.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace quabeNor.DeviceInstallX2
{
    class SerialCommX2 : SerialCommBase
    {
        public event EventHandler<LogEventArgs> OnDataReceived;
        public SerialCommX2()
            : base()
        {
            serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
            // Mono's SerialPort never raises DataReceived: there a timer looks for waiting data
            // and hands it on the same way.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // DataReceived ignores its args, so null suffices; exceptions are swallowed so
                // polling continues.
                monoPoll = new Timer(_ => { try { if (serialPort.IsOpen && serialPort.BytesToRead > 0) DataReceived(this, null); } catch { } }, null, 100, 100);
            }
        }

        /// <summary>
        /// The field keeps the timer referenced, so it is not collected while polling.
        /// </summary>
        private Timer monoPoll;

        #region Public Methods
        public bool WriteSerial(string message, out string error)
        {
            error = string.Empty;
            // Characters are paced 10 ms apart. For "AT", that is about 20 ms, then a 1 s pause
            // before "\r". An empty message sends only "\r". A failed write skips the rest,
            // including "\r".
            foreach (char c in message)
            {
                try
                {
                    serialPort.Write(c.ToString());
                }
                catch (Exception e)
                {
                    error = e.Message;
                    return false;
                }
                Thread.Sleep(10);
            }

            Thread.Sleep(1000);
            try
            {
                serialPort.Write("\r");
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }

            return true;
        }

        public bool ReadSerial(int sleep, out string dataReceived, out string error)
        {
            dataReceived = string.Empty;
            error = string.Empty;

            bool bRes = true;
            try
            {
                Thread.Sleep(sleep);
                // Returns whatever is buffered after the wait, which may be empty.
                dataReceived = serialPort.ReadExisting();
            }
            catch (Exception e)
            {
                error = e.Message;
                bRes = false;
            }

            return bRes;
        }
        #endregion

        #region Private
        private void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            WriteDataReceived(serialPort.ReadExisting());
        }

        private void WriteDataReceived(string dataReceived)
        {
            // With no subscribers, the text is read and dropped.
            if (OnDataReceived != null)
            {
                OnDataReceived(this, new LogEventArgs(dataReceived));
            }
        }
        #endregion
    }

}
