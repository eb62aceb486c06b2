using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace quabeNor.DeviceConfig
{
    /// <summary>
    /// The configuration link to the device. The station listens on ListenIP:Port and the device,
    /// once in test mode, connects to it. Then the station sends one command at a time and reads
    /// the device's answer.
    ///
    /// Framing, both ways: 1 byte SocketCommands value, 4 bytes payload length (little endian), payload.
    /// Station to device: Config carries UTF-8 "serial=", "ip=", "mask=", "server=" lines, then an
    ///   empty line and the device's settings file (size.cfg) when settings are uploaded;
    ///   FormatSdCard carries the timeout in seconds as text; every other command is empty.
    /// Device to station: the answer repeats the command; its payload starts with a status byte
    ///   (0 = done, else failed, followed by the UTF-8 reason). After the status: EventTest has the
    ///   event seen on the wires (EventType) and the UTF-8 GPS line; a camera command has the
    ///   camera number and a JPEG image (two answers, camera 0 then 1, for CamBoth).
    /// </summary>
    internal partial class SocketConfig : IDisposable
    {
        /// <summary>The port the device connects to.</summary>
        internal static int Port = 9090;

        /// <summary>How long Connect waits for the device.</summary>
        internal static int ConnectTimeoutSeconds = 60;

        /// <summary>How long a command waits for the device's answer.</summary>
        internal static int AnswerTimeoutSeconds = 30;

        public event OnGetImageHandler OnGetImage;
        public event System.Windows.Forms.MethodInvoker OnDisconnect;

        readonly bool receiveImages;

        TcpListener listener;
        TcpClient client;
        NetworkStream stream;
        volatile bool disposed;

        volatile SocketCommands command = SocketCommands.Cam0;

        /// <summary>
        /// The command that Run sends. It may change while Run streams camera images: the next
        /// image is asked for the new camera.
        /// </summary>
        public SocketCommands Command
        {
            get { return command; }
            set { command = value; }
        }

        bool running;

        /// <summary>True while the device is connected and has done every command asked.</summary>
        public bool Running
        {
            get { return running; }
        }

        string lastError = string.Empty;

        public string LastError
        {
            get { return lastError; }
        }

        string remoteIP = string.Empty;

        public string RemoteIP
        {
            get { return remoteIP; }
        }

        int eventType;

        public int EventType
        {
            get { return eventType; }
        }

        string gpsLine = string.Empty;

        public string GpsLine
        {
            get { return gpsLine; }
        }

        public string DeviceSerial { get; set; } = string.Empty;
        public string DeviceIP { get; set; } = string.Empty;
        public string SubnetMask { get; set; } = string.Empty;
        public string ServerIP { get; set; } = string.Empty;

        int formatSdCardTimeout = 120;

        /// <summary>Seconds the device may take to format its SD card.</summary>
        public int FormatSdCardTimeout
        {
            get { return formatSdCardTimeout; }
            set { formatSdCardTimeout = value; }
        }

        /// <param name="receiveImages">The device sends its camera images over this link (X1).</param>
        public SocketConfig(bool receiveImages)
        {
            this.receiveImages = receiveImages;
        }

        /// <summary>
        /// Waits for the device to connect on listenIP. False with LastError when it doesn't in
        /// ConnectTimeoutSeconds, or when the link is disposed meanwhile.
        /// </summary>
        public bool Connect(string listenIP)
        {
            lastError = string.Empty;
            running = false;
            CloseClient();

            try
            {
                listener = new TcpListener(IPAddress.Parse(listenIP), Port);
                listener.Start();

                IAsyncResult accept = listener.BeginAcceptTcpClient(null, null);

                if (!accept.AsyncWaitHandle.WaitOne(ConnectTimeoutSeconds * 1000))
                {
                    lastError = "Timeout: the device did not connect in " + ConnectTimeoutSeconds + " seconds";
                    return false;
                }

                client = listener.EndAcceptTcpClient(accept);
                client.NoDelay = true;
                stream = client.GetStream();
                stream.ReadTimeout = AnswerTimeoutSeconds * 1000;
                remoteIP = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
            }
            catch (Exception ex)
            {
                lastError = disposed ? "Connection closed" : ex.Message;
                return false;
            }
            finally
            {
                StopListener();
            }

            running = true;

            return true;
        }

        /// <summary>
        /// Sends Command and reads the answer. A camera command keeps asking for images, following
        /// Command, until the link closes or Command is no longer a camera command.
        /// </summary>
        public void Run()
        {
            lastError = string.Empty;

            if (stream == null)
            {
                running = false;
                lastError = "Device not connected";
                return;
            }

            try
            {
                SocketCommands current = command;

                if (IsCamera(current))
                {
                    do
                    {
                        AskImages(current);
                        current = command;
                    }
                    while (receiveImages && IsCamera(current) && !disposed);

                    running = true;
                    return;
                }

                byte[] answer = Ask(current, GetPayload(current));

                if (current == SocketCommands.EventTest)
                {
                    eventType = answer.Length > 1 ? answer[1] : 0;
                    gpsLine = answer.Length > 2 ? Encoding.UTF8.GetString(answer, 2, answer.Length - 2).Trim() : string.Empty;
                }

                running = true;
            }
            catch (DeviceException ex)
            {
                running = false;
                lastError = ex.Message;
            }
            catch (Exception ex)
            {
                running = false;
                lastError = disposed ? "Connection closed" : ex.Message;
                Disconnected();
            }
        }

        public void Dispose()
        {
            disposed = true;
            StopListener();
            CloseClient();
        }

        /// <summary>True when the host answers one of count pings (one second each).</summary>
        public static bool Ping(IPAddress address, int count)
        {
            using (Ping ping = new Ping())
            {
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        if (ping.Send(address, 1000).Status == IPStatus.Success)
                            return true;
                    }
                    catch { }
                }
            }

            return false;
        }

        private void AskImages(SocketCommands camera)
        {
            Send(camera, new byte[0]);

            int images = camera == SocketCommands.CamBoth ? 2 : 1;

            for (int i = 0; i < images; i++)
            {
                byte[] answer = ReadAnswer(camera);

                if (answer.Length < 2 || OnGetImage == null)
                    continue;

                using (MemoryStream ms = new MemoryStream(answer, 2, answer.Length - 2))
                    OnGetImage(new Bitmap(Image.FromStream(ms)), answer[1], camera);
            }
        }

        private byte[] Ask(SocketCommands cmd, byte[] payload)
        {
            Send(cmd, payload);

            // Formatting the SD card takes its own time before the device answers.
            stream.ReadTimeout = (cmd == SocketCommands.FormatSdCard ? formatSdCardTimeout : AnswerTimeoutSeconds) * 1000;

            try
            {
                return ReadAnswer(cmd);
            }
            finally
            {
                stream.ReadTimeout = AnswerTimeoutSeconds * 1000;
            }
        }

        private void Send(SocketCommands cmd, byte[] payload)
        {
            byte[] frame = new byte[5 + payload.Length];
            frame[0] = (byte)cmd;
            BitConverter.GetBytes(payload.Length).CopyTo(frame, 1);
            payload.CopyTo(frame, 5);

            stream.Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// Reads one answer to cmd and returns its payload, the status byte first.
        /// </summary>
        private byte[] ReadAnswer(SocketCommands cmd)
        {
            byte[] header = ReadExactly(5);
            byte[] payload = ReadExactly(BitConverter.ToInt32(header, 1));

            if (header[0] != (byte)cmd)
                throw new DeviceException("Unexpected answer " + header[0] + " to command " + cmd);

            if (payload.Length == 0)
                throw new DeviceException("Empty answer to command " + cmd);

            if (payload[0] != 0)
                throw new DeviceException(cmd + " failed: " + Encoding.UTF8.GetString(payload, 1, payload.Length - 1));

            return payload;
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;

            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);

                if (n <= 0)
                    throw new IOException("The device closed the connection");

                read += n;
            }

            return buffer;
        }

        private byte[] GetPayload(SocketCommands cmd)
        {
            if (cmd == SocketCommands.FormatSdCard)
                return Encoding.UTF8.GetBytes(formatSdCardTimeout.ToString());

            if (cmd != SocketCommands.Config)
                return new byte[0];

            StringBuilder config = new StringBuilder();
            config.Append("serial=" + DeviceSerial + "\n");
            config.Append("ip=" + DeviceIP + "\n");
            config.Append("mask=" + SubnetMask + "\n");
            config.Append("server=" + ServerIP + "\n");

            AppendSettings(config);

            return Encoding.UTF8.GetBytes(config.ToString());
        }

        /// <summary>Appends the device's settings file to the Config payload (SocketConfig.Settings.cs).</summary>
        partial void AppendSettings(StringBuilder config);

        private static bool IsCamera(SocketCommands cmd)
        {
            return cmd == SocketCommands.Cam0 || cmd == SocketCommands.Cam1 || cmd == SocketCommands.CamBoth;
        }

        private void Disconnected()
        {
            CloseClient();

            if (!disposed && OnDisconnect != null)
                OnDisconnect();
        }

        private void StopListener()
        {
            try
            {
                if (listener != null)
                    listener.Stop();
            }
            catch { }

            listener = null;
        }

        private void CloseClient()
        {
            try
            {
                if (client != null)
                    client.Close();
            }
            catch { }

            client = null;
            stream = null;
        }

        /// <summary>The device answered that it could not do the command.</summary>
        private class DeviceException : Exception
        {
            public DeviceException(string message) : base(message) { }
        }
    }
}
