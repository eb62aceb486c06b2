namespace quaviVia.Player {
    partial class PlayerMap {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.pbGpsOrig = new DevExpress.XtraEditors.PictureEdit();
            this.pbGpsSnapped = new DevExpress.XtraEditors.PictureEdit();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pbEye = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGpsOrig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGpsSnapped.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEye.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pbGpsOrig
            // 
            this.pbGpsOrig.EditValue = global::quaviVia.Properties.Resources.road_original;
            this.pbGpsOrig.Location = new System.Drawing.Point(40, 12);
            this.pbGpsOrig.Name = "pbGpsOrig";
            this.pbGpsOrig.Properties.AllowFocused = false;
            this.pbGpsOrig.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbGpsOrig.Properties.Appearance.Options.UseBackColor = true;
            this.pbGpsOrig.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pbGpsOrig.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pbGpsOrig.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pbGpsOrig.Size = new System.Drawing.Size(22, 22);
            this.pbGpsOrig.TabIndex = 4;
            this.toolTip.SetToolTip(this.pbGpsOrig, "Original Gps");
            // 
            // pbGpsSnapped
            // 
            this.pbGpsSnapped.EditValue = global::quaviVia.Properties.Resources.road_snap;
            this.pbGpsSnapped.Location = new System.Drawing.Point(68, 12);
            this.pbGpsSnapped.Name = "pbGpsSnapped";
            this.pbGpsSnapped.Properties.AllowFocused = false;
            this.pbGpsSnapped.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbGpsSnapped.Properties.Appearance.Options.UseBackColor = true;
            this.pbGpsSnapped.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pbGpsSnapped.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pbGpsSnapped.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pbGpsSnapped.Size = new System.Drawing.Size(22, 22);
            this.pbGpsSnapped.TabIndex = 5;
            this.toolTip.SetToolTip(this.pbGpsSnapped, "Snap to Road");
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInfo.Location = new System.Drawing.Point(9, 63);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(91, 13);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "No GPS Signal";
            // 
            // pbEye
            // 
            this.pbEye.EditValue = global::quaviVia.Properties.Resources.eye_normal;
            this.pbEye.Location = new System.Drawing.Point(12, 12);
            this.pbEye.Name = "pbEye";
            this.pbEye.Properties.AllowFocused = false;
            this.pbEye.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbEye.Properties.Appearance.Options.UseBackColor = true;
            this.pbEye.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pbEye.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pbEye.Size = new System.Drawing.Size(22, 22);
            this.pbEye.TabIndex = 6;
            this.toolTip.SetToolTip(this.pbEye, "Drag on Route");
            // 
            // PlayerMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbEye);
            this.Controls.Add(this.pbGpsSnapped);
            this.Controls.Add(this.pbGpsOrig);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Red;
            this.Name = "PlayerMap";
            this.Size = new System.Drawing.Size(598, 256);
            ((System.ComponentModel.ISupportInitialize)(this.pbGpsOrig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGpsSnapped.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEye.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblInfo;
        private DevExpress.XtraEditors.PictureEdit pbGpsOrig;
        private DevExpress.XtraEditors.PictureEdit pbGpsSnapped;
        private DevExpress.XtraEditors.PictureEdit pbEye;
    }
}
