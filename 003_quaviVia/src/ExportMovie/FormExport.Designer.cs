namespace quaviVia.ExportMovie
{
    partial class FormExport
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControl_Event;
        private DevExpress.XtraEditors.LabelControl labelControl_Target;
        private DevExpress.XtraEditors.TextEdit textEdit_Target;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Browse;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Audio;
        private DevExpress.XtraEditors.LabelControl labelControl_Status;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;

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
            this.labelControl_Event = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Target = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Target = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Browse = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_Audio = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_Status = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Target)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Audio)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_Event
            // 
            this.labelControl_Event.Location = new System.Drawing.Point(12, 12);
            this.labelControl_Event.Name = "labelControl_Event";
            this.labelControl_Event.Text = "Event:";
            // 
            // labelControl_Target
            // 
            this.labelControl_Target.Location = new System.Drawing.Point(12, 42);
            this.labelControl_Target.Name = "labelControl_Target";
            this.labelControl_Target.Text = "Save video to:";
            // 
            // textEdit_Target
            // 
            this.textEdit_Target.Location = new System.Drawing.Point(12, 62);
            this.textEdit_Target.Name = "textEdit_Target";
            this.textEdit_Target.Size = new System.Drawing.Size(410, 20);
            this.textEdit_Target.TabIndex = 0;
            // 
            // simpleButton_Browse
            // 
            this.simpleButton_Browse.Location = new System.Drawing.Point(428, 60);
            this.simpleButton_Browse.Name = "simpleButton_Browse";
            this.simpleButton_Browse.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_Browse.TabIndex = 1;
            this.simpleButton_Browse.Text = "...";
            this.simpleButton_Browse.Click += new System.EventHandler(this.simpleButton_Browse_Click);
            // 
            // checkEdit_Audio
            // 
            this.checkEdit_Audio.Location = new System.Drawing.Point(12, 92);
            this.checkEdit_Audio.Name = "checkEdit_Audio";
            this.checkEdit_Audio.Properties.Caption = "Add audio";
            this.checkEdit_Audio.Size = new System.Drawing.Size(200, 20);
            this.checkEdit_Audio.TabIndex = 2;
            // 
            // labelControl_Status
            // 
            this.labelControl_Status.Location = new System.Drawing.Point(12, 122);
            this.labelControl_Status.Name = "labelControl_Status";
            this.labelControl_Status.Text = "";
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Location = new System.Drawing.Point(282, 150);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(90, 26);
            this.simpleButton_Export.TabIndex = 3;
            this.simpleButton_Export.Text = "Export";
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.Location = new System.Drawing.Point(378, 150);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(90, 26);
            this.simpleButton_Cancel.TabIndex = 4;
            this.simpleButton_Cancel.Text = "Cancel";
            // 
            // FormExport
            // 
            this.AcceptButton = this.simpleButton_Export;
            this.CancelButton = this.simpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(480, 188);
            this.Controls.Add(this.labelControl_Event);
            this.Controls.Add(this.labelControl_Target);
            this.Controls.Add(this.textEdit_Target);
            this.Controls.Add(this.simpleButton_Browse);
            this.Controls.Add(this.checkEdit_Audio);
            this.Controls.Add(this.labelControl_Status);
            this.Controls.Add(this.simpleButton_Export);
            this.Controls.Add(this.simpleButton_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export event";
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Target)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Audio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
