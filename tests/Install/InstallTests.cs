using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using InstallFactory;
using Microsoft.CSharp;
using quaviVia.Installer;
using Xunit;

namespace Tests.Install
{
    /// <summary>
    /// The installer as the setup runs it here: Mono's installutil on InstallFactory.dll, lying in
    /// quabeNor's folder, with the Windows commands' stand-ins (stubs/Windows) first on PATH.
    /// </summary>
    public class InstallTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "install-" + Guid.NewGuid().ToString("N"));

        public InstallTests()
        {
            Directory.CreateDirectory(folder);
            File.Copy(typeof(InstallMain).Assembly.Location, Path.Combine(folder, "InstallFactory.dll"));
            File.Copy(typeof(InstallUtils).Assembly.Location, Path.Combine(folder, "quaviVia.dll"));
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void InstallGrantsTheFolderElevatesQuabeNorAndOpensTheFirewall()
        {
            File.WriteAllText(Path.Combine(folder, "quabeNor.exe"), "");
            string manifest = Path.Combine(folder, "quabeNor.exe.manifest");
            File.WriteAllText(manifest, "<assembly manifestVersion=\"1.0\" xmlns=\"urn:schemas-microsoft-com:asm.v1\"><trustInfo xmlns=\"urn:schemas-microsoft-com:asm.v2\"><security>"
                + "<requestedPrivileges xmlns=\"urn:schemas-microsoft-com:asm.v3\"><requestedExecutionLevel level=\"asInvoker\" uiAccess=\"false\" /></requestedPrivileges></security></trustInfo></assembly>");
            Run("chmod", "700 " + folder);

            Run("mono", "/usr/lib/mono/4.5/installutil.exe InstallFactory.dll");

            XElement level = Assert.Single(XDocument.Load(manifest).Descendants("{urn:schemas-microsoft-com:asm.v3}requestedExecutionLevel"));
            Assert.Equal("requireAdministrator", (string)level.Attribute("level"));
            Assert.Equal("777", Run("stat", "-c %a " + folder).Trim());
            Assert.Equal("name=quabeNor dir=in action=allow program=" + Path.Combine(folder, "quabeNor.exe") + " enable=yes",
                File.ReadAllText(Path.Combine(folder, "rules")).Trim());
        }

        [Fact]
        public void UninstallEndsTheRunningQuabeNor()
        {
            CompilerParameters options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(folder, "quabeNor.exe") };
            Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(options, "class P { static void Main() { System.Threading.Thread.Sleep(60000); } }").Errors);
            using (Process app = Process.Start(new ProcessStartInfo("mono", "quabeNor.exe") { WorkingDirectory = folder, UseShellExecute = false }))
            {
                Assert.False(app.WaitForExit(500));

                Run("mono", "/usr/lib/mono/4.5/installutil.exe /u InstallFactory.dll");

                Assert.True(app.WaitForExit(5000));
            }
        }

        /// <summary>
        /// Runs a command in the folder, the stand-ins first on PATH, and gives its output.
        /// </summary>
        private string Run(string file, string arguments)
        {
            string stubs = Tests.DeviceX3.DeviceConfigX3Tests.Root;
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
            info.EnvironmentVariables["PATH"] = Path.Combine(stubs, "stubs", "Windows") + ":" + info.EnvironmentVariables["PATH"];
            info.EnvironmentVariables["NETSH_RULES"] = Path.Combine(folder, "rules");
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
