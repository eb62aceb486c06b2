namespace quabeNor.DeviceInstallX2
{
    partial class FormDeviceInstalX2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceInstalX2));
            this.uDeviceInstall = new quabeNor.DeviceInstallX2.UCDeviceInstallX2();
            this.SuspendLayout();
            // 
            // uDeviceInstall
            // 
            this.uDeviceInstall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uDeviceInstall.Location = new System.Drawing.Point(0, 0);
            this.uDeviceInstall.Name = "uDeviceInstall";
            this.uDeviceInstall.Size = new System.Drawing.Size(956, 580);
            this.uDeviceInstall.TabIndex = 0;
            // 
            // FormDeviceInstalX2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 580);
            this.Controls.Add(this.uDeviceInstall);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDeviceInstalX2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Install";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion

        private UCDeviceInstallX2 uDeviceInstall;
    }
}
