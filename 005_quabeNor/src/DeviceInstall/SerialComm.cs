using System;
using System.IO.Ports;
using System.Threading;

namespace quabeNor.DeviceInstall
{
    /// <summary>
    /// The X1 programmer on its serial port (115200 8N1, no handshake). A command is the name of a
    /// StandardCommands member followed by "\r"; the programmer answers "&lt;command&gt;_done".
    /// </summary>
    internal class SerialComm : IDisposable
    {
        public event OnGetOperationStatusHandler OnSerialPortOpened;

        string serialPortName = string.Empty;

        public string SerialPortName
        {
            set { serialPortName = value; }
        }

        public string SerialPortSettings
        {
            get
            {
                string settings = serialPortName == string.Empty ? "N/A" : serialPortName;
                settings += " / " + serialPort.BaudRate + " / " + serialPort.DataBits;
                settings += " / " + serialPort.Parity + " / " + serialPort.StopBits;

                return settings;
            }
        }

        int standardCommandSleep = 1000;

        /// <summary>
        /// The pause between a command and its "\r", and again before the answer is read (ms).
        /// </summary>
        public int StandardCommandSleep
        {
            set { standardCommandSleep = value; }
        }

        SerialPort serialPort;

        public SerialComm()
        {
            serialPort = new SerialPort();
            serialPort.BaudRate = 115200;
            serialPort.DataBits = 8;
            serialPort.Parity = Parity.None;
            serialPort.StopBits = StopBits.One;
            serialPort.Handshake = Handshake.None;
            serialPort.ReadTimeout = 5000;
            serialPort.WriteTimeout = 5000;
        }

        public void Open()
        {
            bool opened = serialPort.IsOpen;

            if (!opened && serialPortName != string.Empty)
            {
                try
                {
                    serialPort.PortName = serialPortName;
                    serialPort.Open();
                    opened = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            if (OnSerialPortOpened != null)
                OnSerialPortOpened(opened);
        }

        public void Dispose()
        {
            try
            {
                if (serialPort.IsOpen)
                    serialPort.Close();
            }
            catch { }

            serialPort.Dispose();
        }

        public bool WriteTestOn(out string error)
        {
            return WriteCommand(StandardCommands.test_on, out error);
        }

        public bool WriteTestOff(out string error)
        {
            return WriteCommand(StandardCommands.test_off, out error);
        }

        /// <summary>
        /// The event's wire is raised and released again.
        /// </summary>
        public bool WriteEvent(SerialEventType eventType, out string error)
        {
            StandardCommands commandOn = StandardCommands.alarm_on;
            StandardCommands commandOff = StandardCommands.alarm_off;

            if (eventType == SerialEventType.Door)
            {
                commandOn = StandardCommands.door_on;
                commandOff = StandardCommands.door_off;
            }
            else if (eventType == SerialEventType.Panic)
            {
                commandOn = StandardCommands.panic_on;
                commandOff = StandardCommands.panic_off;
            }

            return WriteCommand(commandOn, out error) && WriteCommand(commandOff, out error);
        }

        /// <summary>
        /// A full power cycle, so the device starts in its boot loader.
        /// </summary>
        public bool WriteBootLoaderStart(out string error)
        {
            return WriteCommand(StandardCommands.brivedor_off, out error) &&
                WriteCommand(StandardCommands.ignition_off, out error) &&
                WriteCommand(StandardCommands.brivedor_on, out error) &&
                WriteCommand(StandardCommands.ignition_on, out error);
        }

        public bool WriteBootLoaderEnd(out string error)
        {
            return WriteCommand(StandardCommands.brivedor_off, out error);
        }

        /// <summary>
        /// Power and ignition off; the answers are not checked.
        /// </summary>
        public void WriteStopProgrammer()
        {
            string error;

            if (!serialPort.IsOpen)
                return;

            WriteCommand(StandardCommands.brivedor_off, out error);
            WriteCommand(StandardCommands.ignition_off, out error);
        }

        private bool WriteCommand(StandardCommands command, out string error)
        {
            error = string.Empty;
            string validateString = command.ToString() + "_done";

            try
            {
                if (!serialPort.IsOpen)
                {
                    serialPort.PortName = serialPortName;
                    serialPort.Open();
                }

                serialPort.DiscardInBuffer();
                serialPort.Write(command.ToString());
                Thread.Sleep(standardCommandSleep);
                serialPort.Write("\r");

                Thread.Sleep(standardCommandSleep);
                string dataReceived = serialPort.ReadExisting();

                if (dataReceived.IndexOf(validateString) < 0)
                {
                    error = validateString + " not found" + Environment.NewLine;
                    error += "received serial data: " + dataReceived;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }

            return true;
        }
    }
}
