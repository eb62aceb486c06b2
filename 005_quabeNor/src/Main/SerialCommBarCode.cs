using System;
using System.Net.Sockets;

namespace quabeNor.Main
{
    #region class SerialCommBarCode

    /// <summary>
    /// This class reads text from a serial barcode scanner. It keeps only letters and digits, in
    /// upper case, and raises OnDataReceived once per line end. The port settings must all be set
    /// before Open, because the property setters only store values.
    /// </summary>
    class SerialCommBarCode : IDisposable
    {
        #region event OnDataReceived

        /// <summary>
        /// Assinatura do evento OnDataReceived
        /// </summary>
        public delegate void OnDataReceivedHandler(string dataReceived);

        /// <summary>
        /// Indica quando um código foi enviado pela porta serial e a mensagem completa foi recebida
        /// </summary>
        public event OnDataReceivedHandler OnDataReceived;

        #endregion

        #region propriedades

        /// <summary>
        /// These properties are write-only. A change only reaches the port on the next Open.
        /// </summary>
        bool enabled;
        /// <summary>
        /// TRUE indica se a comunicação com o leitor está habilitada.
        /// </summary>
        public bool Enabled
        {
            set { enabled = value; }
        }

        string serialPortName;
        /// <summary>
        /// Nome da Porta serial
        /// </summary>
        public string SerialPortName
        {
            set { serialPortName = value; }
        }

        int serialBaudRate;
        /// <summary>
        /// Baud Rate da porta serial
        /// </summary>
        public int SerialBaudRate
        {
            set { serialBaudRate = value; }
        }

        int serialDataBits;
        /// <summary>
        /// Bits de dados da porta serial
        /// </summary>
        public int SerialDataBits
        {
            set { serialDataBits = value; }
        }

        System.IO.Ports.Parity serialParity;
        /// <summary>
        /// Paridade da porta serial
        /// </summary>
        public System.IO.Ports.Parity SerialParity
        {
            set { serialParity = value; }
        }

        System.IO.Ports.StopBits serialStopBits;
        /// <summary>
        /// Stop Bits da porta serial
        /// </summary>
        public System.IO.Ports.StopBits SerialStopBits
        {
            set { serialStopBits = value; }
        }

        System.IO.Ports.Handshake serialHandshake;
        /// <summary>
        /// Handshake da porta serial
        /// </summary>
        public System.IO.Ports.Handshake SerialHandshake
        {
            set { serialHandshake = value; }
        }

        /// <summary>
        /// Porta serial
        /// </summary>
        System.IO.Ports.SerialPort serialPort;

        /// <summary>
        /// Atributo para acumular dados recebidos enquanto não chegar todos os dados da mensagem
        /// </summary>
        string dataReceived = String.Empty;

        #endregion

        /// <summary>
        /// Construtor da Classe SerialComm
        /// </summary>
        public SerialCommBarCode()
        {
            // The DataReceived handler is attached once here. Open reuses the same SerialPort
            // object, so reopening never adds a second subscription.
            serialPort = new System.IO.Ports.SerialPort();
            serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(DataReceived);
            serialPort.ReadTimeout = 5000;
            serialPort.WriteTimeout = 5000;
            // Mono's SerialPort never raises DataReceived: there a timer looks for waiting data
            // and hands it on the same way.
            if (Type.GetType("Mono.Runtime") != null)
            {
                monoPoll = new System.Threading.Timer(_ => { try { if (serialPort.IsOpen && serialPort.BytesToRead > 0) DataReceived(this, null); } catch { } }, null, 100, 100);
            }
        }

        private System.Threading.Timer monoPoll;

        /// <summary>
        /// Abre a comunicação serial
        /// </summary>
        public void Open()
        {
            // When disabled, Open and Close do nothing, so PortOpened stays false.
            if (!enabled)
                return;

            // Any failure is swallowed, such as an empty or missing port name or a port already in
            // use. Callers learn the result only through PortOpened.
            try
            {
                // SerialPort does not allow PortName to change while the port is open, so it is
                // closed first. The short pause gives the driver time to release the port before
                // it is reopened.
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                    System.Threading.Thread.Sleep(100);
                }

                serialPort.BaudRate = serialBaudRate;
                serialPort.DataBits = serialDataBits;
                serialPort.StopBits = serialStopBits;
                serialPort.Parity = serialParity;
                serialPort.PortName = serialPortName;
                serialPort.Handshake = serialHandshake;

                serialPort.Open();
            }
            catch
            { }
        }

        /// <summary>
        /// Fecha a comunicação serial
        /// </summary>
        public void Close()
        {
            if (!enabled)
                return;

            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Indica se a porta serial está aberta ou não
        /// </summary>
        public bool PortOpened
        {
            get
            {
                try
                {
                    return serialPort.IsOpen;
                }
                catch
                {
                    return false;
                }
            }
        }

        #region IDisposable Members 

        /// <summary>
        /// Unlike Close, Dispose ignores Enabled. It always closes the port if open and then
        /// releases it.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
            catch
            { }
            if (monoPoll != null) monoPoll.Dispose();
            serialPort.Dispose();
        }

        #endregion

        /// <summary>
        /// SerialPort raises this on its own worker thread, not the UI thread. Any handler of
        /// OnDataReceived that touches form controls must marshal back to the UI thread.
        /// </summary>
        private void DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // One code can arrive over several events. The text is kept in dataReceived across
            // calls until a line end arrives.
            string dataReceivedNow = serialPort.ReadExisting();
            foreach (char car in dataReceivedNow)
            {
                // Only letters and digits are kept, in upper case. For example, "ab-12" followed
                // by "\r" is delivered as "AB12", and the dash is dropped.
                if (Char.IsLetterOrDigit(car))
                {
                    dataReceived += car.ToString().ToUpper();
                }
                else
                {
                    string data = car.ToString();
                    if (data == Environment.NewLine || data == "\n" || data == "\r")
                    {
                        // An empty buffer raises nothing. With a CR LF ending, the CR delivers the
                        // code and the LF finds the buffer empty, so no empty code is sent.
                        if (dataReceived != String.Empty && this.OnDataReceived != null)
                        {
                            this.OnDataReceived(dataReceived);
                            dataReceived = String.Empty;
                        }
                    }
                }
            }
        }
    }

    #endregion
}
