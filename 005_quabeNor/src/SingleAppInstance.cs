/*
 * Makes the application single-instance through the Visual Basic application framework, where the
 * first launch creates FormMain as the main form. A later launch raises StartupNextInstance, and
 * its handler forwards the call to FormMain on the form's own thread. It can also terminate
 * running processes that share this executable's name but belong to another Windows user.
 */
using System;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Management;

namespace quabeNor
{
    class SingleAppInstance : WindowsFormsApplicationBase
	{

		public SingleAppInstance() : base()
		{
			IsSingleInstance = true;
			this.EnableVisualStyles = true;
			this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
			this.StartupNextInstance += this.SIApp_StartupNextInstance;
		}

		protected override void OnCreateMainForm()
		{
            MainForm = new FormMain();
		}

        protected void SIApp_StartupNextInstance(object sender, StartupNextInstanceEventArgs eventArgs)
		{
            // Invoke runs FormMain's handler synchronously on the thread that owns the main form.
            MainForm.Invoke(new FormMain.DlgProcessSecondInstanceOfApplication(((FormMain)MainForm).ProcessSecondInstanceOfApplication));
		}

        // Esta função mata os processo do app que pertençam a outro usuário do Windows
        public void KillAppInstanceDifferentUser()
        {
            System.Management.SelectQuery query = new System.Management.SelectQuery("Win32_Process");
            System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(query);

            System.Management.ManagementOperationObserver observer = new System.Management.ManagementOperationObserver();

            foreach (System.Management.ManagementObject process in searcher.Get())
            {
                if (process["name"].ToString().ToLower() == Process.GetCurrentProcess().MainModule.ModuleName.ToLower())
                {
                    String[] owner = new string[2];
                    // GetOwner fills the array in place, with the user name in element 0 and the
                    // domain in element 1. Only the user name is compared, so the domain plays no
                    // part in the match.
                    process.InvokeMethod("GetOwner", (object[])owner);
                    if (owner[0] != Environment.UserName)
                    {
                        // Terminate is started asynchronously through the observer, so the loop
                        // moves on without waiting for each process to end.
                        process.InvokeMethod(observer, "Terminate", null);
                    }
                }
            }
        }
	}
}
