/*
 * Drives a modem over a serial port. Open applies fixed settings (115200 baud, 8 data bits, one
 * stop bit, no parity or handshake, DTR and RTS on) and opens the port. GetProcessorSerial sends
 * one command and returns whatever the port has buffered a second later. Each public call clears
 * lastError and leaves any failure message there.
 */
using System;

using System.IO.Ports;
using System.Threading;

namespace quabeNor.DeviceInstallX3
{
    class SerialCommModem : IDisposable
    {
        protected SerialPort serialPort;
        private string lastError;
        private string serialPortName;

        public string LastError
        {
            get { return lastError; }
        }

        public string SerialPortName
        {
            set { serialPortName = value; }
        }

        public SerialCommModem()
        {
            serialPort = new SerialPort();
        }

        private void ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            System.Console.WriteLine("Error Received: " + serialPort.ReadExisting());
        }

        public bool Open()
        {
            lastError = "";

            // An already open port is reused with its current settings, which are not applied
            // again.
            if (serialPort.IsOpen)
            {
                return true;
            }

            // Setting errors and open errors are caught separately; both set lastError and return
            // false.
            try
            {
                serialPort.PortName = serialPortName;
                serialPort.BaudRate = 115200;
                serialPort.DataBits = 8;
                serialPort.StopBits = StopBits.One;
                serialPort.Parity = Parity.None;
                serialPort.Handshake = Handshake.None;
                serialPort.DtrEnable = true;
                serialPort.RtsEnable = true;

            }
            catch (Exception err)
            {
                lastError = err.Message;
                return false;
            }
            try
            {
                serialPort.Open();
                return true;
            }
            catch (Exception err)
            {
                lastError = err.Message;
                return false;
            }
        }



        public void Close()
        {
            // Any exception is swallowed, so Dispose always goes on to serialPort.Dispose.
            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
            catch { }
        }

        public void Dispose()
        {
            Close();
            serialPort.Dispose();
        }

        /// <summary>
        /// Never returns false, and a write failure shows only in LastError. Timing for the
        /// 11-character command: 11 × 10 ms, a 1 s pause and the carriage return in WriteSerial,
        /// then 1 s more here, about 2.1 s in all.
        /// </summary>
        public bool GetProcessorSerial(out string processorSerial)
        {
            lastError = string.Empty;
            processorSerial = string.Empty;

            WriteSerial("at+cversion");
            Thread.Sleep(1000);
            processorSerial = serialPort.ReadExisting();
            return true;
        }

        /// <summary>
        /// Sends one character at a time with 10 ms gaps, waits 1 s, then ends with a carriage
        /// return. The first failed write stops it, and neither the remaining characters nor the
        /// carriage return are sent.
        /// </summary>
        private bool WriteSerial(string message)
        {
            lastError = string.Empty;
            foreach (char caracter in message)
            {
                try
                {
                    serialPort.Write(caracter.ToString());
                }
                catch (Exception err)
                {
                    lastError = err.Message;
                    return false;
                }
                System.Threading.Thread.Sleep(10);
            }
            System.Threading.Thread.Sleep(1000);
            try
            {
                serialPort.Write("\r");
            }
            catch (Exception err)
            {
                lastError = err.Message;
                return false;
            }
            return true;
        }



        private bool ReadSerial(int sleep, out string dataReceived)
        {
            dataReceived = string.Empty;
            lastError = string.Empty;
            bool res = true;
            try
            {
                System.Threading.Thread.Sleep(sleep);
                dataReceived = serialPort.ReadExisting();
            }
            catch (Exception err)
            {
                lastError = err.Message;
                res = false;
            }

            return res;
        }

        private void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            System.Console.WriteLine("Data Received: " + serialPort.ReadExisting());
        }
    }
}
