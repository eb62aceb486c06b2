// Stand-in for Windows' WMI (System.Management), which Mono does not implement.
// Win32_Process lists this machine's processes from /proc (name, ProcessId, GetOwner, Terminate);
// Win32_PnPEntity lists the devices that the device stand-ins announce (stubs/GsmModem): one file each
// in $WMI_PNP_DIR (default <temp>/wmi-pnp) holding its Caption; every other class has no instances here.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; private set; }

        internal string ClassName
        {
            get
            {
                Match match = Regex.Match(QueryString ?? string.Empty, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase);
                return match.Success ? match.Groups[1].Value : (QueryString ?? string.Empty).Trim();
            }
        }
    }

    public class SelectQuery : ObjectQuery
    {
        public SelectQuery(string className) : base(className) { }
    }

    public class ManagementOperationObserver
    {
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { object value; return Properties.TryGetValue(propertyName, out value) ? value : null; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        public object InvokeMethod(string methodName, object[] args)
        {
            int pid = Convert.ToInt32(this["ProcessId"]);
            switch (methodName)
            {
                case "GetOwner":
                    if (args != null && args.Length > 0) args[0] = ProcessTable.Owner(pid);
                    if (args != null && args.Length > 1) args[1] = Environment.MachineName;
                    return 0;
                case "Terminate":
                    try { Process.GetProcessById(pid).Kill(); return 0; }
                    catch (Exception) { return 2; }
            }
            throw new ManagementException("Method not found: " + methodName);
        }

        public void InvokeMethod(ManagementOperationObserver watcher, string methodName, object[] args)
        {
            InvokeMethod(methodName, args);
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ObjectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectSearcher(string scope, string queryString) : this(new ObjectQuery(queryString)) { }

        public ManagementObjectCollection Get()
        {
            if (string.Equals(query.ClassName, "Win32_Process", StringComparison.OrdinalIgnoreCase))
            {
                return new ManagementObjectCollection(ProcessTable.List());
            }
            if (string.Equals(query.ClassName, "Win32_PnPEntity", StringComparison.OrdinalIgnoreCase))
            {
                return new ManagementObjectCollection(PnpTable.List());
            }
            return new ManagementObjectCollection(new List<ManagementObject>());
        }

        public void Dispose() { }
    }

    internal static class PnpTable
    {
        internal static List<ManagementObject> List()
        {
            var result = new List<ManagementObject>();
            string dir = Environment.GetEnvironmentVariable("WMI_PNP_DIR") ?? Path.Combine(Path.GetTempPath(), "wmi-pnp");
            if (!Directory.Exists(dir)) return result;
            foreach (string file in Directory.GetFiles(dir))
            {
                try
                {
                    var device = new ManagementObject();
                    device.Properties["Caption"] = File.ReadAllText(file).Trim();
                    device.Properties["ConfigManagerErrorCode"] = 0;
                    result.Add(device);
                }
                catch (IOException)
                {
                    // The device was unplugged while it was read.
                }
            }
            return result;
        }
    }

    internal static class ProcessTable
    {
        internal static List<ManagementObject> List()
        {
            var result = new List<ManagementObject>();
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid)) continue;
                try
                {
                    var process = new ManagementObject();
                    process.Properties["ProcessId"] = pid;
                    process.Properties["name"] = Name(dir);
                    result.Add(process);
                }
                catch (Exception)
                {
                    // The process ended while it was read.
                }
            }
            return result;
        }

        /// <summary>
        /// The program's file name: for a Mono process the .exe it runs, else the executable.
        /// </summary>
        private static string Name(string dir)
        {
            string[] args = File.ReadAllText(Path.Combine(dir, "cmdline")).Split('\0');
            string program = args.Skip(1).FirstOrDefault(a => a.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
            if (program != null && Path.GetFileName(args[0]).StartsWith("mono", StringComparison.Ordinal))
            {
                return Path.GetFileName(program);
            }
            return File.ReadAllText(Path.Combine(dir, "comm")).Trim();
        }

        internal static string Owner(int pid)
        {
            string uid = File.ReadAllLines("/proc/" + pid + "/status").First(l => l.StartsWith("Uid:")).Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];
            string entry = File.ReadAllLines("/etc/passwd").FirstOrDefault(l => l.Split(':').Length > 2 && l.Split(':')[2] == uid);
            return entry != null ? entry.Split(':')[0] : uid;
        }
    }
}
