/*
 * Settings panel that edits the two stages of a smooth filter held by a player action: a Gaussian
 * sharpen stage and a brightness/contrast stage. The constructor copies each stage's enabled flag,
 * limits and current values into checkboxes and track bars, and only then subscribes the change
 * handlers. Each handler writes the changed control's value back into its stage and asks the
 * player to refresh the action. The stage properties are re-read on every access, so a handler
 * works on whatever camera action the player action holds at that moment. The delete button
 * removes the action from the player.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using jalbeNex.PlayerActions;

using quaviVia.EventEditor.Player;

namespace quaviVia.EventEditor.Filters
{
    /// <summary>
    /// The base class supplies the playerAction and player fields used throughout.
    /// </summary>
    internal class EventFiltersSettingsSmooth : EventFiltersSettingsBase
    {
        private IContainer components;
        private GroupControl groupControl1;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private TrackBarControl trackBarControl_Amount;
        private TrackBarControl trackBarControl_Sigma;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private TrackBarControl trackBarControl_Threshold;
        private LayoutControlItem layoutControlItem3;
        private TrackBarControl trackBarControl_Contrast;
        private LayoutControlItem layoutControlItem4;
        private TrackBarControl trackBarControl_Brightness;
        private LayoutControlItem layoutControlItem5;
        private CheckEdit checkEdit_Sharpen;
        private CheckEdit checkEdit_Transformations;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private SimpleButton btnDelete;
        private LayoutControlItem layoutControlItem8;

        /// <summary>
        /// The as-cast yields null when the camera action is not a FilterSmooth. The
        /// null-conditionals below carry that null through to both stages, and the constructor and
        /// handlers check for it.
        /// </summary>
        private FilterSmooth filterSmooth => playerAction.CameraAction as FilterSmooth;

        private GaussianSharp gaussianSharp => filterSmooth?.gaussianSharp;

        private BrightnessContrast brightnessContrast => filterSmooth?.brightnessContrast;

        public EventFiltersSettingsSmooth(PlayerAction playerAction, EventPlayer player)
            : base(playerAction, player)
        {
            InitializeComponent();

            if (gaussianSharp != null)
            {
                checkEdit_Sharpen.Checked = gaussianSharp.Enabled;

                // Track bars hold integers, so fractional settings are scaled by 10. For example,
                // a sigma of 1.5 becomes 15, and limits of 0.5 to 5.0 become 5 to 50. The cast
                // truncates, so digits beyond one tenth are dropped.
                trackBarControl_Sigma.Properties.Minimum = (int)(gaussianSharp.MinSigma * 10.0);
                trackBarControl_Sigma.Properties.Maximum = (int)(gaussianSharp.MaxSigma * 10.0);
                trackBarControl_Sigma.Value = (int)(gaussianSharp.Sigma * 10.0);

                trackBarControl_Amount.Properties.Minimum = (int)(gaussianSharp.MinAmount * 10.0);
                trackBarControl_Amount.Properties.Maximum = (int)(gaussianSharp.MaxAmount * 10.0);
                trackBarControl_Amount.Value = (int)(gaussianSharp.Amount * 10.0);

                trackBarControl_Threshold.Properties.Minimum = (int)(gaussianSharp.MinThreshold * 10.0);
                trackBarControl_Threshold.Properties.Maximum = (int)(gaussianSharp.MaxThreshold * 10.0);
                trackBarControl_Threshold.Value = (int)(gaussianSharp.Threshold * 10.0);

                // The sliders are usable only while the stage is enabled.
                trackBarControl_Sigma.Enabled = checkEdit_Sharpen.Checked;
                trackBarControl_Amount.Enabled = checkEdit_Sharpen.Checked;
                trackBarControl_Threshold.Enabled = checkEdit_Sharpen.Checked;
            }

            // Subscribing after the values are loaded keeps the initial setup from writing back
            // into the filter or triggering refreshes. The handlers are attached even when the
            // stage is null, and in that case they return at once.
            checkEdit_Sharpen.CheckedChanged += GaussianChanged;
            trackBarControl_Sigma.ValueChanged += GaussianChanged;
            trackBarControl_Amount.ValueChanged += GaussianChanged;
            trackBarControl_Threshold.ValueChanged += GaussianChanged;

            if (brightnessContrast != null)
            {
                checkEdit_Transformations.Checked = brightnessContrast.Enabled;

                trackBarControl_Contrast.Properties.Minimum = (int)(brightnessContrast.MinContrast * 10.0);
                trackBarControl_Contrast.Properties.Maximum = (int)(brightnessContrast.MaxContrast * 10.0);
                trackBarControl_Contrast.Value = (int)(brightnessContrast.Contrast * 10.0);

                // Brightness is not scaled, unlike contrast. It is cast straight to int, so a
                // brightness of 12.7 shows as 12.
                trackBarControl_Brightness.Properties.Minimum = (int)brightnessContrast.MinBrightness;
                trackBarControl_Brightness.Properties.Maximum = (int)brightnessContrast.MaxBrightness;
                trackBarControl_Brightness.Value = (int)brightnessContrast.Brightness;

                trackBarControl_Contrast.Enabled = checkEdit_Transformations.Checked;
                trackBarControl_Brightness.Enabled = checkEdit_Transformations.Checked;
            }

            checkEdit_Transformations.CheckedChanged += BrightnessContrastChanged;
            trackBarControl_Contrast.ValueChanged += BrightnessContrastChanged;
            trackBarControl_Brightness.ValueChanged += BrightnessContrastChanged;

            btnDelete.Click += DeleteFilter;
        }

        /// <summary>
        /// One handler serves the sharpen checkbox and its three sliders, and the sender decides
        /// which property is written.
        /// </summary>
        private void GaussianChanged(object sender, EventArgs e)
        {
            if (gaussianSharp == null)
                return;

            if (sender.Equals(checkEdit_Sharpen))
            {
                gaussianSharp.Enabled = checkEdit_Sharpen.Checked;

                trackBarControl_Sigma.Enabled = checkEdit_Sharpen.Checked;
                trackBarControl_Amount.Enabled = checkEdit_Sharpen.Checked;
                trackBarControl_Threshold.Enabled = checkEdit_Sharpen.Checked;
            }

            // Dividing by 10.0 undoes the constructor's scaling, so slider value 15 sets sigma to
            // 1.5.
            if (sender.Equals(trackBarControl_Sigma))
                gaussianSharp.Sigma = trackBarControl_Sigma.Value / 10.0;

            if (sender.Equals(trackBarControl_Amount))
                gaussianSharp.Amount = trackBarControl_Amount.Value / 10.0;

            if (sender.Equals(trackBarControl_Threshold))
                gaussianSharp.Threshold = trackBarControl_Threshold.Value / 10.0;

            // The refresh runs after every change from any of the four controls.
            player.RefreshAction(playerAction);

        }

        /// <summary>
        /// Mirrors the Gaussian handler for the contrast and brightness controls.
        /// </summary>
        private void BrightnessContrastChanged(object sender, EventArgs e)
        {
            if (brightnessContrast == null)
                return;

            if (sender.Equals(checkEdit_Transformations))
            {
                brightnessContrast.Enabled = checkEdit_Transformations.Checked;

                trackBarControl_Contrast.Enabled = checkEdit_Transformations.Checked;
                trackBarControl_Brightness.Enabled = checkEdit_Transformations.Checked;
            }

            if (sender.Equals(trackBarControl_Contrast))
                brightnessContrast.Contrast = trackBarControl_Contrast.Value / 10.0;

            // The brightness slider value is written unscaled, matching the constructor.
            if (sender.Equals(trackBarControl_Brightness))
                brightnessContrast.Brightness = trackBarControl_Brightness.Value;

            player.RefreshAction(playerAction);
        }

        private void DeleteFilter(object sender, EventArgs e)
        {
            player.RemoveAction(playerAction, true);
        }

        /// <summary>
        /// Releases the designer container, if one exists, before the base class disposes the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box, the layout and the controls. The layout items for the sigma and
        /// threshold sliders are set to never be visible, so only the factor slider appears under
        /// the sharpen checkbox, although all three remain wired to the handler.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl1 = new GroupControl();
            layoutControlMain = new LayoutControl();
            btnDelete = new SimpleButton();
            checkEdit_Sharpen = new CheckEdit();
            checkEdit_Transformations = new CheckEdit();
            trackBarControl_Brightness = new TrackBarControl();
            trackBarControl_Contrast = new TrackBarControl();
            trackBarControl_Threshold = new TrackBarControl();
            trackBarControl_Amount = new TrackBarControl();
            trackBarControl_Sigma = new TrackBarControl();
            layoutControlGroupMain = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlMain).BeginInit();
            layoutControlMain.SuspendLayout();
            ((ISupportInitialize)checkEdit_Sharpen.Properties).BeginInit();
            ((ISupportInitialize)checkEdit_Transformations.Properties).BeginInit();
            ((ISupportInitialize)trackBarControl_Brightness).BeginInit();
            ((ISupportInitialize)trackBarControl_Brightness.Properties).BeginInit();
            ((ISupportInitialize)trackBarControl_Contrast).BeginInit();
            ((ISupportInitialize)trackBarControl_Contrast.Properties).BeginInit();
            ((ISupportInitialize)trackBarControl_Threshold).BeginInit();
            ((ISupportInitialize)trackBarControl_Threshold.Properties).BeginInit();
            ((ISupportInitialize)trackBarControl_Amount).BeginInit();
            ((ISupportInitialize)trackBarControl_Amount.Properties).BeginInit();
            ((ISupportInitialize)trackBarControl_Sigma).BeginInit();
            ((ISupportInitialize)trackBarControl_Sigma.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroupMain).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            SuspendLayout();

            groupControl1.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(layoutControlMain);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(188, 256);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Smooth Settings";

            layoutControlMain.Controls.Add(btnDelete);
            layoutControlMain.Controls.Add(checkEdit_Sharpen);
            layoutControlMain.Controls.Add(checkEdit_Transformations);
            layoutControlMain.Controls.Add(trackBarControl_Brightness);
            layoutControlMain.Controls.Add(trackBarControl_Contrast);
            layoutControlMain.Controls.Add(trackBarControl_Threshold);
            layoutControlMain.Controls.Add(trackBarControl_Amount);
            layoutControlMain.Controls.Add(trackBarControl_Sigma);
            layoutControlMain.Dock = DockStyle.Fill;
            layoutControlMain.Location = new Point(2, 20);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.Root = layoutControlGroupMain;
            layoutControlMain.Size = new Size(184, 234);
            layoutControlMain.TabIndex = 0;
            layoutControlMain.Text = "layoutControl1";

            btnDelete.Location = new Point(7, 203);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(146, 22);
            btnDelete.StyleController = layoutControlMain;
            btnDelete.TabIndex = 12;
            btnDelete.Text = "Delete Filter";

            checkEdit_Sharpen.AutoSizeInLayoutControl = true;
            checkEdit_Sharpen.Location = new Point(7, 90);
            checkEdit_Sharpen.Name = "checkEdit_Sharpen";
            checkEdit_Sharpen.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            checkEdit_Sharpen.Properties.Appearance.Options.UseFont = true;
            checkEdit_Sharpen.Properties.Caption = "Sharpen";
            checkEdit_Sharpen.Size = new Size(69, 19);
            checkEdit_Sharpen.StyleController = layoutControlMain;
            checkEdit_Sharpen.TabIndex = 11;

            checkEdit_Transformations.AutoSizeInLayoutControl = true;
            checkEdit_Transformations.Location = new Point(7, 7);
            checkEdit_Transformations.Name = "checkEdit_Transformations";
            checkEdit_Transformations.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            checkEdit_Transformations.Properties.Appearance.Options.UseFont = true;
            checkEdit_Transformations.Properties.Caption = "Contrast / brightness";
            checkEdit_Transformations.Size = new Size(143, 19);
            checkEdit_Transformations.StyleController = layoutControlMain;
            checkEdit_Transformations.TabIndex = 10;

            trackBarControl_Brightness.EditValue = null;
            trackBarControl_Brightness.Location = new Point(60, 60);
            trackBarControl_Brightness.Name = "trackBarControl_Brightness";
            trackBarControl_Brightness.Properties.LabelAppearance.Options.UseTextOptions = true;
            trackBarControl_Brightness.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            trackBarControl_Brightness.Properties.TickStyle = TickStyle.None;
            trackBarControl_Brightness.Size = new Size(117, 45);
            trackBarControl_Brightness.StyleController = layoutControlMain;
            trackBarControl_Brightness.TabIndex = 9;

            trackBarControl_Contrast.EditValue = null;
            trackBarControl_Contrast.Location = new Point(60, 30);
            trackBarControl_Contrast.Name = "trackBarControl_Contrast";
            trackBarControl_Contrast.Properties.LabelAppearance.Options.UseTextOptions = true;
            trackBarControl_Contrast.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            trackBarControl_Contrast.Properties.TickStyle = TickStyle.None;
            trackBarControl_Contrast.Size = new Size(117, 45);
            trackBarControl_Contrast.StyleController = layoutControlMain;
            trackBarControl_Contrast.TabIndex = 8;

            trackBarControl_Threshold.EditValue = null;
            trackBarControl_Threshold.Location = new Point(60, 173);
            trackBarControl_Threshold.Name = "trackBarControl_Threshold";
            trackBarControl_Threshold.Properties.LabelAppearance.Options.UseTextOptions = true;
            trackBarControl_Threshold.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            trackBarControl_Threshold.Properties.TickStyle = TickStyle.None;
            trackBarControl_Threshold.Size = new Size(117, 45);
            trackBarControl_Threshold.StyleController = layoutControlMain;
            trackBarControl_Threshold.TabIndex = 7;

            trackBarControl_Amount.EditValue = null;
            trackBarControl_Amount.Location = new Point(60, 143);
            trackBarControl_Amount.Name = "trackBarControl_Amount";
            trackBarControl_Amount.Properties.LabelAppearance.Options.UseTextOptions = true;
            trackBarControl_Amount.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            trackBarControl_Amount.Properties.TickStyle = TickStyle.None;
            trackBarControl_Amount.Size = new Size(117, 45);
            trackBarControl_Amount.StyleController = layoutControlMain;
            trackBarControl_Amount.TabIndex = 6;

            trackBarControl_Sigma.EditValue = null;
            trackBarControl_Sigma.Location = new Point(60, 113);
            trackBarControl_Sigma.Name = "trackBarControl_Sigma";
            trackBarControl_Sigma.Properties.LabelAppearance.Options.UseTextOptions = true;
            trackBarControl_Sigma.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            trackBarControl_Sigma.Properties.TickStyle = TickStyle.None;
            trackBarControl_Sigma.Size = new Size(117, 45);
            trackBarControl_Sigma.StyleController = layoutControlMain;
            trackBarControl_Sigma.TabIndex = 5;

            layoutControlGroupMain.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroupMain.GroupBordersVisible = false;
            layoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem4,
                layoutControlItem5,
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem8});
            layoutControlGroupMain.Location = new Point(0, 0);
            layoutControlGroupMain.Name = "layoutControlGroupMain";
            layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroupMain.Size = new Size(184, 234);
            layoutControlGroupMain.TextVisible = false;

            layoutControlItem1.Control = trackBarControl_Sigma;
            layoutControlItem1.Location = new Point(0, 106);
            layoutControlItem1.MaxSize = new Size(0, 30);
            layoutControlItem1.MinSize = new Size(80, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(174, 30);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Sigma";
            layoutControlItem1.TextSize = new Size(50, 13);
            layoutControlItem1.Visibility = LayoutVisibility.Never;

            layoutControlItem2.Control = trackBarControl_Amount;
            layoutControlItem2.Location = new Point(0, 136);
            layoutControlItem2.MaxSize = new Size(0, 30);
            layoutControlItem2.MinSize = new Size(89, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(174, 30);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Factor";
            layoutControlItem2.TextSize = new Size(50, 13);

            layoutControlItem3.Control = trackBarControl_Threshold;
            layoutControlItem3.Location = new Point(0, 166);
            layoutControlItem3.MaxSize = new Size(0, 30);
            layoutControlItem3.MinSize = new Size(99, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(174, 30);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Threshold";
            layoutControlItem3.TextSize = new Size(50, 13);
            layoutControlItem3.Visibility = LayoutVisibility.Never;

            layoutControlItem4.Control = trackBarControl_Contrast;
            layoutControlItem4.Location = new Point(0, 23);
            layoutControlItem4.MaxSize = new Size(0, 30);
            layoutControlItem4.MinSize = new Size(102, 30);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(174, 30);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.Text = "Contrast";
            layoutControlItem4.TextSize = new Size(50, 13);

            layoutControlItem5.Control = trackBarControl_Brightness;
            layoutControlItem5.Location = new Point(0, 53);
            layoutControlItem5.MaxSize = new Size(0, 30);
            layoutControlItem5.MinSize = new Size(102, 30);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(174, 30);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.Text = "Brightness";
            layoutControlItem5.TextSize = new Size(50, 13);

            layoutControlItem6.Control = checkEdit_Transformations;
            layoutControlItem6.Location = new Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(174, 23);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;

            layoutControlItem7.Control = checkEdit_Sharpen;
            layoutControlItem7.Location = new Point(0, 83);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(174, 23);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;

            layoutControlItem8.Control = btnDelete;
            layoutControlItem8.Location = new Point(0, 196);
            layoutControlItem8.MaxSize = new Size(150, 26);
            layoutControlItem8.MinSize = new Size(150, 26);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(174, 28);
            layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupControl1);
            Name = "EventFiltersSettingsSmooth";
            Size = new Size(188, 256);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlMain).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)checkEdit_Sharpen.Properties).EndInit();
            ((ISupportInitialize)checkEdit_Transformations.Properties).EndInit();
            ((ISupportInitialize)trackBarControl_Brightness.Properties).EndInit();
            ((ISupportInitialize)trackBarControl_Brightness).EndInit();
            ((ISupportInitialize)trackBarControl_Contrast.Properties).EndInit();
            ((ISupportInitialize)trackBarControl_Contrast).EndInit();
            ((ISupportInitialize)trackBarControl_Threshold.Properties).EndInit();
            ((ISupportInitialize)trackBarControl_Threshold).EndInit();
            ((ISupportInitialize)trackBarControl_Amount.Properties).EndInit();
            ((ISupportInitialize)trackBarControl_Amount).EndInit();
            ((ISupportInitialize)trackBarControl_Sigma.Properties).EndInit();
            ((ISupportInitialize)trackBarControl_Sigma).EndInit();
            ((ISupportInitialize)layoutControlGroupMain).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ResumeLayout(false);
        }
    }
}
