namespace quabeNor.Main
{
    partial class UCMain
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

        private void InitializeComponent()
        {
            this.btnNewDevicesAuto = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewDevicesManual = new DevExpress.XtraEditors.SimpleButton();
            this.btnRma = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrivedorDevelopment = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.btnDriverKey = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnWiki = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnGsm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNewDevicesAuto
            // 
            this.btnNewDevicesAuto.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewDevicesAuto.Appearance.Options.UseFont = true;
            this.btnNewDevicesAuto.Location = new System.Drawing.Point(5, 55);
            this.btnNewDevicesAuto.Name = "btnNewDevicesAuto";
            this.btnNewDevicesAuto.Size = new System.Drawing.Size(280, 50);
            this.btnNewDevicesAuto.TabIndex = 0;
            this.btnNewDevicesAuto.Text = "Factory - New Devices - Auto";
            // 
            // btnNewDevicesManual
            // 
            this.btnNewDevicesManual.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewDevicesManual.Appearance.Options.UseFont = true;
            this.btnNewDevicesManual.Location = new System.Drawing.Point(5, 115);
            this.btnNewDevicesManual.Name = "btnNewDevicesManual";
            this.btnNewDevicesManual.Size = new System.Drawing.Size(280, 50);
            this.btnNewDevicesManual.TabIndex = 6;
            this.btnNewDevicesManual.Text = "Factory - New Devices - Manual";
            // 
            // btnRma
            // 
            this.btnRma.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRma.Appearance.Options.UseFont = true;
            this.btnRma.Location = new System.Drawing.Point(5, 316);
            this.btnRma.Name = "btnRma";
            this.btnRma.Size = new System.Drawing.Size(280, 50);
            this.btnRma.TabIndex = 7;
            this.btnRma.Text = "RMA";
            // 
            // btnBrivedorDevelopment
            // 
            this.btnBrivedorDevelopment.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrivedorDevelopment.Appearance.Options.UseFont = true;
            this.btnBrivedorDevelopment.Location = new System.Drawing.Point(5, 376);
            this.btnBrivedorDevelopment.Name = "btnBrivedorDevelopment";
            this.btnBrivedorDevelopment.Size = new System.Drawing.Size(280, 50);
            this.btnBrivedorDevelopment.TabIndex = 8;
            this.btnBrivedorDevelopment.Text = "Brivedor Development";
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.btnGsm);
            this.panelControl.Controls.Add(this.btnDriverKey);
            this.panelControl.Controls.Add(this.lblStatus);
            this.panelControl.Controls.Add(this.btnWiki);
            this.panelControl.Controls.Add(this.btnSettings);
            this.panelControl.Controls.Add(this.btnNewDevicesAuto);
            this.panelControl.Controls.Add(this.btnBrivedorDevelopment);
            this.panelControl.Controls.Add(this.btnNewDevicesManual);
            this.panelControl.Controls.Add(this.btnRma);
            this.panelControl.Location = new System.Drawing.Point(3, 15);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(294, 552);
            this.panelControl.TabIndex = 9;
            // 
            // btnDriverKey
            // 
            this.btnDriverKey.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDriverKey.Appearance.Options.UseFont = true;
            this.btnDriverKey.Location = new System.Drawing.Point(5, 182);
            this.btnDriverKey.Name = "btnDriverKey";
            this.btnDriverKey.Size = new System.Drawing.Size(280, 50);
            this.btnDriverKey.TabIndex = 11;
            this.btnDriverKey.Text = "Factory - Driver ID";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(25, 3);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(225, 23);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Text = "brivedor Factory Tools 2.2";
            // 
            // btnWiki
            // 
            this.btnWiki.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWiki.Appearance.Options.UseFont = true;
            this.btnWiki.Location = new System.Drawing.Point(5, 492);
            this.btnWiki.Name = "btnWiki";
            this.btnWiki.Size = new System.Drawing.Size(280, 50);
            this.btnWiki.TabIndex = 10;
            this.btnWiki.Text = "Factory Wiki";
            // 
            // btnSettings
            // 
            this.btnSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.Appearance.Options.UseFont = true;
            this.btnSettings.Location = new System.Drawing.Point(5, 432);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(280, 50);
            this.btnSettings.TabIndex = 9;
            this.btnSettings.Text = "Settings";
            // 
            // btnGsm
            // 
            this.btnGsm.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGsm.Appearance.Options.UseFont = true;
            this.btnGsm.Location = new System.Drawing.Point(5, 247);
            this.btnGsm.Name = "btnGsm";
            this.btnGsm.Size = new System.Drawing.Size(280, 50);
            this.btnGsm.TabIndex = 12;
            this.btnGsm.Text = "Factory - GSM Modules";
            // 
            // UCMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl);
            this.Name = "UCMain";
            this.Size = new System.Drawing.Size(308, 595);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnNewDevicesAuto;
        private DevExpress.XtraEditors.SimpleButton btnNewDevicesManual;
        private DevExpress.XtraEditors.SimpleButton btnRma;
        private DevExpress.XtraEditors.SimpleButton btnBrivedorDevelopment;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.SimpleButton btnSettings;
        private DevExpress.XtraEditors.SimpleButton btnWiki;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.SimpleButton btnDriverKey;
        private DevExpress.XtraEditors.SimpleButton btnGsm;
    }
}
