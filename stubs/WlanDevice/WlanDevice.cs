// Stand-in for the camera device on the Wi-Fi link (the device itself is outside this code base).
// Like a device, it connects to the event-test station's listener (port 4660 by default) and then
// answers the commands of quaviVia.Wifi.WlanFileInterface, with the same WlanCommands values.
// It serves what it is given: a folder that stands for the device's file system (device path
// "/mnt/sdcard/x" is <folder>/mnt/sdcard/x) and a key=value identity file holding the values the
// device reports, named after the command without "Wlan"/"Get" (ProductType=3, Firmware=41.7,
// SerialNumber=..., DeviceMAC=..., Imei=..., CheckCellConnStatus=13,3, GpsStatus=1, ...) and the
// configuration as Config.<key>=<value>. A value the identity does not hold is answered with an
// error. Put commands and UploadConfigSave write back to the identity file.
// Usage: mono WlanDevice.exe <folder> <identity file> [host, default 127.0.0.1] [port, default 4660]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using quaviVia.Wifi;

namespace Stubs.WlanDevice
{
    public class WlanDevice
    {
        /// <summary>Reply type for a command that failed.</summary>
        public const int ErrorFailed = 1;
        /// <summary>Reply type when a download cannot resume at the asked offset; the whole file follows.</summary>
        public const int ErrorNoResume = 12;

        private const int ListingEntrySize = 52;   // a directory listing entry: length, attribute, 47-byte name
        private const int TextSize = 50;

        private readonly string root;
        private readonly string identityFile;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly Dictionary<string, string> pendingConfig = new Dictionary<string, string>();
        private string currentDir = "/";
        private Socket socket;

        public WlanDevice(string rootFolder, string identityFile)
        {
            this.root = Path.GetFullPath(rootFolder);
            this.identityFile = identityFile;
            foreach (string line in File.ReadAllLines(identityFile))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: WlanDevice.exe <folder> <identity file> [host] [port]");
                return 1;
            }
            new WlanDevice(args[0], args[1]).Run(args.Length > 2 ? args[2] : "127.0.0.1",
                args.Length > 3 ? int.Parse(args[3]) : 4660);
            return 0;
        }

        /// <summary>Connects to the station and answers until it closes the link.</summary>
        public void Run(string host, int port)
        {
            using (socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                socket.Connect(host, port);
                try
                {
                    while (Serve()) { }
                }
                catch (SocketException) { }
                catch (EndOfStreamException) { }
            }
        }

        private bool Serve()
        {
            byte[] header = Read(6);
            WlanCommands command = (WlanCommands)BitConverter.ToUInt32(header, 0);
            byte[] payload = Read(BitConverter.ToUInt16(header, 4));
            int len = payload.Length >= 5 ? BitConverter.ToInt32(payload, 0) : 0;
            byte attrib = payload.Length >= 5 ? payload[4] : (byte)0;
            string name = payload.Length > 5 ? Encoding.ASCII.GetString(payload, 5, payload.Length - 5) : "";
            if (name.IndexOf('\0') >= 0)
                name = name.Substring(0, name.IndexOf('\0'));
            Console.WriteLine(command + " " + name);

            string commandName = command.ToString();
            switch (command)
            {
                case WlanCommands.WlanGetDirFiles: SendListing(); break;
                case WlanCommands.WlanChangeDir:
                    if (name == "NULL")
                    {   // the station ends the session
                        Reply(0);
                        return false;
                    }
                    string dir = ToDevicePath(name);
                    if (attrib == 1)
                        Directory.CreateDirectory(ToLocal(dir));
                    bool found = Directory.Exists(ToLocal(dir));
                    if (found)
                        currentDir = dir.TrimEnd('/') + "/";
                    Reply(found ? 0 : ErrorFailed);
                    break;
                case WlanCommands.WlanGetFile: SendFile(name); break;
                case WlanCommands.WlanPutFile:
                    string target = ToLocal(ToDevicePath(name));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.WriteAllBytes(target, Read(len));
                    break;
                case WlanCommands.WlanDeleteFile:
                    Reply(Remove(name, false) ? 0 : ErrorFailed);
                    break;
                case WlanCommands.WlanRemoveDir:
                    Reply(Remove(name, true) ? 0 : ErrorFailed);
                    break;
                case WlanCommands.WlanMakeDir:
                    Directory.CreateDirectory(ToLocal(ToDevicePath(name)));
                    Reply(0);
                    break;
                case WlanCommands.WlanMove:
                    string[] parts = name.Split('|');
                    string from = ToLocal(ToDevicePath(parts[0])), to = ToLocal(ToDevicePath(parts[1]));
                    if (File.Exists(from)) File.Move(from, to);
                    else if (Directory.Exists(from)) Directory.Move(from, to);
                    Reply(File.Exists(to) || Directory.Exists(to) ? 0 : ErrorFailed);
                    break;
                case WlanCommands.WlanFileExists:
                    ReplyText(0, File.Exists(ToLocal(ToDevicePath(name))) ? "1" : "0");
                    break;
                case WlanCommands.WlanSendRequestFile:
                case WlanCommands.WlanSendRequestDate:
                    FileInfo file = new DirectoryInfo(ToLocal(currentDir)).GetFiles().FirstOrDefault(f =>
                        command == WlanCommands.WlanSendRequestFile ? f.Name == name : f.Name.Contains(name));
                    ReplyText(0, file != null
                        ? (int)WlanResponseStatus.ReadyToTransfer + "|" + file.Name + "|" + file.Length
                        : (int)WlanResponseStatus.TransferError + "|no file " + name);
                    break;
                case WlanCommands.WlanPutSerialNumber:
                case WlanCommands.WlanPutDeviceIP:
                case WlanCommands.WlanPutServerIP:
                    values[commandName.Substring("WlanPut".Length)] = name.Replace("\n", " ");
                    Save();
                    Reply(0);
                    break;
                case WlanCommands.WlanUploadConfigKeyValue:
                    int eq = name.IndexOf('=');
                    if (eq > 0)
                        pendingConfig[name.Substring(0, eq)] = name.Substring(eq + 1);
                    Reply(eq > 0 ? 0 : ErrorFailed);
                    break;
                case WlanCommands.WlanUploadConfigSave:
                    foreach (var item in pendingConfig)
                        values["Config." + item.Key] = item.Value;
                    pendingConfig.Clear();
                    Save();
                    Reply(0);
                    break;
                case WlanCommands.WlanGetConfigValue: ReplyValue("Config." + name); break;
                case WlanCommands.WlanDummy:
                case WlanCommands.WlanStopSelfDiagnostic:
                    break;  // no reply
                default:
                    if (commandName.StartsWith("WlanGet") || command == WlanCommands.WlanCheckCellConnStatus ||
                        command == WlanCommands.WlanNetworkStatus || command == WlanCommands.WlanStartSelfDiagnostic ||
                        command == WlanCommands.WlanStartSsh)
                    {
                        string key = commandName.Substring(4);
                        ReplyValue(key.StartsWith("Get") ? key.Substring(3) : key);
                    }
                    else
                    {
                        Reply(0);   // an action (LED, buzzer, format, confirm...): acknowledged
                    }
                    break;
            }
            return true;
        }

