namespace quabeNor.Main
{
    partial class UCInstallAutomatic : quabeNor.Main.UCInstallBase
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnAutoInstall;
        private DevExpress.XtraEditors.SimpleButton btnLensFocus;
        private DevExpress.XtraEditors.SimpleButton btnEventTest;
        private DevExpress.XtraEditors.SimpleButton btnSettings;
        private DevExpress.XtraEditors.SimpleButton btnWiki;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnAutoInstall = new DevExpress.XtraEditors.SimpleButton();
            this.btnLensFocus = new DevExpress.XtraEditors.SimpleButton();
            this.btnEventTest = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnWiki = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SerialNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.btnWiki);
            this.panelControl.Controls.Add(this.btnSettings);
            this.panelControl.Controls.Add(this.btnEventTest);
            this.panelControl.Controls.Add(this.btnLensFocus);
            this.panelControl.Controls.Add(this.btnAutoInstall);
            this.panelControl.Location = new System.Drawing.Point(18, 12);
            this.panelControl.Size = new System.Drawing.Size(290, 613);
            this.panelControl.Controls.SetChildIndex(this.btnDeviceType, 0);
            this.panelControl.Controls.SetChildIndex(this.lblStatus, 0);
            this.panelControl.Controls.SetChildIndex(this.lblSection, 0);
            this.panelControl.Controls.SetChildIndex(this.textEdit_SerialNumber, 0);
            this.panelControl.Controls.SetChildIndex(this.btnAutoInstall, 0);
            this.panelControl.Controls.SetChildIndex(this.btnLensFocus, 0);
            this.panelControl.Controls.SetChildIndex(this.btnEventTest, 0);
            this.panelControl.Controls.SetChildIndex(this.btnSettings, 0);
            this.panelControl.Controls.SetChildIndex(this.btnWiki, 0);
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(32, 5);
            // 
            // lblSection
            // 
            this.lblSection.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSection.Location = new System.Drawing.Point(73, 38);
            // 
            // textEdit_SerialNumber
            // 
            this.textEdit_SerialNumber.Location = new System.Drawing.Point(5, 64);
            this.textEdit_SerialNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SerialNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SerialNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SerialNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_SerialNumber.Size = new System.Drawing.Size(280, 20);
            // 
            // btnDeviceType
            // 
            this.btnDeviceType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceType.Appearance.Options.UseFont = true;
            // 
            // btnAutoInstall
            // 
            this.btnAutoInstall.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutoInstall.Appearance.Options.UseFont = true;
            this.btnAutoInstall.Location = new System.Drawing.Point(3, 116);
            this.btnAutoInstall.Name = "btnAutoInstall";
            this.btnAutoInstall.Size = new System.Drawing.Size(280, 170);
            this.btnAutoInstall.TabIndex = 18;
            this.btnAutoInstall.Text = "Auto Install";
            // 
            // btnLensFocus
            // 
            this.btnLensFocus.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocus.Appearance.Options.UseFont = true;
            this.btnLensFocus.Location = new System.Drawing.Point(3, 292);
            this.btnLensFocus.Name = "btnLensFocus";
            this.btnLensFocus.Size = new System.Drawing.Size(280, 50);
            this.btnLensFocus.TabIndex = 19;
            this.btnLensFocus.Text = "Lens Focus";
            // 
            // btnEventTest
            // 
            this.btnEventTest.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEventTest.Appearance.Options.UseFont = true;
            this.btnEventTest.Location = new System.Drawing.Point(3, 404);
            this.btnEventTest.Name = "btnEventTest";
            this.btnEventTest.Size = new System.Drawing.Size(280, 50);
            this.btnEventTest.TabIndex = 20;
            this.btnEventTest.Text = "Event Test - Transfer and Play";
            // 
            // btnSettings
            // 
            this.btnSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.Appearance.Options.UseFont = true;
            this.btnSettings.Location = new System.Drawing.Point(3, 479);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(280, 50);
            this.btnSettings.TabIndex = 21;
            this.btnSettings.Text = "Settings";
            // 
            // btnWiki
            // 
            this.btnWiki.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWiki.Appearance.Options.UseFont = true;
            this.btnWiki.Location = new System.Drawing.Point(3, 535);
            this.btnWiki.Name = "btnWiki";
            this.btnWiki.Size = new System.Drawing.Size(280, 50);
            this.btnWiki.TabIndex = 22;
            this.btnWiki.Text = "Factory Wiki";
            // 
            // UCInstallAutomatic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCInstallAutomatic";
            this.Size = new System.Drawing.Size(326, 654);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SerialNumber.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
