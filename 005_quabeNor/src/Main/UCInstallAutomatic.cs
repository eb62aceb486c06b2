/*
 * Shows a panel of buttons that each point the shared controller at one install module, with the
 * auto-install button's text listing the steps for the current device type. The constructor sizes
 * the buttons, wires their clicks, fills in the default text and disables buttons until a serial
 * number is validated. Overrides of base hooks for device type, layout, validation and reset keep
 * text, positions and enabled state in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using quaviVia.Settings;


namespace quabeNor.Main
{
    internal partial class UCInstallAutomatic : UCInstallBase
    {
        public UCInstallAutomatic()
        {
            InitializeComponent();

            // sizes
            btnAutoInstall.Size = new Size(C_Button_Width, 170);
            btnLensFocus.Size = new Size(C_Button_Width, 50);
            btnEventTest.Size = new Size(C_Button_Width, 50);
            btnSettings.Size = new Size(C_Button_Width, 50);
            btnWiki.Size = new Size(C_Button_Width, 50);

            // links
            btnAutoInstall.Click += (sender, e) => {
                // Each handler only assigns the controller's module; controller is read when the
                // click fires, not when the handler is attached.
                controller.InstallModule = InstallModules.AutomaticInstall;
            };

            btnLensFocus.Click += (sender, e) => {
                controller.InstallModule = InstallModules.LensFocus;
            };

            btnEventTest.Click += (sender, e) => {
                controller.InstallModule = InstallModules.EventTest;
            };

            btnSettings.Click += (sender, e) => {
                controller.InstallModule = InstallModules.Settings;
            };

            btnWiki.Click += (sender, e) => {
                controller.InstallModule = InstallModules.Wiki;
            };

            // Content
            DeviceTypeChanged(null);

            // Disable Controls as long as Serialnumber not entered
            EnableDisableButtons(false);
        }


        /// <summary>
        /// A null device type yields the same step list as X1, so the constructor's null call shows
        /// the X1 steps; any other unmatched type leaves only the heading and two blank lines.
        /// </summary>
        protected override void DeviceTypeChanged(DeviceTypeFactory? deviceType)
        {
            var buttonText = "Auto Install" + Environment.NewLine + Environment.NewLine;
            if (deviceType == null || deviceType == DeviceTypeFactory.X1)
            {
                buttonText += "Bootloader" + Environment.NewLine;
                buttonText += "Kernel" + Environment.NewLine;
                buttonText += "File System and App" + Environment.NewLine;
                buttonText += "Device Config and AC Sync";
            }
            else if (deviceType == DeviceTypeFactory.X2)
            {
                buttonText += "Bootloader" + Environment.NewLine;
                buttonText += "Device Config and AC Sync";
            }
            else if (deviceType == DeviceTypeFactory.X3)
            {
                // When MainSettings.SkipAospX3 is set, the Aosp step is left out of the X3 list.
                if (!MainSettings.SkipAospX3)
                {
                    buttonText += "Aosp" + Environment.NewLine;
                }

                buttonText += "Firmware" + Environment.NewLine;
                buttonText += "Device Config and AC Sync";
            }

            btnAutoInstall.Text = buttonText;
        }


        /// <summary>
        /// Example with startY 116: auto install at 116, lens focus at 296, event test at 356,
        /// settings at 426 after the wider 20 gap, wiki at 486, and startY returns 546.
        /// </summary>
        protected override void ArrangeButtons(int startX, ref int startY)
        {
            // set location and startY
            btnAutoInstall.Location = new Point(startX, startY);
            startY = startY + btnAutoInstall.Height + 10;
            btnLensFocus.Location = new Point(startX, startY);
            startY = startY + btnLensFocus.Height + 10;
            btnEventTest.Location = new Point(startX, startY);
            startY = startY + btnEventTest.Height + 20;
            btnSettings.Location = new Point(startX, startY);
            startY = startY + btnSettings.Height + 10;
            btnWiki.Location = new Point(startX, startY);
            startY = startY + btnWiki.Height + 10;
        }


        protected override void SerialNumberValidated(bool validated, string serialNumber)
        {
            // Base handling runs first, then the buttons follow the validation result.
            base.SerialNumberValidated(validated, serialNumber);
            EnableDisableButtons(validated);
        }


        protected override void ResetSerialNumber()
        {
            base.ResetSerialNumber();
            EnableDisableButtons(false);
        }


        private void EnableDisableButtons(bool enable)
        {
            // With no controller yet, as during construction, the buttons are always updated;
            // otherwise only in automatic mode.
            bool updateUi = true;
            if (controller != null)
            {
                updateUi = controller.IsAutomaticMode;
            }

            if (updateUi)
            {
                // Only auto install and lens focus are toggled; event test, settings and wiki stay
                // usable without a serial number.
                Action enableDisable = () =>
                {
                    btnAutoInstall.Enabled = enable;
                    btnLensFocus.Enabled = enable;
                };

                this.SafeInvoke(enableDisable, true);
            }
        }
    }
}
