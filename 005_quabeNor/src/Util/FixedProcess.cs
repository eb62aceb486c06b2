using System.Diagnostics;

namespace quabeNor.Util
{
    /// <summary>
    /// A Process whose output lines are raised as Util.DataReceivedEventArgs, the form the install
    /// jobs handle (BootLoaderInstall, InstallBootLoader).
    /// </summary>
    internal class FixedProcess : Process
    {
        public new event DataReceivedEventHandler OutputDataReceived;
        public new event DataReceivedEventHandler ErrorDataReceived;

        public FixedProcess()
        {
            base.OutputDataReceived += (s, e) => OutputDataReceived?.Invoke(this, new DataReceivedEventArgs(e.Data));
            base.ErrorDataReceived += (s, e) => ErrorDataReceived?.Invoke(this, new DataReceivedEventArgs(e.Data));
        }

        /// <summary>
        /// Ends the process's input and leaves its output coming, as .NET Framework's Close leaves the
        /// output readers open (Mono's Close stops them, and the flasher reports its status after it).
        /// </summary>
        public new void Close()
        {
            StandardInput.Close();
        }
    }
}
