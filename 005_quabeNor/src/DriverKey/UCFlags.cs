/*
 * Shows progress for two configuration steps as swappable status images, with two help pictures
 * beside them. ShowFlag resolves the step to one of two picture editors and the status to an
 * image. Any step other than DriverKey lands on the LED picture. Any status other than Wait, Start
 * or OK shows the failed image. The two help items start hidden and exclude each other: showing
 * either one hides the other. ResetFlags hides both help items and puts both steps back to Wait.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quabeNor.Properties;


namespace quabeNor.DriverKey  {
    internal partial class UCFlags : XtraUserControl {
        /// <summary>
        /// Write-only; the LED item and its 20-pixel spacer are toggled together so hiding the
        /// indicator leaves no stray gap.
        /// </summary>
        public bool ShowLedValidation {
            set {
                layoutControlItem_ValidateLed.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_ValidateLed.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Same pairing as ShowLedValidation, for the 180-wide driver key item and its 20-pixel
        /// spacer.
        /// </summary>
        public bool ShowDriverIdValidation {
            set {
                layoutControlItem_ValidateDriverKey.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_ValidateDriverKey.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public UCFlags() {
            InitializeComponent();

            // Both help pictures stay hidden until a caller explicitly shows one.
            layoutControlItem_DriverKeyHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_LedHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Any exception from the lookup or image assignment is swallowed, so a failed update keeps
        /// the previous image.
        /// </summary>
        public void ShowFlag(ConfigurationSteps step, FlagStatus flagStatus) {
            try {
                PictureEdit pictureEdit = GetPictureEdit(step);
                pictureEdit.Image = GetImage(flagStatus);
            } catch {}
        }
        public void ResetFlags() {
            // Restores the single-space caption the designer assigns.
            layoutControlItem_DriverKeyHelp.Text = " ";
            layoutControlItem_DriverKeyHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_LedHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            ShowFlag(ConfigurationSteps.DriverKey, FlagStatus.Wait);
            ShowFlag(ConfigurationSteps.LedOn, FlagStatus.Wait);
        }
        public void ShowHideDriverKeyHelp(bool show) {
            // With show false, both help items end up hidden.
            if(layoutControlItem_LedHelp.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never) {
                layoutControlItem_LedHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            layoutControlItem_DriverKeyHelp.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        public void ShowDriverKeyHelp(string message) {
            // Only changes the caption drawn above the help picture; visibility is left unchanged.
            layoutControlItem_DriverKeyHelp.Text = message;
        }
        public void ShowHideLedHelp(bool show) {
            if (layoutControlItem_DriverKeyHelp.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never) {
                layoutControlItem_DriverKeyHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            layoutControlItem_LedHelp.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private PictureEdit GetPictureEdit(ConfigurationSteps step) {
            return step == ConfigurationSteps.DriverKey ? pictureEdit_ValidateDriverKey : pictureEdit_ValidateLed;
        }
        
        private static Image GetImage(FlagStatus flagStatus) {
            if (flagStatus == FlagStatus.Wait) {
                return Resources.install_wait;
            } else if (flagStatus == FlagStatus.Start) {
                return Resources.install_start;
            } else if (flagStatus == FlagStatus.OK) {
                return Resources.install_ok;
            } else {
                // Any status not matched above, including unexpected values, falls through to the
                // failed image.
                return Resources.install_failed;
            }
        }
    }
}
