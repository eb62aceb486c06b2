/*
 * A DevExpress user control that edits the hue, brightness, contrast, saturation and gamma of an
 * ImageAdjustX2 object using five track bars, plus a check box for the object's Enabled flag. The
 * ImageAdjust setter binds the object once and copies its values into the controls while loadData
 * is raised. After that, each slider edit is scaled and written straight into the object. The
 * Reset button calls Reset on the object and reloads the sliders from it.
 */
using DevExpress.XtraEditors;
using quaviVia.Settings;
using System;

namespace quaviVia.Player.Effects
{
    public class PlayerImageAdjustX2:XtraUserControl
    {
        /// <summary>
        /// Bound settings object; it stays null until the setter is used, and every handler skips
        /// writing while it is null.
        /// </summary>
        private ImageAdjustX2 imageAdjust;
        /// <summary>
        /// Raised while the setter loads values into the controls, so change events fired by that
        /// loading do not write the same values back.
        /// </summary>
        private bool loadData;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private CheckEdit checkEdit_Adjust;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TrackBarControl trackBarControl_Brightness;
        private TrackBarControl trackBarControl_Hue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private TrackBarControl trackBarControl_Contrast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private TrackBarControl trackBarControl_Saturation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private TrackBarControl trackBarControl_Gamma;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private SimpleButton btnReset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Save;

        public ImageAdjustX2 ImageAdjust
        {
            set
            {
                // Binding happens only once; a later assignment is ignored while an object is
                // already held.
                if (imageAdjust == null)
                {
                    loadData = true;

                    imageAdjust = value;

                    // Assigning Checked may fire checkEdit_Adjust_CheckedChanged, which updates
                    // enabled state, but loadData stops it writing back.
                    checkEdit_Adjust.Checked = imageAdjust.Enabled;

                    SetTrackBarsValues();
                    // Called directly because CheckedChanged does not fire when Checked already
                    // equals the object's flag.
                    EnableDisableControls(imageAdjust.Enabled);

                    loadData = false;
                }
            }
        }

        public PlayerImageAdjustX2()
        {
            InitializeComponent();

            #region Settings for trackBar_Hue
            trackBarControl_Hue.Properties.Minimum = 0;
            trackBarControl_Hue.Properties.Maximum = 360;
            trackBarControl_Hue.Properties.TickFrequency = 60;
            #endregion

            #region Settings for trackBar_Brightness
            // Sliders hold integers scaled by the handler: brightness 0..200 maps to 0.0..2.0, so
            // 100 means 1.0; contrast matches, saturation 0..300 gives 0.0..3.0 and gamma 0..100
            // gives 0.0..10.0.
            trackBarControl_Brightness.Properties.Minimum = 0;
            trackBarControl_Brightness.Properties.Maximum = 200;
            trackBarControl_Brightness.Properties.TickFrequency = 100;
            #endregion

            #region Settings for trackBar_Contrast
            trackBarControl_Contrast.Properties.Minimum = 0;
            trackBarControl_Contrast.Properties.Maximum = 200;
            trackBarControl_Contrast.Properties.TickFrequency = 100;
            #endregion

            #region Settings for trackBar_Saturation
            trackBarControl_Saturation.Properties.Minimum = 0;
            trackBarControl_Saturation.Properties.Maximum = 300;
            trackBarControl_Saturation.Properties.TickFrequency = 100;
            #endregion

            #region Settings for trackBar_Gamma
            trackBarControl_Gamma.Properties.Minimum = 0;
            trackBarControl_Gamma.Properties.Maximum = 100;
            trackBarControl_Gamma.Properties.TickFrequency = 10;
            #endregion
        }

        private void checkEdit_Adjust_CheckedChanged(object sender, EventArgs e)
        {
            // Runs even during loading so the sliders' enabled state always follows the check box.
            EnableDisableControls(checkEdit_Adjust.Checked);

            if (!loadData && imageAdjust != null)
            {
                imageAdjust.Enabled = checkEdit_Adjust.Checked;
            }
        }

