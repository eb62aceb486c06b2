using DevExpress.XtraLayout;

namespace quaviVia.Player.Effects
{
    partial class PlayerImageAdjustX1
    {

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Adjust;
        private LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TrackBarControl trackBarControl_Hue;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TrackBarControl trackBarControl_Saturation;
        private LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TrackBarControl trackBarControl_Lightness;
        private LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TrackBarControl trackBarControl_Alpha;
        private LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TrackBarControl trackBarControl_Brightness;
        private LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TrackBarControl trackBarControl_Contrast;
        private LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private LayoutControlItem layoutControlItem8;

        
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
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.trackBarControl_Contrast = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBarControl_Brightness = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBarControl_Alpha = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBarControl_Lightness = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBarControl_Saturation = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBarControl_Hue = new DevExpress.XtraEditors.TrackBarControl();
            this.checkEdit_Adjust = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Contrast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Brightness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Alpha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Lightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Lightness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Saturation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Hue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Hue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Adjust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnReset);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Contrast);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Brightness);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Alpha);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Lightness);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Saturation);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Hue);
            this.layoutControlMain.Controls.Add(this.checkEdit_Adjust);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(310, 336);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(7, 300);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(146, 22);
            this.btnReset.StyleController = this.layoutControlMain;
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "Reset slides";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // trackBarControl_Contrast
            // 
            this.trackBarControl_Contrast.EditValue = null;
            this.trackBarControl_Contrast.Location = new System.Drawing.Point(60, 255);
            this.trackBarControl_Contrast.Name = "trackBarControl_Contrast";
            this.trackBarControl_Contrast.Size = new System.Drawing.Size(243, 45);
            this.trackBarControl_Contrast.StyleController = this.layoutControlMain;
            this.trackBarControl_Contrast.TabIndex = 8;
            this.trackBarControl_Contrast.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // trackBarControl_Brightness
            // 
            this.trackBarControl_Brightness.EditValue = null;
            this.trackBarControl_Brightness.Location = new System.Drawing.Point(60, 210);
            this.trackBarControl_Brightness.Name = "trackBarControl_Brightness";
            this.trackBarControl_Brightness.Size = new System.Drawing.Size(243, 45);
            this.trackBarControl_Brightness.StyleController = this.layoutControlMain;
            this.trackBarControl_Brightness.TabIndex = 7;
            this.trackBarControl_Brightness.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // trackBarControl_Alpha
            // 
            this.trackBarControl_Alpha.EditValue = null;
            this.trackBarControl_Alpha.Location = new System.Drawing.Point(60, 165);
            this.trackBarControl_Alpha.Name = "trackBarControl_Alpha";
            this.trackBarControl_Alpha.Size = new System.Drawing.Size(243, 45);
            this.trackBarControl_Alpha.StyleController = this.layoutControlMain;
            this.trackBarControl_Alpha.TabIndex = 9;
            this.trackBarControl_Alpha.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // trackBarControl_Lightness
            // 
            this.trackBarControl_Lightness.EditValue = null;
            this.trackBarControl_Lightness.Location = new System.Drawing.Point(60, 120);
            this.trackBarControl_Lightness.Name = "trackBarControl_Lightness";
            this.trackBarControl_Lightness.Size = new System.Drawing.Size(243, 45);
            this.trackBarControl_Lightness.StyleController = this.layoutControlMain;
            this.trackBarControl_Lightness.TabIndex = 8;
            this.trackBarControl_Lightness.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // trackBarControl_Saturation
            // 
            this.trackBarControl_Saturation.EditValue = null;
            this.trackBarControl_Saturation.Location = new System.Drawing.Point(60, 75);
            this.trackBarControl_Saturation.Name = "trackBarControl_Saturation";
            this.trackBarControl_Saturation.Size = new System.Drawing.Size(243, 45);
            this.trackBarControl_Saturation.StyleController = this.layoutControlMain;
            this.trackBarControl_Saturation.TabIndex = 7;
            this.trackBarControl_Saturation.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // trackBarControl_Hue
            // 
            this.trackBarControl_Hue.EditValue = null;
            this.trackBarControl_Hue.Location = new System.Drawing.Point(60, 30);
            this.trackBarControl_Hue.Name = "trackBarControl_Hue";
            this.trackBarControl_Hue.Size = new System.Drawing.Size(243, 45);
            this.trackBarControl_Hue.StyleController = this.layoutControlMain;
            this.trackBarControl_Hue.TabIndex = 6;
            this.trackBarControl_Hue.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // checkEdit_Adjust
            // 
            this.checkEdit_Adjust.AutoSizeInLayoutControl = true;
            this.checkEdit_Adjust.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_Adjust.Name = "checkEdit_Adjust";
            this.checkEdit_Adjust.Properties.Caption = "Image adjust";
            this.checkEdit_Adjust.Size = new System.Drawing.Size(85, 19);
            this.checkEdit_Adjust.StyleController = this.layoutControlMain;
            this.checkEdit_Adjust.TabIndex = 5;
            this.checkEdit_Adjust.CheckedChanged += new System.EventHandler(this.checkEdit_Adjust_CheckedChanged);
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
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(310, 360);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_Adjust;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(300, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.trackBarControl_Hue;
            this.layoutControlItem2.CustomizationFormText = "Hue";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(102, 45);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 45);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Hue";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.trackBarControl_Saturation;
            this.layoutControlItem3.CustomizationFormText = "Saturation";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(102, 45);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 45);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Saturation";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.trackBarControl_Lightness;
            this.layoutControlItem4.CustomizationFormText = "Lightness";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(102, 45);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(300, 45);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Lightness";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.trackBarControl_Alpha;
            this.layoutControlItem5.CustomizationFormText = "Alpha";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(102, 45);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(300, 45);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Alpha";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.trackBarControl_Brightness;
            this.layoutControlItem6.CustomizationFormText = "Brightness";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(102, 45);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(300, 45);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Brightness";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.trackBarControl_Contrast;
            this.layoutControlItem7.CustomizationFormText = "Contrast";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(102, 45);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(300, 45);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Contrast";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnReset;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 293);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(300, 33);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // PlayerImageAdjustX1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "PlayerImageAdjustX1";
            this.Size = new System.Drawing.Size(310, 336);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Contrast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Brightness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Alpha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Lightness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Lightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Saturation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Hue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Hue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Adjust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
