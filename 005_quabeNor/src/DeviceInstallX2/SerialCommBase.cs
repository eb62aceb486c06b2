using System;
using System.IO.Ports;

namespace quabeNor.DeviceInstallX2
{
    /// <summary>
    /// Wraps one serial port; each open attempt raises SerialPortOpened with the result.
    /// </summary>
    class SerialCommBase : IDisposable
    {
        #region Properties

        //
        //Raise event serial port opened
        //
        public event EventHandler<StatusEventArgs> SerialPortOpened;

        //
        //The port name
        //
        public string SerialPortName { get { return this.serialPortName; } set { this.serialPortName = value; } }

        //
        //The port speed
        //
        public int SerialBaudRate { get { return this.serialBaudRate; } set { this.serialBaudRate = value; } }

        //
        //The settings for serial port
        //
        public string SerialPortSettings
        {
            get
            {
                // Shows the settings as "name / baud / data bits / parity / stop bits", e.g. "N/A
                // / 115200 / 8 / None / One" when no port name is set.
                string ret = this.serialPortName == string.Empty ? "N/A" : this.serialPortName;
                ret += " / " + this.serialBaudRate.ToString();
                ret += " / " + this.serialDataBits.ToString();
                ret += " / " + this.serialParity.ToString();
                ret += " / " + this.serialStopBits.ToString();
                return ret;
            }
        }

        //
        //Is true if port is opened
        //
        public bool Opened { get { return this.opened; } }

        //
        //Is true if port is configured (port opened or port settings are defined)
        //
        public bool Configured { get { return this.serialPortName != string.Empty; } }

        #endregion

        #region Fields

        //
        //Serial port handshake
        //
        private Handshake serialHandshake;
        
        //
        //Serial port parity value
        //
        private Parity serialParity;
        
        //
        //Serial port
        //
        protected SerialPort serialPort;

        //
        //Serial port speed
        //
        private int serialBaudRate = 115200;
        
        //
        //Serial port data bits
        //
        private int serialDataBits = 8;

        //
        //Serial port stop bits
        //
        private StopBits serialStopBits = StopBits.One;

        //
        //Serial port name
        //
        private string serialPortName = string.Empty;

        //
        //Is true if port is open
        //
        private bool opened;

        #endregion

        #region Constructor

        //
        //Constructor
        //
        public SerialCommBase()
        {
            this.serialPort = new SerialPort();            
            // 5000 ms read and write timeout.
            this.serialPort.ReadTimeout = 1000 * 5;
            this.serialPort.WriteTimeout = 1000 * 5; 
        }

        #endregion

        //
        //Open serial port with settings
        //
        public void Open()
        {
            // An already open port reports open again without reapplying settings.
            if (this.serialPort.IsOpen)
            {
                this.IsOpened(true);
                return;
            }

            // With no port name the port is reported closed without an open attempt.
            if (!this.ReadPortSettings())
            {
                this.IsOpened(false);
                return;
            }

            try
            {
                this.serialPort.Open();
                this.IsOpened(true);
            }
            catch (Exception ex)
            {
                // Open failures are only reported through the event as closed.
                Console.WriteLine(ex.Message);
                this.IsOpened(false);
            }
        }

        //
        //Close serial port
        //
        public void Close()
        {
            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
            catch {/*do nothing*/ }
        }

        //
        //Dispose
        //
        public void Dispose()
        {
            //close port
            this.Close();

            //dispose port
            this.serialPort.Dispose();
        }

        //
        //Is opened message
        //
        private void IsOpened(bool status)
        {
            this.opened = status;
            if (this.SerialPortOpened != null)
            {
                this.SerialPortOpened(this, new StatusEventArgs(status));
            }
        }

        //
        //Read serial port settings to be programmed
        //
        private bool ReadPortSettings()
        {
            // An empty name means unconfigured, matching Configured.
            if (this.serialPortName == string.Empty)
            {
                return false;
            }

            bool success = true;

            try
            {
                this.serialPort.BaudRate = this.serialBaudRate;
                this.serialPort.DataBits = this.serialDataBits;
                this.serialPort.StopBits = this.serialStopBits;
                this.serialPort.Parity = this.serialParity;
                // Any setting the port rejects makes the open attempt report closed.
                this.serialPort.PortName = this.serialPortName;
                this.serialPort.Handshake = this.serialHandshake;
            }
            catch
            {
                success = false;
            }

            return success;
        }
    }
}