        /// <summary>
        /// Shared by all five track bars; the sender is matched to a setting by comparing control
        /// names.
        /// </summary>
        private void trackBarControl_EditValueChanged(object sender, EventArgs e)
        {
            if (!loadData && imageAdjust != null)
            {
                if (sender is TrackBarControl)
                {
                    var trackBar = (TrackBarControl)sender;

                    // Get value from trackBar
                    int value = Conversion.ToInteger(trackBar.EditValue, -1);

                    // -1 is the fallback passed to the conversion and lies outside every slider's
                    // range, so the edit is dropped.
                    if (value == -1)
                    {
                        return;
                    }

                    // Dividing a float keeps fractions: brightness 150 gives 1.5, whereas integer
                    // division would give 1.
                    float valueF = value;

                    #region Saving settings
                    if (trackBar.Name == trackBarControl_Hue.Name)
                    {
                        imageAdjust.Hue = value;
                    }
                    else if (trackBar.Name == trackBarControl_Brightness.Name)
                    {
                        imageAdjust.Brightness = valueF / 100;
                    }
                    else if (trackBar.Name == trackBarControl_Contrast.Name)
                    {
                        imageAdjust.Contrast = valueF / 100;
                    }
                    else if (trackBar.Name == trackBarControl_Saturation.Name)
                    {
                        imageAdjust.Saturation = valueF / 100;
                    }
                    else if (trackBar.Name == trackBarControl_Gamma.Name)
                    {
                        // Gamma uses tenths, so slider value 25 stores 2.5.
                        imageAdjust.Gamma = valueF / 10;
                    }
                    #endregion
                }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (imageAdjust != null)
            {
                imageAdjust.Reset();
                // loadData is not raised here, so each slider change fires EditValueChanged and
                // writes the reloaded value back into the object.
                SetTrackBarsValues();
            }
        }

        private void SetTrackBarsValues()
        {
            if (imageAdjust != null)
            {
                trackBarControl_Hue.Value = imageAdjust.Hue;
                // Inverse of the handler's scaling; the cast truncates, so brightness 1.234 shows
                // as 123.
                trackBarControl_Brightness.Value = (int)(imageAdjust.Brightness * 100);
                trackBarControl_Contrast.Value = (int)(imageAdjust.Contrast * 100);
                trackBarControl_Saturation.Value = (int)(imageAdjust.Saturation * 100);
                trackBarControl_Gamma.Value = (int)(imageAdjust.Gamma * 10);
            }
        }

        /// <summary>
        /// The check box is left enabled so the user can switch adjustment back on.
        /// </summary>
        private void EnableDisableControls(bool enable)
        {
            trackBarControl_Hue.Enabled = enable;
            trackBarControl_Brightness.Enabled = enable;
            trackBarControl_Contrast.Enabled = enable;
            trackBarControl_Saturation.Enabled = enable;
            trackBarControl_Gamma.Enabled = enable;
            btnReset.Enabled = enable;
        }

        /// <summary>
        /// Releases designer-created components before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code; it attaches the same EditValueChanged handler to every track bar,
        /// and that handler tells them apart by Name.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.trackBarControl_Gamma = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBarControl_Saturation = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBarControl_Contrast = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBarControl_Brightness = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBarControl_Hue = new DevExpress.XtraEditors.TrackBarControl();
            this.checkEdit_Adjust = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Save = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Gamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Gamma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Saturation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Contrast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Brightness.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Save)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnReset);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Gamma);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Saturation);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Contrast);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Brightness);
            this.layoutControlMain.Controls.Add(this.trackBarControl_Hue);
            this.layoutControlMain.Controls.Add(this.checkEdit_Adjust);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(312, 290);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(7, 255);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(146, 22);
            this.btnReset.StyleController = this.layoutControlMain;
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "Reset slides";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // trackBarControl_Gamma
            // 
            this.trackBarControl_Gamma.EditValue = null;
            this.trackBarControl_Gamma.Location = new System.Drawing.Point(60, 210);
            this.trackBarControl_Gamma.Name = "trackBarControl_Gamma";
            this.trackBarControl_Gamma.Size = new System.Drawing.Size(245, 45);
            this.trackBarControl_Gamma.StyleController = this.layoutControlMain;
            this.trackBarControl_Gamma.TabIndex = 9;
            this.trackBarControl_Gamma.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // trackBarControl_Saturation
            // 
            this.trackBarControl_Saturation.EditValue = null;
            this.trackBarControl_Saturation.Location = new System.Drawing.Point(60, 165);
            this.trackBarControl_Saturation.Name = "trackBarControl_Saturation";
            this.trackBarControl_Saturation.Size = new System.Drawing.Size(245, 45);
            this.trackBarControl_Saturation.StyleController = this.layoutControlMain;
            this.trackBarControl_Saturation.TabIndex = 8;
            this.trackBarControl_Saturation.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // trackBarControl_Contrast
            // 
            this.trackBarControl_Contrast.EditValue = null;
            this.trackBarControl_Contrast.Location = new System.Drawing.Point(60, 120);
            this.trackBarControl_Contrast.Name = "trackBarControl_Contrast";
            this.trackBarControl_Contrast.Size = new System.Drawing.Size(245, 45);
            this.trackBarControl_Contrast.StyleController = this.layoutControlMain;
            this.trackBarControl_Contrast.TabIndex = 7;
            this.trackBarControl_Contrast.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // trackBarControl_Brightness
            // 
            this.trackBarControl_Brightness.EditValue = null;
            this.trackBarControl_Brightness.Location = new System.Drawing.Point(60, 75);
            this.trackBarControl_Brightness.Name = "trackBarControl_Brightness";
            this.trackBarControl_Brightness.Size = new System.Drawing.Size(245, 45);
            this.trackBarControl_Brightness.StyleController = this.layoutControlMain;
            this.trackBarControl_Brightness.TabIndex = 6;
            this.trackBarControl_Brightness.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // trackBarControl_Hue
            // 
            this.trackBarControl_Hue.EditValue = null;
            this.trackBarControl_Hue.Location = new System.Drawing.Point(60, 30);
            this.trackBarControl_Hue.Name = "trackBarControl_Hue";
            this.trackBarControl_Hue.Size = new System.Drawing.Size(245, 45);
            this.trackBarControl_Hue.StyleController = this.layoutControlMain;
            this.trackBarControl_Hue.TabIndex = 5;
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
            this.checkEdit_Adjust.TabIndex = 4;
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
            this.layoutControlItem_Save});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(312, 312);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_Adjust;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(302, 23);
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
            this.layoutControlItem2.Size = new System.Drawing.Size(302, 45);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Hue";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.trackBarControl_Brightness;
            this.layoutControlItem3.CustomizationFormText = "Brightness";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(102, 45);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(302, 45);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Brightness";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.trackBarControl_Contrast;
            this.layoutControlItem4.CustomizationFormText = "Contrast";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(102, 45);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(302, 45);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Contrast";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.trackBarControl_Saturation;
            this.layoutControlItem5.CustomizationFormText = "Saturation";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(102, 45);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(302, 45);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Saturation";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.trackBarControl_Gamma;
            this.layoutControlItem6.CustomizationFormText = "Gamma";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(102, 45);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(302, 45);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Gamma";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem_Save
            // 
            this.layoutControlItem_Save.Control = this.btnReset;
            this.layoutControlItem_Save.CustomizationFormText = "layoutControlItem_Save";
            this.layoutControlItem_Save.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItem_Save.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem_Save.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem_Save.Name = "layoutControlItem_Save";
            this.layoutControlItem_Save.Size = new System.Drawing.Size(302, 32);
            this.layoutControlItem_Save.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Save.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Save.TextVisible = false;
            // 
            // PlayerImageAdjustX2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "PlayerImageAdjustX2";
            this.Size = new System.Drawing.Size(312, 290);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Gamma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Gamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Saturation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Contrast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Brightness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Brightness)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Save)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
