namespace quabeNor.DeviceInstallX2
{
    partial class UCDeviceInstallX2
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditInternalLog = new DevExpress.XtraEditors.MemoEdit();
            this.lblControlPortX2 = new DevExpress.XtraEditors.LabelControl();
            this.lblControlPortProgrammer = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEdit_More = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblDevice = new DevExpress.XtraEditors.LabelControl();
            this.btnStartInstallation = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_More = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_ControlPortProgrammer = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_ControlPortX2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_InternalLog = new DevExpress.XtraLayout.LayoutControlItem();
            this.uFlags = new quabeNor.DeviceInstall.UCInstallFlags();
            this.layoutControlItem_Flags = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInternalLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_More.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_More)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ControlPortProgrammer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ControlPortX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_InternalLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Flags)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.memoEditInternalLog);
            this.layoutControlMain.Controls.Add(this.uFlags);
            this.layoutControlMain.Controls.Add(this.lblControlPortX2);
            this.layoutControlMain.Controls.Add(this.lblControlPortProgrammer);
            this.layoutControlMain.Controls.Add(this.hyperLinkEdit_More);
            this.layoutControlMain.Controls.Add(this.lblDevice);
            this.layoutControlMain.Controls.Add(this.btnStartInstallation);
            this.layoutControlMain.Controls.Add(this.memoEditLog);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(985, 608);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // memoEditInternalLog
            // 
            this.memoEditInternalLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditInternalLog.Location = new System.Drawing.Point(494, 64);
            this.memoEditInternalLog.Name = "memoEditInternalLog";
            this.memoEditInternalLog.Properties.ReadOnly = true;
            this.memoEditInternalLog.Size = new System.Drawing.Size(484, 437);
            this.memoEditInternalLog.StyleController = this.layoutControlMain;
            this.memoEditInternalLog.TabIndex = 33;
            // 
            // lblControlPortX2
            // 
            this.lblControlPortX2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlPortX2.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblControlPortX2.Appearance.Options.UseFont = true;
            this.lblControlPortX2.Appearance.Options.UseForeColor = true;
            this.lblControlPortX2.Location = new System.Drawing.Point(893, 29);
            this.lblControlPortX2.Name = "lblControlPortX2";
            this.lblControlPortX2.Size = new System.Drawing.Size(85, 16);
            this.lblControlPortX2.StyleController = this.layoutControlMain;
            this.lblControlPortX2.TabIndex = 19;
            this.lblControlPortX2.Text = "labelControl1";
            // 
            // lblControlPortProgrammer
            // 
            this.lblControlPortProgrammer.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlPortProgrammer.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblControlPortProgrammer.Appearance.Options.UseFont = true;
            this.lblControlPortProgrammer.Appearance.Options.UseForeColor = true;
            this.lblControlPortProgrammer.Location = new System.Drawing.Point(893, 7);
            this.lblControlPortProgrammer.Name = "lblControlPortProgrammer";
            this.lblControlPortProgrammer.Size = new System.Drawing.Size(85, 16);
            this.lblControlPortProgrammer.StyleController = this.layoutControlMain;
            this.lblControlPortProgrammer.TabIndex = 18;
            this.lblControlPortProgrammer.Text = "labelControl1";
            // 
            // hyperLinkEdit_More
            // 
            this.hyperLinkEdit_More.EditValue = "(more info...)";
            this.hyperLinkEdit_More.Location = new System.Drawing.Point(96, 5);
            this.hyperLinkEdit_More.Name = "hyperLinkEdit_More";
            this.hyperLinkEdit_More.Properties.AllowFocused = false;
            this.hyperLinkEdit_More.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit_More.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit_More.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hyperLinkEdit_More.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseBorderColor = true;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEdit_More.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit_More.Size = new System.Drawing.Size(96, 20);
            this.hyperLinkEdit_More.StyleController = this.layoutControlMain;
            this.hyperLinkEdit_More.TabIndex = 31;
            // 
            // lblDevice
            // 
            this.lblDevice.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevice.Appearance.Options.UseFont = true;
            this.lblDevice.Location = new System.Drawing.Point(7, 7);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(85, 16);
            this.lblDevice.StyleController = this.layoutControlMain;
            this.lblDevice.TabIndex = 22;
            this.lblDevice.Text = "labelControl1";
            // 
            // btnStartInstallation
            // 
            this.btnStartInstallation.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartInstallation.Appearance.Options.UseFont = true;
            this.btnStartInstallation.Location = new System.Drawing.Point(7, 29);
            this.btnStartInstallation.Name = "btnStartInstallation";
            this.btnStartInstallation.Size = new System.Drawing.Size(146, 31);
            this.btnStartInstallation.StyleController = this.layoutControlMain;
            this.btnStartInstallation.TabIndex = 21;
            this.btnStartInstallation.Text = "Start Installation";
            // 
            // memoEditLog
            // 
            this.memoEditLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditLog.Location = new System.Drawing.Point(7, 64);
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.Size = new System.Drawing.Size(483, 437);
            this.memoEditLog.StyleController = this.layoutControlMain;
            this.memoEditLog.TabIndex = 20;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem_More,
            this.emptySpaceItem1,
            this.layoutControlItem_ControlPortProgrammer,
            this.emptySpaceItem2,
            this.layoutControlItem_ControlPortX2,
            this.layoutControlItem_Flags,
            this.layoutControlItem_InternalLog});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(985, 608);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.memoEditLog;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(487, 441);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnStartInstallation;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblDevice;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(89, 22);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem_More
            // 
            this.layoutControlItem_More.Control = this.hyperLinkEdit_More;
            this.layoutControlItem_More.CustomizationFormText = "layoutControlItem_More";
            this.layoutControlItem_More.Location = new System.Drawing.Point(89, 0);
            this.layoutControlItem_More.MaxSize = new System.Drawing.Size(100, 22);
            this.layoutControlItem_More.MinSize = new System.Drawing.Size(100, 22);
            this.layoutControlItem_More.Name = "layoutControlItem_More";
            this.layoutControlItem_More.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.layoutControlItem_More.Size = new System.Drawing.Size(100, 22);
            this.layoutControlItem_More.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_More.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_More.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(189, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(697, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_ControlPortProgrammer
            // 
            this.layoutControlItem_ControlPortProgrammer.Control = this.lblControlPortProgrammer;
            this.layoutControlItem_ControlPortProgrammer.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem_ControlPortProgrammer.Location = new System.Drawing.Point(886, 0);
            this.layoutControlItem_ControlPortProgrammer.Name = "layoutControlItem_ControlPortProgrammer";
            this.layoutControlItem_ControlPortProgrammer.Size = new System.Drawing.Size(89, 22);
            this.layoutControlItem_ControlPortProgrammer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ControlPortProgrammer.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(150, 22);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(736, 35);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_ControlPortX2
            // 
            this.layoutControlItem_ControlPortX2.Control = this.lblControlPortX2;
            this.layoutControlItem_ControlPortX2.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem_ControlPortX2.Location = new System.Drawing.Point(886, 22);
            this.layoutControlItem_ControlPortX2.Name = "layoutControlItem_ControlPortX2";
            this.layoutControlItem_ControlPortX2.Size = new System.Drawing.Size(89, 35);
            this.layoutControlItem_ControlPortX2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ControlPortX2.TextVisible = false;
            // 
            // layoutControlItem_InternalLog
            // 
            this.layoutControlItem_InternalLog.Control = this.memoEditInternalLog;
            this.layoutControlItem_InternalLog.CustomizationFormText = "layoutControlItem_InternalLog";
            this.layoutControlItem_InternalLog.Location = new System.Drawing.Point(487, 57);
            this.layoutControlItem_InternalLog.Name = "layoutControlItem_InternalLog";
            this.layoutControlItem_InternalLog.Size = new System.Drawing.Size(488, 441);
            this.layoutControlItem_InternalLog.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_InternalLog.TextVisible = false;
            this.layoutControlItem_InternalLog.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // 
            // uFlags
            // 
            this.uFlags.Location = new System.Drawing.Point(7, 505);
            this.uFlags.Name = "uFlags";
            this.uFlags.Size = new System.Drawing.Size(971, 96);
            this.uFlags.TabIndex = 32;
            // 
            // layoutControlItem_Flags
            // 
            this.layoutControlItem_Flags.Control = this.uFlags;
            this.layoutControlItem_Flags.CustomizationFormText = "layoutControlItem_Flags";
            this.layoutControlItem_Flags.Location = new System.Drawing.Point(0, 498);
            this.layoutControlItem_Flags.MaxSize = new System.Drawing.Size(0, 100);
            this.layoutControlItem_Flags.MinSize = new System.Drawing.Size(749, 100);
            this.layoutControlItem_Flags.Name = "layoutControlItem_Flags";
            this.layoutControlItem_Flags.Size = new System.Drawing.Size(975, 100);
            this.layoutControlItem_Flags.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Flags.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Flags.TextVisible = false;
            // 
            // UCDeviceInstallX2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCDeviceInstallX2";
            this.Size = new System.Drawing.Size(985, 608);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            this.layoutControlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInternalLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_More.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_More)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ControlPortProgrammer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ControlPortX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_InternalLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Flags)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        protected DevExpress.XtraEditors.LabelControl lblControlPortX2;
        protected DevExpress.XtraEditors.LabelControl lblControlPortProgrammer;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit_More;
        private DevExpress.XtraEditors.LabelControl lblDevice;
        protected DevExpress.XtraEditors.SimpleButton btnStartInstallation;
        protected DevExpress.XtraEditors.MemoEdit memoEditLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_More;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ControlPortProgrammer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ControlPortX2;
        private quabeNor.DeviceInstall.UCInstallFlags uFlags;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Flags;
        protected DevExpress.XtraEditors.MemoEdit memoEditInternalLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_InternalLog;
    }
}
