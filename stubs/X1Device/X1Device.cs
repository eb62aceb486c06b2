// Stand-in for the X1 device on the factory bench: its programmer on a serial port and the device's
// configuration link (quabeNor.DeviceConfig.SocketConfig). Not the device's firmware: it answers as
// the station's code expects.
//   mono X1Device.exe <serial port> <folder> [station ip (127.0.0.1)] [port (9090)] [noconnect]
// Serial (the device's end of a socat pty pair, raw): each command ends with "\r" and is
// answered "<command>_done"; test_on makes the device connect to the station; door_on, panic_on
// and alarm_on raise its wire inputs. "noconnect" leaves a device that never connects back.
// Socket (framing at the top of SocketConfig.cs): Config is written to <folder>/config.txt, the
// event test reports the wires raised since the last test and the GPS line read from
// <folder>/gps.txt (no file: no GPS), cameras answer with a drawn JPEG, Exit closes the link.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs.X1Device
{
    static class Program
    {
        static string folder;
        static string stationIP = "127.0.0.1";
        static int port = 9090;
        static bool noConnect;
        static int wires;
        static int frames;
        static Thread link;
        static readonly object sync = new object();

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: X1Device.exe <serial port> <folder> [station ip] [port] [noconnect]");
                return 2;
            }

            folder = args[1];
            Directory.CreateDirectory(folder);
            if (args.Length > 2) stationIP = args[2];
            if (args.Length > 3) port = int.Parse(args[3]);
            noConnect = Array.IndexOf(args, "noconnect") >= 0;

            // The pty end is opened as a file: socat has set it raw, and a pty has no line settings
            // of its own to apply.
            FileStream serial = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Console.WriteLine("X1 device on " + args[0]);

            StringBuilder line = new StringBuilder();

            while (true)
            {
                int c = serial.ReadByte();

                if (c < 0)
                    return 0;

                if (c != '\r')
                {
                    if (c != '\n')
                        line.Append((char)c);
                    continue;
                }

                string command = line.ToString().Trim();
                line.Clear();

                if (command.Length == 0)
                    continue;

                Console.WriteLine("programmer: " + command);
                Programmer(command);
                byte[] answer = Encoding.ASCII.GetBytes(command + "_done\r\n");
                serial.Write(answer, 0, answer.Length);
                serial.Flush();
            }
        }

        static void Programmer(string command)
        {
            lock (sync)
            {
                if (command == "door_on") wires |= 0x01;
                else if (command == "panic_on") wires |= 0x10;
                else if (command == "alarm_on") wires |= 0x20;
            }

            if (command == "test_on" && !noConnect && (link == null || !link.IsAlive))
            {
                link = new Thread(Link) { IsBackground = true };
                link.Start();
            }
        }

        /// <summary>Connects to the station (it may start listening a moment later) and serves it.</summary>
        static void Link()
        {
            TcpClient client = null;

            for (int i = 0; i < 60 && client == null; i++)
            {
                try
                {
                    client = new TcpClient(stationIP, port);
                }
                catch (SocketException)
                {
                    Thread.Sleep(500);
                }
            }

            if (client == null)
            {
                Console.WriteLine("station not found on " + stationIP + ":" + port);
                return;
            }

            Console.WriteLine("connected to " + stationIP + ":" + port);

            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    while (Serve(stream)) { }
                }
                catch (IOException) { }
            }

            Console.WriteLine("link closed");
        }

        static bool Serve(NetworkStream stream)
        {
            byte[] header = Read(stream, 5);
            if (header == null)
                return false;

            byte command = header[0];
            byte[] payload = Read(stream, BitConverter.ToInt32(header, 1));
            Console.WriteLine("station: command " + command);

            switch (command)
            {
                case 3: // Config
                    File.WriteAllBytes(Path.Combine(folder, "config.txt"), payload);
                    Answer(stream, command, new byte[] { 0 });
                    return true;

                case 2: // EventTest
                    int seen;
                    lock (sync)
                    {
                        seen = wires;
                        wires = 0;
                    }
                    string gpsPath = Path.Combine(folder, "gps.txt");
                    string gps = File.Exists(gpsPath) ? File.ReadAllText(gpsPath).Trim() : string.Empty;
                    byte[] gpsBytes = Encoding.UTF8.GetBytes(gps);
                    byte[] answer = new byte[2 + gpsBytes.Length];
                    answer[1] = (byte)seen;
                    gpsBytes.CopyTo(answer, 2);
                    Answer(stream, command, answer);
                    return true;

                case 0: // Cam0
                case 1: // Cam1
                    Answer(stream, command, Picture(command));
                    return true;

                case 100: // CamBoth
                    Answer(stream, command, Picture(0));
                    Answer(stream, command, Picture(1));
                    return true;

                case 101: // Exit
                    Answer(stream, command, new byte[] { 0 });
                    return false;

                default: // FormatSdCard, IOPortTest
                    Answer(stream, command, new byte[] { 0 });
                    return true;
            }
        }

        /// <summary>A status byte, the camera number and a JPEG frame naming the camera.</summary>
        static byte[] Picture(int camera)
        {
            Thread.Sleep(100);

            using (Bitmap bmp = new Bitmap(320, 240))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 20))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(camera == 0 ? Color.DarkBlue : Color.DarkGreen);
                g.DrawString("CAM " + camera + "  #" + (++frames), font, Brushes.White, 20, 100);

                ms.WriteByte(0);
                ms.WriteByte((byte)camera);
                bmp.Save(ms, ImageFormat.Jpeg);

                return ms.ToArray();
            }
        }

        static void Answer(NetworkStream stream, byte command, byte[] payload)
        {
            stream.WriteByte(command);
            stream.Write(BitConverter.GetBytes(payload.Length), 0, 4);
            stream.Write(payload, 0, payload.Length);
        }

        static byte[] Read(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;

            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                    return null;
                read += n;
            }

            return buffer;
        }
    }
}