        private void SendListing()
        {
            DirectoryInfo dir = new DirectoryInfo(ToLocal(currentDir));
            if (!dir.Exists)
            {
                Reply(ErrorFailed);
                return;
            }
            var entries = new List<byte>();
            foreach (FileSystemInfo info in dir.GetFileSystemInfos().OrderBy(i => i.Name, StringComparer.Ordinal))
            {
                bool isDir = info is DirectoryInfo;
                entries.AddRange(BitConverter.GetBytes(isDir ? 0 : (int)((FileInfo)info).Length));
                entries.Add((byte)(isDir ? WlanFileInterface.IFDIR : WlanFileInterface.IFREG));
                byte[] entryName = new byte[ListingEntrySize - 5];
                byte[] utf8 = Encoding.UTF8.GetBytes(info.Name);
                Array.Copy(utf8, entryName, Math.Min(utf8.Length, entryName.Length));
                entries.AddRange(entryName);
            }
            Reply(0, entries.Count, entries.ToArray());
        }

        /// <summary>"name" or "name|offset": the header carries the whole size, the bytes start at offset.</summary>
        private void SendFile(string request)
        {
            string[] parts = request.Split('|');
            string path = ToLocal(ToDevicePath(parts[0]));
            if (!File.Exists(path))
            {
                Reply(ErrorFailed);
                return;
            }
            byte[] content = File.ReadAllBytes(path);
            int offset = parts.Length > 1 ? int.Parse(parts[1]) : 0;
            if (offset > content.Length)
            {
                Reply(ErrorNoResume, content.Length, content);
                return;
            }
            byte[] rest = new byte[content.Length - offset];
            Array.Copy(content, offset, rest, 0, rest.Length);
            Reply(0, content.Length, rest);
        }

        private bool Remove(string name, bool allowDirectory)
        {
            string path = ToLocal(ToDevicePath(name));
            if (File.Exists(path))
                File.Delete(path);
            else if (allowDirectory && Directory.Exists(path))
                Directory.Delete(path, true);
            else
                return false;
            return true;
        }

        private void ReplyValue(string key)
        {
            string value;
            if (values.TryGetValue(key, out value))
                ReplyText(0, value);
            else
                ReplyText(ErrorFailed, "");
        }

        private void ReplyText(int type, string text)
        {
            byte[] data = new byte[TextSize];
            byte[] ascii = Encoding.ASCII.GetBytes(text);
            Array.Copy(ascii, data, Math.Min(ascii.Length, TextSize));
            Reply(type, Math.Min(ascii.Length, TextSize), data);
        }

        private void Reply(int type, int dataLen = 0, byte[] data = null)
        {
            var reply = new List<byte>(BitConverter.GetBytes(type));
            reply.AddRange(BitConverter.GetBytes((uint)dataLen));
            if (data != null)
                reply.AddRange(data);
            socket.Send(reply.ToArray());
        }

        private byte[] Read(int count)
        {
            byte[] buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                int n = socket.Receive(buffer, done, count - done, SocketFlags.None);
                if (n == 0)
                    throw new EndOfStreamException();
                done += n;
            }
            return buffer;
        }

        private string ToDevicePath(string name)
        {
            return name.StartsWith("/") ? name : currentDir + name;
        }

        private string ToLocal(string devicePath)
        {
            return Path.Combine(root, devicePath.TrimStart('/'));
        }

        private void Save()
        {
            File.WriteAllLines(identityFile, values.Select(v => v.Key + "=" + v.Value));
        }
    }
}
