using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace quabeNor.DriverKey
{
    /// <summary>
    /// The driver key station behind UCDriverKey, on the driver-key reader's serial port (9600 8N1).
    /// Each command is one StandardCommands byte; the reader answers ack (0x00), and request_id adds the
    /// key's ID once a key is held on it, as text ended by CR LF. A run asks for the ID (the operator is
    /// shown where to hold the key) until ValidationTimeout seconds pass, then, with ValidateLedOn, lights
    /// the LED and waits for the operator's OK / NOT OK (ValidateLed) before turning it off.
    /// </summary>
    internal class MainController : IDisposable
    {
        public event OnGetOperationStatusHandler OnSerialPortOpened;
        public event OnWriteMessageHandler OnWriteLog;
        public event OnWriteFlagStatusHandler OnWriteFlagStatus;
        public event OnActivateHelperHandler OnActivateDriverKeyHelper;
        public event OnActivateHelperHandler OnActivateLedHelper;
        public event OnWriteMessageHandler OnWriteDriverKeyMessage;
        public event OnGetOperationStatusHandler OnConfigurationFinished;

        private SerialPort serialPort = new SerialPort { BaudRate = 9600, DataBits = 8, Parity = Parity.None, StopBits = StopBits.One, ReadTimeout = 1000, WriteTimeout = 1000 };
        private ManualResetEventSlim ledAnswered = new ManualResetEventSlim();
        private bool ledValidated;

        public string SerialPortName { get; set; } = string.Empty;
        public bool ValidateLedOn { get; set; } = true;
        /// <summary>Seconds a run waits for a driver key.</summary>
        public int ValidationTimeout { get; set; } = 10;

        /// <summary>The key read by the last run (empty until one passes).</summary>
        public string DriverKeyId { get; private set; } = string.Empty;

        public string SerialPortSettings
        {
            get { return SerialPortName + ", " + serialPort.BaudRate + ", " + serialPort.DataBits + ", " + serialPort.Parity + ", " + serialPort.StopBits; }
        }

        /// <summary>Opens the reader's port and tells the screen whether it opened.</summary>
        public void Open()
        {
            bool opened = true;
            try
            {
                serialPort.PortName = SerialPortName;
                serialPort.Open();
            }
            catch (Exception e)
            {
                opened = false;
                WriteLog("Unable to open " + SerialPortName + ": " + e.Message);
            }
            if (OnSerialPortOpened != null) OnSerialPortOpened(opened);
        }

        public void Dispose()
        {
            ledAnswered.Set();
            try { if (serialPort.IsOpen) serialPort.Close(); } catch { }
            serialPort.Dispose();
        }

        public void StartConfiguration()
        {
            Task.Factory.StartNew(() =>
            {
                bool ok = Configure();
                if (OnConfigurationFinished != null) OnConfigurationFinished(ok);
            });
        }

        /// <summary>The operator's answer: the LED is (not) lit.</summary>
        public void ValidateLed(bool validated)
        {
            ledValidated = validated;
            ledAnswered.Set();
        }

        private bool Configure()
        {
            DriverKeyId = string.Empty;
            WriteFlagStatus(ConfigurationSteps.DriverKey, FlagStatus.Start);
            WriteFlagStatus(ConfigurationSteps.LedOn, FlagStatus.Wait);
            if (OnWriteDriverKeyMessage != null) OnWriteDriverKeyMessage("Hold the driver key on the reader");
            if (OnActivateDriverKeyHelper != null) OnActivateDriverKeyHelper(true);
            string id = ReadDriverKey();
            if (OnActivateDriverKeyHelper != null) OnActivateDriverKeyHelper(false);
            if (id == string.Empty)
            {
                WriteFlagStatus(ConfigurationSteps.DriverKey, FlagStatus.Failed);
                return false;
            }
            DriverKeyId = id;
            WriteLog("Driver key: " + id);
            WriteFlagStatus(ConfigurationSteps.DriverKey, FlagStatus.OK);

            if (!ValidateLedOn) return true;

            WriteFlagStatus(ConfigurationSteps.LedOn, FlagStatus.Start);
            if (!Command(StandardCommands.led_on))
            {
                WriteFlagStatus(ConfigurationSteps.LedOn, FlagStatus.Failed);
                return false;
            }
            ledAnswered.Reset();
            if (OnActivateLedHelper != null) OnActivateLedHelper(true);
            ledAnswered.Wait();
            if (OnActivateLedHelper != null) OnActivateLedHelper(false);
            Command(StandardCommands.led_off);
            WriteLog("LED: " + (ledValidated ? "OK" : "NOT OK"));
            WriteFlagStatus(ConfigurationSteps.LedOn, ledValidated ? FlagStatus.OK : FlagStatus.Failed);
            return ledValidated;
        }

        /// <summary>Asks for the key's ID until one comes or ValidationTimeout seconds pass; empty when none came.</summary>
        private string ReadDriverKey()
        {
            DateTime until = DateTime.Now.AddSeconds(ValidationTimeout);
            while (DateTime.Now < until)
            {
                if (!Command(StandardCommands.request_id)) return string.Empty;
                try
                {
                    string id = serialPort.ReadLine().Trim();
                    if (id != string.Empty) return id;
                }
                catch (TimeoutException)
                {
                    // No key on the reader yet.
                }
            }
            WriteLog("No driver key read in " + ValidationTimeout + " s");
            return string.Empty;
        }

        /// <summary>Sends one command byte and waits for the reader's ack.</summary>
        private bool Command(StandardCommands command)
        {
            try
            {
                serialPort.DiscardInBuffer();
                serialPort.Write(new[] { (byte)command }, 0, 1);
                if (serialPort.ReadByte() == (int)StandardCommands.ack) return true;
                WriteLog("The reader refused " + command);
            }
            catch (Exception e)
            {
                WriteLog("The reader did not answer " + command + ": " + e.Message);
            }
            return false;
        }

        private void WriteLog(string message)
        {
            if (OnWriteLog != null) OnWriteLog(message + Environment.NewLine);
        }

        private void WriteFlagStatus(ConfigurationSteps step, FlagStatus status)
        {
            if (OnWriteFlagStatus != null) OnWriteFlagStatus(step, status);
        }
    }
}
