using quaviVia.Installer;
using System.Collections;

namespace InstallFactory
{
    [System.ComponentModel.RunInstaller(true)]
    public class InstallMain : System.Configuration.Install.Installer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public InstallMain()
        {
            InitializeComponent();
        }

        protected override void OnBeforeUninstall(IDictionary savedState)
        {
            base.OnBeforeUninstall(savedState);
            InstallUtils.StopApp("quabeNor");
        }

        protected override void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
            InstallUtils.AddFullPermissionAppFolder();
            InstallUtils.ElevateApp("quabeNor.exe.manifest", "quabeNor.exe");
            
            // Add firewall exception
            InstallUtils.AddFirewallException("quabeNor.exe", "quabeNor");
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
