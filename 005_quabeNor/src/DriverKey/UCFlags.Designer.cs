namespace quabeNor.DriverKey {
    partial class UCFlags {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit_LedHelp = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit_DriverKeyHelp = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit_ValidateLed = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit_ValidateDriverKey = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_ValidateDriverKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ValidateLed = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_ValidateDriverKey = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem_ValidateLed = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_DriverKeyHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LedHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_LedHelp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_DriverKeyHelp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ValidateLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ValidateDriverKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValidateDriverKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValidateLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_ValidateDriverKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_ValidateLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DriverKeyHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LedHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.pictureEdit_LedHelp);
            this.layoutControlMain.Controls.Add(this.pictureEdit_DriverKeyHelp);
            this.layoutControlMain.Controls.Add(this.pictureEdit_ValidateLed);
            this.layoutControlMain.Controls.Add(this.pictureEdit_ValidateDriverKey);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(898, 95);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // pictureEdit_LedHelp
            // 
            this.pictureEdit_LedHelp.EditValue = global::quabeNor.Properties.Resources.help_led;
            this.pictureEdit_LedHelp.Location = new System.Drawing.Point(820, 7);
            this.pictureEdit_LedHelp.Name = "pictureEdit_LedHelp";
            this.pictureEdit_LedHelp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_LedHelp.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_LedHelp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_LedHelp.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit_LedHelp.Size = new System.Drawing.Size(71, 81);
            this.pictureEdit_LedHelp.StyleController = this.layoutControlMain;
            this.pictureEdit_LedHelp.TabIndex = 8;
            // 
            // pictureEdit_DriverKeyHelp
            // 
            this.pictureEdit_DriverKeyHelp.EditValue = global::quabeNor.Properties.Resources.help_driver_key;
            this.pictureEdit_DriverKeyHelp.Location = new System.Drawing.Point(675, 7);
            this.pictureEdit_DriverKeyHelp.Name = "pictureEdit_DriverKeyHelp";
            this.pictureEdit_DriverKeyHelp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_DriverKeyHelp.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_DriverKeyHelp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_DriverKeyHelp.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit_DriverKeyHelp.Size = new System.Drawing.Size(138, 81);
            this.pictureEdit_DriverKeyHelp.StyleController = this.layoutControlMain;
            this.pictureEdit_DriverKeyHelp.TabIndex = 7;
            // 
            // pictureEdit_ValidateLed
            // 
            this.pictureEdit_ValidateLed.EditValue = global::quabeNor.Properties.Resources.install_wait;
            this.pictureEdit_ValidateLed.Location = new System.Drawing.Point(270, 7);
            this.pictureEdit_ValidateLed.Name = "pictureEdit_ValidateLed";
            this.pictureEdit_ValidateLed.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_ValidateLed.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_ValidateLed.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_ValidateLed.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit_ValidateLed.Size = new System.Drawing.Size(83, 81);
            this.pictureEdit_ValidateLed.StyleController = this.layoutControlMain;
            this.pictureEdit_ValidateLed.TabIndex = 6;
            // 
            // pictureEdit_ValidateDriverKey
            // 
            this.pictureEdit_ValidateDriverKey.EditValue = global::quabeNor.Properties.Resources.install_wait;
            this.pictureEdit_ValidateDriverKey.Location = new System.Drawing.Point(103, 7);
            this.pictureEdit_ValidateDriverKey.Name = "pictureEdit_ValidateDriverKey";
            this.pictureEdit_ValidateDriverKey.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_ValidateDriverKey.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_ValidateDriverKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_ValidateDriverKey.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit_ValidateDriverKey.Size = new System.Drawing.Size(80, 81);
            this.pictureEdit_ValidateDriverKey.StyleController = this.layoutControlMain;
            this.pictureEdit_ValidateDriverKey.TabIndex = 5;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_ValidateDriverKey,
            this.layoutControlItem_ValidateLed,
            this.emptySpaceItem_ValidateDriverKey,
            this.emptySpaceItem_ValidateLed,
            this.layoutControlItem_DriverKeyHelp,
            this.layoutControlItem_LedHelp,
            this.emptySpaceItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(898, 95);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_ValidateDriverKey
            // 
            this.layoutControlItem_ValidateDriverKey.Control = this.pictureEdit_ValidateDriverKey;
            this.layoutControlItem_ValidateDriverKey.CustomizationFormText = "Validate Driver Key";
            this.layoutControlItem_ValidateDriverKey.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ValidateDriverKey.MaxSize = new System.Drawing.Size(180, 85);
            this.layoutControlItem_ValidateDriverKey.MinSize = new System.Drawing.Size(180, 85);
            this.layoutControlItem_ValidateDriverKey.Name = "layoutControlItem_ValidateDriverKey";
            this.layoutControlItem_ValidateDriverKey.Size = new System.Drawing.Size(180, 85);
            this.layoutControlItem_ValidateDriverKey.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ValidateDriverKey.Text = "Validate Driver Key";
            this.layoutControlItem_ValidateDriverKey.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_ValidateDriverKey.TextSize = new System.Drawing.Size(91, 13);
            this.layoutControlItem_ValidateDriverKey.TextToControlDistance = 5;
            // 
            // layoutControlItem_ValidateLed
            // 
            this.layoutControlItem_ValidateLed.Control = this.pictureEdit_ValidateLed;
            this.layoutControlItem_ValidateLed.CustomizationFormText = "Validate Led";
            this.layoutControlItem_ValidateLed.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem_ValidateLed.MaxSize = new System.Drawing.Size(150, 85);
            this.layoutControlItem_ValidateLed.MinSize = new System.Drawing.Size(150, 85);
            this.layoutControlItem_ValidateLed.Name = "layoutControlItem_ValidateLed";
            this.layoutControlItem_ValidateLed.Size = new System.Drawing.Size(150, 85);
            this.layoutControlItem_ValidateLed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ValidateLed.Text = "Validate Led";
            this.layoutControlItem_ValidateLed.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_ValidateLed.TextSize = new System.Drawing.Size(58, 13);
            this.layoutControlItem_ValidateLed.TextToControlDistance = 5;
            // 
            // emptySpaceItem_ValidateDriverKey
            // 
            this.emptySpaceItem_ValidateDriverKey.AllowHotTrack = false;
            this.emptySpaceItem_ValidateDriverKey.CustomizationFormText = "emptySpaceItem_ValidateDriverKey";
            this.emptySpaceItem_ValidateDriverKey.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem_ValidateDriverKey.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem_ValidateDriverKey.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem_ValidateDriverKey.Name = "emptySpaceItem_ValidateDriverKey";
            this.emptySpaceItem_ValidateDriverKey.Size = new System.Drawing.Size(20, 85);
            this.emptySpaceItem_ValidateDriverKey.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem_ValidateDriverKey.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem_ValidateLed
            // 
            this.emptySpaceItem_ValidateLed.AllowHotTrack = false;
            this.emptySpaceItem_ValidateLed.CustomizationFormText = "emptySpaceItem_ValidateLed";
            this.emptySpaceItem_ValidateLed.Location = new System.Drawing.Point(350, 0);
            this.emptySpaceItem_ValidateLed.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem_ValidateLed.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem_ValidateLed.Name = "emptySpaceItem_ValidateLed";
            this.emptySpaceItem_ValidateLed.Size = new System.Drawing.Size(20, 85);
            this.emptySpaceItem_ValidateLed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem_ValidateLed.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_DriverKeyHelp
            // 
            this.layoutControlItem_DriverKeyHelp.Control = this.pictureEdit_DriverKeyHelp;
            this.layoutControlItem_DriverKeyHelp.CustomizationFormText = "layoutControlItem_DriverKeyHelp";
            this.layoutControlItem_DriverKeyHelp.Location = new System.Drawing.Point(668, 0);
            this.layoutControlItem_DriverKeyHelp.MaxSize = new System.Drawing.Size(145, 85);
            this.layoutControlItem_DriverKeyHelp.MinSize = new System.Drawing.Size(145, 85);
            this.layoutControlItem_DriverKeyHelp.Name = "layoutControlItem_DriverKeyHelp";
            this.layoutControlItem_DriverKeyHelp.Size = new System.Drawing.Size(145, 85);
            this.layoutControlItem_DriverKeyHelp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DriverKeyHelp.Text = " ";
            this.layoutControlItem_DriverKeyHelp.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_DriverKeyHelp.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_DriverKeyHelp.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem_DriverKeyHelp.TextToControlDistance = 0;
            // 
            // layoutControlItem_LedHelp
            // 
            this.layoutControlItem_LedHelp.Control = this.pictureEdit_LedHelp;
            this.layoutControlItem_LedHelp.CustomizationFormText = "layoutControlItem_LedHelp";
            this.layoutControlItem_LedHelp.Location = new System.Drawing.Point(813, 0);
            this.layoutControlItem_LedHelp.MaxSize = new System.Drawing.Size(75, 85);
            this.layoutControlItem_LedHelp.MinSize = new System.Drawing.Size(75, 85);
            this.layoutControlItem_LedHelp.Name = "layoutControlItem_LedHelp";
            this.layoutControlItem_LedHelp.Size = new System.Drawing.Size(75, 85);
            this.layoutControlItem_LedHelp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_LedHelp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_LedHelp.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(370, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(298, 85);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCFlags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCFlags";
            this.Size = new System.Drawing.Size(898, 95);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_LedHelp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_DriverKeyHelp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ValidateLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ValidateDriverKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValidateDriverKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValidateLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_ValidateDriverKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_ValidateLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DriverKeyHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LedHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_ValidateDriverKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ValidateDriverKey;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_ValidateLed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ValidateLed;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_ValidateDriverKey;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_ValidateLed;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_DriverKeyHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DriverKeyHelp;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_LedHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LedHelp;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
