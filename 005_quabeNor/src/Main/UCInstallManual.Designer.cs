namespace quabeNor.Main
{
    internal partial class UCInstallManual
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnInstallBootLoader = new DevExpress.XtraEditors.SimpleButton();
            this.btnInstallKernel = new DevExpress.XtraEditors.SimpleButton();
            this.btnInstallFileSystem = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeviceConfig = new DevExpress.XtraEditors.SimpleButton();
            this.btnEventTest = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnWiki = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutoInstall = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackToRma = new DevExpress.XtraEditors.SimpleButton();
            this.btnDriverKey = new DevExpress.XtraEditors.SimpleButton();
            this.btnInstallKernelFake = new DevExpress.XtraEditors.SimpleButton();
            this.btnInstallFileSystemFake = new DevExpress.XtraEditors.SimpleButton();
            this.btnGsm = new DevExpress.XtraEditors.SimpleButton();
            this.btnInstallBootLoaderFake = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SerialNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.btnInstallBootLoaderFake);
            this.panelControl.Controls.Add(this.btnGsm);
            this.panelControl.Controls.Add(this.btnInstallFileSystemFake);
            this.panelControl.Controls.Add(this.btnInstallKernelFake);
            this.panelControl.Controls.Add(this.btnDriverKey);
            this.panelControl.Controls.Add(this.btnBackToRma);
            this.panelControl.Controls.Add(this.btnAutoInstall);
            this.panelControl.Controls.Add(this.btnWiki);
            this.panelControl.Controls.Add(this.btnSettings);
            this.panelControl.Controls.Add(this.btnEventTest);
            this.panelControl.Controls.Add(this.btnDeviceConfig);
            this.panelControl.Controls.Add(this.btnInstallFileSystem);
            this.panelControl.Controls.Add(this.btnInstallKernel);
            this.panelControl.Controls.Add(this.btnInstallBootLoader);
            this.panelControl.Size = new System.Drawing.Size(296, 671);
            this.panelControl.Controls.SetChildIndex(this.btnDeviceType, 0);
            this.panelControl.Controls.SetChildIndex(this.lblStatus, 0);
            this.panelControl.Controls.SetChildIndex(this.lblSection, 0);
            this.panelControl.Controls.SetChildIndex(this.textEdit_SerialNumber, 0);
            this.panelControl.Controls.SetChildIndex(this.btnInstallBootLoader, 0);
            this.panelControl.Controls.SetChildIndex(this.btnInstallKernel, 0);
            this.panelControl.Controls.SetChildIndex(this.btnInstallFileSystem, 0);
            this.panelControl.Controls.SetChildIndex(this.btnDeviceConfig, 0);
            this.panelControl.Controls.SetChildIndex(this.btnEventTest, 0);
            this.panelControl.Controls.SetChildIndex(this.btnSettings, 0);
            this.panelControl.Controls.SetChildIndex(this.btnWiki, 0);
            this.panelControl.Controls.SetChildIndex(this.btnAutoInstall, 0);
            this.panelControl.Controls.SetChildIndex(this.btnBackToRma, 0);
            this.panelControl.Controls.SetChildIndex(this.btnDriverKey, 0);
            this.panelControl.Controls.SetChildIndex(this.btnInstallKernelFake, 0);
            this.panelControl.Controls.SetChildIndex(this.btnInstallFileSystemFake, 0);
            this.panelControl.Controls.SetChildIndex(this.btnGsm, 0);
            this.panelControl.Controls.SetChildIndex(this.btnInstallBootLoaderFake, 0);
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.Options.UseFont = true;
            // 
            // lblSection
            // 
            this.lblSection.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSection.Appearance.Options.UseFont = true;
            // 
            // textEdit_SerialNumber
            // 
            this.textEdit_SerialNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SerialNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SerialNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SerialNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // btnDeviceType
            // 
            this.btnDeviceType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceType.Appearance.Options.UseFont = true;
            // 
            // btnInstallBootLoader
            // 
            this.btnInstallBootLoader.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstallBootLoader.Appearance.Options.UseFont = true;
            this.btnInstallBootLoader.Location = new System.Drawing.Point(13, 156);
            this.btnInstallBootLoader.Name = "btnInstallBootLoader";
            this.btnInstallBootLoader.Size = new System.Drawing.Size(280, 50);
            this.btnInstallBootLoader.TabIndex = 14;
            this.btnInstallBootLoader.Text = "Install Bootloader";
            // 
            // btnInstallKernel
            // 
            this.btnInstallKernel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstallKernel.Appearance.Options.UseFont = true;
            this.btnInstallKernel.Location = new System.Drawing.Point(13, 212);
            this.btnInstallKernel.Name = "btnInstallKernel";
            this.btnInstallKernel.Size = new System.Drawing.Size(280, 50);
            this.btnInstallKernel.TabIndex = 15;
            this.btnInstallKernel.Text = "Install Kernel";
            // 
            // btnInstallFileSystem
            // 
            this.btnInstallFileSystem.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstallFileSystem.Appearance.Options.UseFont = true;
            this.btnInstallFileSystem.Location = new System.Drawing.Point(13, 268);
            this.btnInstallFileSystem.Name = "btnInstallFileSystem";
            this.btnInstallFileSystem.Size = new System.Drawing.Size(280, 50);
            this.btnInstallFileSystem.TabIndex = 16;
            this.btnInstallFileSystem.Text = "Install File System and App";
            // 
            // btnDeviceConfig
            // 
            this.btnDeviceConfig.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceConfig.Appearance.Options.UseFont = true;
            this.btnDeviceConfig.Location = new System.Drawing.Point(13, 324);
            this.btnDeviceConfig.Name = "btnDeviceConfig";
            this.btnDeviceConfig.Size = new System.Drawing.Size(280, 50);
            this.btnDeviceConfig.TabIndex = 17;
            this.btnDeviceConfig.Text = "Device Config - AC Sync - Lens Focus";
            // 
            // btnEventTest
            // 
            this.btnEventTest.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEventTest.Appearance.Options.UseFont = true;
            this.btnEventTest.Location = new System.Drawing.Point(13, 452);
            this.btnEventTest.Name = "btnEventTest";
            this.btnEventTest.Size = new System.Drawing.Size(279, 50);
            this.btnEventTest.TabIndex = 18;
            this.btnEventTest.Text = "Event Test - Transfer and Play";
            // 
            // btnSettings
            // 
            this.btnSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.Appearance.Options.UseFont = true;
            this.btnSettings.Location = new System.Drawing.Point(13, 508);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(98, 50);
            this.btnSettings.TabIndex = 19;
            this.btnSettings.Text = "Settings";
            // 
            // btnWiki
            // 
            this.btnWiki.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWiki.Appearance.Options.UseFont = true;
            this.btnWiki.Location = new System.Drawing.Point(13, 564);
            this.btnWiki.Name = "btnWiki";
            this.btnWiki.Size = new System.Drawing.Size(98, 50);
            this.btnWiki.TabIndex = 20;
            this.btnWiki.Text = "Factory Wiki";
            // 
            // btnAutoInstall
            // 
            this.btnAutoInstall.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutoInstall.Appearance.Options.UseFont = true;
            this.btnAutoInstall.Location = new System.Drawing.Point(13, 100);
            this.btnAutoInstall.Name = "btnAutoInstall";
            this.btnAutoInstall.Size = new System.Drawing.Size(280, 50);
            this.btnAutoInstall.TabIndex = 27;
            this.btnAutoInstall.Text = "Auto Install";
            // 
            // btnBackToRma
            // 
            this.btnBackToRma.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackToRma.Appearance.Options.UseFont = true;
            this.btnBackToRma.Location = new System.Drawing.Point(120, 564);
            this.btnBackToRma.Name = "btnBackToRma";
            this.btnBackToRma.Size = new System.Drawing.Size(109, 50);
            this.btnBackToRma.TabIndex = 28;
            this.btnBackToRma.Text = "Back to RMA";
            // 
            // btnDriverKey
            // 
            this.btnDriverKey.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDriverKey.Appearance.Options.UseFont = true;
            this.btnDriverKey.Location = new System.Drawing.Point(120, 508);
            this.btnDriverKey.Name = "btnDriverKey";
            this.btnDriverKey.Size = new System.Drawing.Size(109, 50);
            this.btnDriverKey.TabIndex = 29;
            this.btnDriverKey.Text = "Driver ID";
            // 
            // btnInstallKernelFake
            // 
            this.btnInstallKernelFake.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstallKernelFake.Appearance.Options.UseFont = true;
            this.btnInstallKernelFake.Enabled = false;
            this.btnInstallKernelFake.Location = new System.Drawing.Point(62, 380);
            this.btnInstallKernelFake.Name = "btnInstallKernelFake";
            this.btnInstallKernelFake.Size = new System.Drawing.Size(35, 50);
            this.btnInstallKernelFake.TabIndex = 30;
            // 
            // btnInstallFileSystemFake
            // 
            this.btnInstallFileSystemFake.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstallFileSystemFake.Appearance.Options.UseFont = true;
            this.btnInstallFileSystemFake.Enabled = false;
            this.btnInstallFileSystemFake.Location = new System.Drawing.Point(103, 380);
            this.btnInstallFileSystemFake.Name = "btnInstallFileSystemFake";
            this.btnInstallFileSystemFake.Size = new System.Drawing.Size(42, 50);
            this.btnInstallFileSystemFake.TabIndex = 31;
            // 
            // btnGsm
            // 
            this.btnGsm.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGsm.Appearance.Options.UseFont = true;
            this.btnGsm.Location = new System.Drawing.Point(120, 618);
            this.btnGsm.Name = "btnGsm";
            this.btnGsm.Size = new System.Drawing.Size(109, 50);
            this.btnGsm.TabIndex = 32;
            this.btnGsm.Text = "Gsm Modules";
            // 
            // btnInstallBootLoaderFake
            // 
            this.btnInstallBootLoaderFake.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstallBootLoaderFake.Appearance.Options.UseFont = true;
            this.btnInstallBootLoaderFake.Enabled = false;
            this.btnInstallBootLoaderFake.Location = new System.Drawing.Point(21, 380);
            this.btnInstallBootLoaderFake.Name = "btnInstallBootLoaderFake";
            this.btnInstallBootLoaderFake.Size = new System.Drawing.Size(35, 50);
            this.btnInstallBootLoaderFake.TabIndex = 33;
            // 
            // UCInstallManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCInstallManual";
            this.Size = new System.Drawing.Size(326, 686);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SerialNumber.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnInstallBootLoader;
        private DevExpress.XtraEditors.SimpleButton btnInstallKernel;
        private DevExpress.XtraEditors.SimpleButton btnInstallFileSystem;
        private DevExpress.XtraEditors.SimpleButton btnDeviceConfig;
        private DevExpress.XtraEditors.SimpleButton btnEventTest;
        private DevExpress.XtraEditors.SimpleButton btnSettings;
        private DevExpress.XtraEditors.SimpleButton btnWiki;
        private DevExpress.XtraEditors.SimpleButton btnAutoInstall;
        private DevExpress.XtraEditors.SimpleButton btnBackToRma;
        private DevExpress.XtraEditors.SimpleButton btnDriverKey;
        private DevExpress.XtraEditors.SimpleButton btnInstallKernelFake;
        private DevExpress.XtraEditors.SimpleButton btnInstallFileSystemFake;
        private DevExpress.XtraEditors.SimpleButton btnGsm;
        private DevExpress.XtraEditors.SimpleButton btnInstallBootLoaderFake;
    }
}
