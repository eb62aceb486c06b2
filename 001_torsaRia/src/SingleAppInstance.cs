/*
 * Uses the Visual Basic WindowsFormsApplicationBase single-instance support. The first launch
 * creates the main player form and a Launcher, and passes the stored argument to it. Later
 * launches are routed to the running process through StartupNextInstance, which hands their
 * argument to the same Launcher. KillAppInstanceDifferentUser is called before Run and terminates
 * processes with this module name that belong to other users.
 */
using quaviVia.Extract;
using torsaRia.View;
using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;

namespace torsaRia
{
    class SingleAppInstance : WindowsFormsApplicationBase
    {
        /// <summary>
        /// Created in OnCreateMainForm; StartupNextInstance uses it and so relies on the main form
        /// already existing.
        /// </summary>
        private Launcher launcher;

        private string argument = "";
        /// <summary>
        /// Write-only. It must be set before Run, because OnCreateMainForm reads it.
        /// </summary>
        public string SetArgument
        {
            set
            {
                argument = value;
            }
        }

        public SingleAppInstance()
        {
            this.IsSingleInstance = true;
            this.EnableVisualStyles = true;
            this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
            this.StartupNextInstance += new Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventHandler(this.SIApp_StartupNextInstance);
        }

        //Launch the application
        protected override void OnCreateMainForm()
        {
            // The launcher gets the form before the form is shown, so the argument is applied at
            // startup.
            this.MainForm = new FormMainPlayer();
            launcher = new Launcher((FormMainPlayer)this.MainForm);
            launcher.Launch(argument);
        }

        //Launch the application multiple times (this function is activated from OnStartupNextInstance event)
        protected void SIApp_StartupNextInstance(object sender, Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs eventArgs)
        {
            string path = "";
            // Only the entry at index 1 is used; with fewer entries, an empty path is launched.
            if (eventArgs.CommandLine.Count > 1)
            {
                try
                {
                    path = eventArgs.CommandLine[1];
                }
                catch
                {
                    path = "";
                }
            }

            launcher.Launch(path);
        }

        /// <summary>
        /// A WMI query lists all processes. Each one whose name matches this module's name,
        /// ignoring case, is asked for its owner through GetOwner, which writes the user name into
        /// argList[0]. When that differs from the current user name, Terminate is invoked. Only the
        /// user name is compared, not the domain.
        /// </summary>
        public void KillAppInstanceDifferentUser()
        {
            SelectQuery query = new SelectQuery("Win32_Process");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            ManagementOperationObserver observer = new ManagementOperationObserver();

            foreach (ManagementObject process in searcher.Get())
            {
                if (((string)process["name"]).ToLower() == System.Diagnostics.Process.GetCurrentProcess().MainModule.ModuleName.ToLower())
                {
                    String[] argList = new string[] { string.Empty, string.Empty };
                    process.InvokeMethod("GetOwner", argList);

                    if (argList[0] != System.Environment.UserName)
                    {
                        // Passing the observer makes Terminate asynchronous; the loop does not
                        // wait for the process to end.
                        process.InvokeMethod(observer, "Terminate", null);
                    }
                }
            }
        }
    }
}
