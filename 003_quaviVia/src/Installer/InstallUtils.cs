using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace quaviVia.Installer
{
    /// <summary>
    /// Installation helpers.
    /// </summary>
    public static class InstallUtils
    {
        /// <summary>
        /// The installation folder: where the program's files lie, with a trailing separator.
        /// </summary>
        public static string GetInstallPath()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Ends the running processes of the application (name without ".exe").
        /// </summary>
        public static void StopApp(string name)
        {
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    if (string.Equals(process.ProcessName, name, StringComparison.OrdinalIgnoreCase) || RunsAssembly(process.Id, name + ".exe"))
                    {
                        process.Kill();
                        process.WaitForExit();
                    }
                }
                catch (InvalidOperationException)
                {
                    // The process ended meanwhile.
                }
            }
        }

        /// <summary>
        /// Gives everyone full rights on the application folder and all it holds.
        /// </summary>
        public static void AddFullPermissionAppFolder()
        {
            // *S-1-1-0 is the group Everyone, whatever the language of Windows.
            Run("icacls", string.Format("\"{0}\" /grant *S-1-1-0:(OI)(CI)F /T /C /Q", AppFolder()));
        }

        /// <summary>
        /// Makes the application ask for administrator rights when it starts: its manifest (a file of
        /// the application folder) requests the level requireAdministrator.
        /// </summary>
        public static void ElevateApp(string manifest, string exe)
        {
            string manifestPath = Path.Combine(AppFolder(), manifest);
            XDocument document = XDocument.Load(manifestPath);
            XElement level = document.Descendants().FirstOrDefault(e => e.Name.LocalName == "requestedExecutionLevel");
            if (level == null)
            {
                XNamespace v2 = "urn:schemas-microsoft-com:asm.v2";
                XNamespace v3 = "urn:schemas-microsoft-com:asm.v3";
                level = new XElement(v3 + "requestedExecutionLevel");
                document.Root.Add(new XElement(v2 + "trustInfo", new XElement(v2 + "security", new XElement(v3 + "requestedPrivileges", level))));
            }
            level.SetAttributeValue("level", "requireAdministrator");
            level.SetAttributeValue("uiAccess", "false");
            document.Save(manifestPath);
            // Windows caches the activation context of an executable until the file changes: touch it so
            // that the new manifest is read at the next start.
            File.SetLastWriteTime(Path.Combine(AppFolder(), exe), DateTime.Now);
        }

        /// <summary>
        /// Allows incoming connections to the application (a file of the application folder) through the firewall.
        /// </summary>
        public static void AddFirewallException(string exe, string name)
        {
            Run("netsh", string.Format("advfirewall firewall add rule name=\"{0}\" dir=in action=allow program=\"{1}\" enable=yes",
                name, Path.Combine(AppFolder(), exe)));
        }

        /// <summary>
        /// The application folder during the installation: where the installer's assemblies lie, beside the program.
        /// </summary>
        private static string AppFolder()
        {
            return Path.GetDirectoryName(typeof(InstallUtils).Assembly.Location);
        }

        /// <summary>
        /// Under Mono a managed program runs as "mono program.exe": tells whether the process does so.
        /// </summary>
        private static bool RunsAssembly(int id, string exe)
        {
            string cmdline = string.Format("/proc/{0}/cmdline", id);
            if (!File.Exists(cmdline))
            {
                return false;
            }
            string[] args;
            try
            {
                args = File.ReadAllText(cmdline).Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (IOException)
            {
                return false;
            }
            string program = args.Skip(1).FirstOrDefault(a => !a.StartsWith("-"));
            return args.Length > 1 && Path.GetFileName(args[0]).StartsWith("mono")
                && program != null && string.Equals(Path.GetFileName(program), exe, StringComparison.OrdinalIgnoreCase);
        }

        private static void Run(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, CreateNoWindow = true };
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(string.Format("{0} {1}: exit code {2}", file, arguments, process.ExitCode));
                }
            }
        }
    }
}
