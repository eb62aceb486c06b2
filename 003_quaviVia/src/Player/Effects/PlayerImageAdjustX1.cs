/*
 * Lets the user edit the fields of an ImageAdjustX1 through a checkbox, six track bars and a reset
 * button. The ImageAdjust setter attaches the model once and copies its values into the controls.
 * The shared change handlers then write each edit back to that model, with some values scaled. The
 * loadData flag is raised while the controls are being filled, so their change events do not echo
 * the loaded values back into the model.
 */
using System;
using DevExpress.XtraEditors;
using quaviVia.Settings;

namespace quaviVia.Player.Effects
{
    public partial class PlayerImageAdjustX1 : XtraUserControl
    {
        /// <summary>
        /// Stays null until the ImageAdjust setter runs, and every handler does nothing to the
        /// model until then.
        /// </summary>
        private ImageAdjustX1 imageAdjust;

        /// <summary>
        /// True only inside the ImageAdjust setter, while the model's values are being pushed into
        /// the controls.
        /// </summary>
        private bool loadData;

        public ImageAdjustX1 ImageAdjust
        {
            set
            {
                // Only the first assignment takes effect, so later assignments of another model
                // are ignored.
                if (imageAdjust == null)
                {
                    loadData = true;

                    imageAdjust = value;

                    checkEdit_Adjust.Checked = imageAdjust.Enabled;

                    SetTrackBarsValues();
                    EnableDisableControls(imageAdjust.Enabled);

                    loadData = false;
                }
            }
        }

        /// <summary>
        /// The ranges are set here, after InitializeComponent. Saturation, Lightness, Alpha and
        /// Contrast are percent values that the handler divides by 100, so Lightness -100..100 maps
        /// to -1.0..1.0 and Contrast 0..200 maps to 0.0..2.0.
        /// </summary>
        public PlayerImageAdjustX1()
        {
            InitializeComponent();

            trackBarControl_Hue.Properties.Minimum = 0;
            trackBarControl_Hue.Properties.Maximum = 359;
            trackBarControl_Hue.Properties.TickFrequency = 60;

            trackBarControl_Saturation.Properties.Minimum = 0;
            trackBarControl_Saturation.Properties.Maximum = 100;
            trackBarControl_Saturation.Properties.TickFrequency = 50;

            trackBarControl_Lightness.Properties.Minimum = -100;
            trackBarControl_Lightness.Properties.Maximum = 100;
            trackBarControl_Lightness.Properties.TickFrequency = 100;

            trackBarControl_Alpha.Properties.Minimum = 0;
            trackBarControl_Alpha.Properties.Maximum = 100;
            trackBarControl_Alpha.Properties.TickFrequency = 50;

            trackBarControl_Brightness.Properties.Minimum = -255;
            trackBarControl_Brightness.Properties.Maximum = 255;
            trackBarControl_Brightness.Properties.TickFrequency = 100;

            trackBarControl_Contrast.Properties.Minimum = 0;
            trackBarControl_Contrast.Properties.Maximum = 200;
            trackBarControl_Contrast.Properties.TickFrequency = 100;
        }

        private void checkEdit_Adjust_CheckedChanged(object sender, EventArgs e)
        {
            // The controls follow the checkbox even during loading; only the write to the model is
            // suppressed.
            EnableDisableControls(checkEdit_Adjust.Checked);

            if ((loadData) || (imageAdjust == null))
                return;

            imageAdjust.Enabled = checkEdit_Adjust.Checked;
        }

        private void trackBarControl_EditValueChanged(object sender, EventArgs e)
        {
            if ((loadData) || (imageAdjust == null))
                return;

            if(sender is TrackBarControl)
            {
                var trackBar = (TrackBarControl)sender;

                // -1000 lies below every bar's minimum (the lowest is -255), so it can only mean
                // the value could not be converted.
                var val = Conversion.ToInteger(trackBar.EditValue, -1000);
                if (val == -1000)
                    return;

                var newVal = (double)val;

                // One handler serves all six bars, so the sender is identified by comparing
                // control names.
                if(trackBar.Name == trackBarControl_Hue.Name)
                {
                    imageAdjust.Hue = val;
                }
                else if (trackBar.Name == trackBarControl_Saturation.Name)
                {
                    // A bar value of 55 becomes 0.55.
                    imageAdjust.Saturation = newVal / 100;
                }
                else if (trackBar.Name == trackBarControl_Lightness.Name)
                {
                    imageAdjust.Lightness = newVal / 100;
                }
                else if (trackBar.Name == trackBarControl_Alpha.Name)
                {
                    imageAdjust.Alpha = newVal / 100;
                }
                else if (trackBar.Name == trackBarControl_Brightness.Name)
                {
                    imageAdjust.Brightness = val;
                }
                else if (trackBar.Name == trackBarControl_Contrast.Name)
                {
                    imageAdjust.Contrast = newVal / 100;
                }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if(imageAdjust != null)
            {
                // loadData is not set here, so any change events raised while the bars are
                // refreshed go through to imageAdjust.
                imageAdjust.Reset();
                SetTrackBarsValues();
            }
        }

        private void SetTrackBarsValues()
        {
            if(imageAdjust != null)
            {
                trackBarControl_Hue.Value = imageAdjust.Hue;
                // The int cast truncates, so a model value of 0.555 shows as 55, and writing it
                // back stores 0.55.
                trackBarControl_Saturation.Value = (int)(imageAdjust.Saturation * 100);
                trackBarControl_Lightness.Value = (int)(imageAdjust.Lightness * 100);
                trackBarControl_Alpha.Value = (int)(imageAdjust.Alpha * 100);
                trackBarControl_Brightness.Value = imageAdjust.Brightness;
                trackBarControl_Contrast.Value = (int)(imageAdjust.Contrast * 100);
            }
        }

        /// <summary>
        /// Leaves the checkbox itself enabled, so the user can always switch the adjustment back
        /// on.
        /// </summary>
        private void EnableDisableControls(bool enable)
        {
            trackBarControl_Hue.Enabled = enable;
            trackBarControl_Saturation.Enabled = enable;
            trackBarControl_Lightness.Enabled = enable;
            trackBarControl_Alpha.Enabled = enable;
            trackBarControl_Brightness.Enabled = enable;
            trackBarControl_Contrast.Enabled = enable;
            btnReset.Enabled = enable;
        }
    }
}
