// Stand-in for the X2 device on the factory bench: the programmer board (its serial port), the
// X2's serial console (u-boot), its USB serial download (the bootstream sb_loader sends) and its
// two camera streams. Both serial ports are pseudo-terminal pairs made with socat:
// <folder>/programmer and <folder>/console are the ends the station opens (the settings name
// them), the stand-in answers on the other ends. sb_loader's stand-in drops the bootstream in
// <folder>/usb (X2_DEVICE_USB). The cameras are served on 127.0.0.1:9092 (cam 0) and :9091 (cam 1).
// Powered on with a bootloader in flash and no key pressed in u-boot's countdown, the firmware
// starts and connects to the station (<station ip>:9090) for quabeNor.DeviceConfig.SocketConfig's
// link (framing at the top of SocketConfig.cs): Config is written to <folder>/config.txt, the event
// test reports the wires the programmer raised since the last test and the GPS line of
// <folder>/gps.txt (no file: no GPS), the SD card is formatted (fails with --no-sd), Exit closes.
// The wires raised since the last event test are kept in <folder>/wires (their bits, in decimal),
// where an X3 camera's firmware stand-in (stubs/Android/firmware.py) in the same folder reads them too.
//   mono X2Device.exe <folder> [--flashed] [--no-sd] [--stream clip.ts] [--station 127.0.0.1]
// --flashed: a bootloader is already in flash (the unit talks at power-on: the NAND-clear path);
// --no-sd: no SD card (no u-boot.imx to read, none to format); --stream: the MPEG-TS clip both cameras send.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs.X2Device
{
    class X2Device
    {
        const string Prompt = "U-Boot > ";
        string folder;
        bool flashed, sdCard = true, powered, ignition, inUBoot, autoboot, fuseConfirm, firmware;
        string station = "127.0.0.1";
        int boots;
        TcpClient link;
        FileStream console, programmerOut;
        readonly Dictionary<string, string> env = new Dictionary<string, string>();
        readonly object sync = new object();

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: X2Device.exe <folder> [--flashed] [--no-sd] [--stream clip.ts]");
                return 1;
            }
            var device = new X2Device { folder = Path.GetFullPath(args[0]) };
            string stream = null;
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--flashed") device.flashed = true;
                else if (args[i] == "--no-sd") device.sdCard = false;
                else if (args[i] == "--stream" && i + 1 < args.Length) stream = args[++i];
                else if (args[i] == "--station" && i + 1 < args.Length) device.station = args[++i];
            }
            device.Run(stream);
            return 0;
        }

        void Run(string stream)
        {
            Directory.CreateDirectory(folder);
            FileStream programmer = Pair("programmer"), consoleIn = Pair("console");
            programmerOut = Output("programmer");
            console = Output("console");

            if (stream != null)
            {
                Serve(stream, 9092);
                Serve(stream, 9091);
            }
            new Thread(() => Serial(programmer, ProgrammerLine)) { IsBackground = true }.Start();
            new Thread(() => Serial(consoleIn, ConsoleLine)) { IsBackground = true }.Start();
            Console.WriteLine("ready " + folder);

            string usb = Path.Combine(folder, "usb");
            while (true)
            {
                Thread.Sleep(200);
                if (!File.Exists(usb)) continue;
                File.Delete(usb);
                lock (sync)
                    if (powered) Boot(false);
            }
        }

        // A pseudo-terminal pair: <name> for the station, <name>.dev for the device.
        FileStream Pair(string name)
        {
            string station = Path.Combine(folder, name), dev = station + ".dev";
            File.Delete(station);
            File.Delete(dev);
            // socat ends with this process: a shell watches our id. It leaves its links when it ends,
            // so that a device started again in the folder keeps the links it has just made.
            string script = string.Format("socat pty,raw,echo=0,unlink-close=0,link='{0}' pty,raw,echo=0,unlink-close=0,link='{1}' & s=$!; while kill -0 {2} 2>/dev/null; do sleep 1; done; kill $s",
                station, dev, Process.GetCurrentProcess().Id);
            Process.Start(new ProcessStartInfo("sh", "-c \"" + script + "\"") { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists(station) && File.Exists(dev)); i++) Thread.Sleep(100);
            return new FileStream(dev, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        }

        FileStream Output(string name)
        {
            return new FileStream(Path.Combine(folder, name + ".dev"), FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        }

        // Reads the port and hands on each line ended by CR; Ctrl+C is handed on by itself.
        void Serial(FileStream port, Action<string> onLine)
        {
            var line = new StringBuilder();
            var buffer = new byte[256];
            while (true)
            {
                int n = port.Read(buffer, 0, buffer.Length);
                if (n <= 0) { Thread.Sleep(50); continue; }
                for (int i = 0; i < n; i++)
                {
                    char c = (char)buffer[i];
                    if (c == '\x03') { lock (sync) CtrlC(); line.Clear(); }
                    else if (c == '\r' || c == '\n') { string l = line.ToString(); line.Clear(); lock (sync) onLine(l); }
                    else line.Append(c);
                }
            }
        }

        static void Write(FileStream port, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            port.Write(b, 0, b.Length);
            port.Flush();
        }

        // The programmer answers "<command>_done" and drives the unit's power and wires.
        void ProgrammerLine(string command)
        {
            command = command.Trim();
            if (command == string.Empty) return;
            if (command == "brivedor_on") powered = true;
            else if (command == "brivedor_off") { powered = false; inUBoot = false; autoboot = false; PowerOff(); }
            else if (command == "ignition_on") ignition = true;
            else if (command == "ignition_off") ignition = false;
            else if (command == "door_on") Wires(0x01);
            else if (command == "panic_on") Wires(0x10);
            else if (command == "alarm_on") Wires(0x20);
            Write(programmerOut, command + "_done\r\n");
            if ((command == "brivedor_on" || command == "ignition_on") && powered && ignition && flashed && !inUBoot && !firmware)
                Boot(true);
        }

        // u-boot's banner; booted from flash, the countdown ends in the firmware unless a key stops it.
        void Boot(bool fromFlash)
        {
            inUBoot = true;
            autoboot = true;
            int boot = ++boots;
            Write(console, "\r\nU-Boot 2015.04 (X2)\r\n\r\nCPU:   Freescale i.MX6\r\nDRAM:  512 MiB\r\nMMC:   FSL_SDHC: 0\r\nHit any key to stop autoboot:  3 ");
            if (!fromFlash) return;
            new Thread(() =>
            {
                Thread.Sleep(3000);
                TcpClient client;
                lock (sync)
                {
                    if (boot != boots || !autoboot || !powered) return;
                    inUBoot = autoboot = false;
                    firmware = true;
                    File.Delete(Path.Combine(folder, "wires"));
                    Write(console, "\r\nStarting kernel ...\r\n");
                    client = link = new TcpClient();
                }
                Firmware(client);
            }) { IsBackground = true }.Start();
        }

        // Raises a wire (0: none) and gives all raised since the last event test.
        int Wires(int wire)
        {
            string file = Path.Combine(folder, "wires");
            wire |= File.Exists(file) ? int.Parse(File.ReadAllText(file)) : 0;
            File.WriteAllText(file, wire.ToString());
            return wire;
        }

        void PowerOff()
        {
            firmware = false;
            if (link != null) link.Close();
            link = null;
        }

        // The firmware connects to the station (which may start listening a moment later) and serves its link.
        void Firmware(TcpClient client)
        {
            try
            {
                for (int i = 0; !client.Connected; i++)
                {
                    try { client.Connect(station, 9090); }
                    catch (SocketException) { if (i == 60) throw; Thread.Sleep(500); }
                }
                Console.WriteLine("connected to " + station);
                using (var s = client.GetStream())
                    while (Serve(s)) { }
            }
            catch (Exception e) { Console.WriteLine("link: " + e.Message); }
            lock (sync)
                if (link == client) link = null;
            client.Close();
        }

        bool Serve(NetworkStream s)
        {
            byte[] header = Read(s, 5);
            if (header == null) return false;
            byte command = header[0];
            byte[] payload = Read(s, BitConverter.ToInt32(header, 1));
            Console.WriteLine("station: command " + command);
            byte[] answer = { 0 };
            if (command == 3) File.WriteAllBytes(Path.Combine(folder, "config.txt"), payload); // Config
            else if (command == 2) // EventTest: the wires seen, then the GPS line
            {
                string gps = Path.Combine(folder, "gps.txt");
                byte[] line = Encoding.UTF8.GetBytes(File.Exists(gps) ? File.ReadAllText(gps).Trim() : string.Empty);
                answer = new byte[2 + line.Length];
                lock (sync) { answer[1] = (byte)Wires(0); File.Delete(Path.Combine(folder, "wires")); }
                line.CopyTo(answer, 2);
            }
            else if (command == 50) // FormatSdCard
            {
                Thread.Sleep(1000);
                if (!sdCard) answer = Encoding.UTF8.GetBytes("\x01no SD card");
            }
            s.WriteByte(command);
            s.Write(BitConverter.GetBytes(answer.Length), 0, 4);
            s.Write(answer, 0, answer.Length);
            return command != 101; // Exit
        }

        static byte[] Read(NetworkStream s, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = s.Read(buffer, read, count - read)) <= 0) return null;
            return buffer;
        }

        void CtrlC()
        {
            if (!inUBoot) return;
            autoboot = false;
            fuseConfirm = false;
            Write(console, "\r\n" + Prompt);
        }

        void ConsoleLine(string line)
        {
            if (!inUBoot) return;
            if (autoboot) { autoboot = false; Write(console, "\r\n" + Prompt); return; }
            line = line.Trim();
            string reply = string.Empty;
            if (fuseConfirm)
            {
                fuseConfirm = false;
                reply = line == "y" ? string.Empty : "Fuse programming aborted\r\n";
                Write(console, "\r\n" + reply + Prompt);
                return;
            }
            foreach (var v in env) line = line.Replace("${" + v.Key + "}", v.Value);
            string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string cmd = string.Join(" ", w, 0, Math.Min(2, w.Length));
            if (w.Length == 0) { }
            else if (w[0] == "setenv" && w.Length > 2) env[w[1]] = w[2];
            else if (cmd == "mmc dev") reply = w.Length > 2 && w[2] == "0" ? "switch to partitions #0, OK\r\nmmc0 is current device\r\n" : "** Bad device mmc " + (w.Length > 2 ? w[2] : "") + " **\r\n";
            else if (w[0] == "load" && w.Length > 4)
            {
                if (sdCard) { env["filesize"] = "0x5c000"; reply = "376832 bytes read in 28 ms (12.8 MiB/s)\r\n"; }
                else reply = "** Unable to read file " + w[4] + " **\r\n";
            }
            else if (cmd == "sf probe") reply = "SF: Detected M25P16 with page size 256 Bytes, erase size 64 KiB, total 2 MiB\r\n";
            else if (cmd == "sf erase") { flashed = false; reply = "SF: 2097152 bytes @ 0x0 Erased: OK\r\n"; }
            else if (cmd == "sf write") { flashed = true; reply = "SF: 376832 bytes @ 0x400 Written: OK\r\n"; }
            else if (cmd == "fuse prog" && w.Length > 4)
            {
                fuseConfirm = true;
                Write(console, "\r\nProgramming bank " + w[2] + " word 0x" + Convert.ToInt32(w[3]).ToString("x8") + " to " + w[4] + "...\r\n" +
                    "Warning: Programming fuses is an irreversible operation!\r\nReally perform this fuse programming? <y/N>\r\n");
                return;
            }
            else if (w[0] == "reset") { Write(console, "\r\nresetting ...\r\n"); inUBoot = false; if (flashed) Boot(true); return; }
            else reply = "Unknown command '" + w[0] + "' - try 'help'\r\n";
            Write(console, "\r\n" + reply + Prompt);
        }

        // Each camera streams all the time, as a camera's encoder does: the clip looped at its own
        // pace (ffmpeg -re, which keeps the timestamps running on); whoever connects gets the
        // stream from then on, until the viewer closes.
        static void Serve(string clip, int port)
        {
            var viewers = new List<NetworkStream>();
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    NetworkStream viewer = listener.AcceptTcpClient().GetStream();
                    lock (viewers) viewers.Add(viewer);
                }
            }) { IsBackground = true }.Start();
            var ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel quiet -re -stream_loop -1 -i \"" + clip + "\" -c copy -flush_packets 1 -f mpegts pipe:1")
            { UseShellExecute = false, RedirectStandardOutput = true });
            new Thread(() =>
            {
                var buffer = new byte[188 * 64];
                int n;
                while ((n = ffmpeg.StandardOutput.BaseStream.Read(buffer, 0, buffer.Length)) > 0)
                    lock (viewers)
                        foreach (NetworkStream viewer in viewers.ToArray())
                        {
                            try { viewer.Write(buffer, 0, n); }
                            catch { viewers.Remove(viewer); viewer.Dispose(); }
                        }
            }) { IsBackground = true }.Start();
        }
    }
}
