/*
 * Shows the manual install steps as a column of buttons, and each click hands the controller an
 * install module to run, or for Back to RMA a main module. The device type decides which install
 * buttons show and, through their Tag, which module they send. Disabled placeholder buttons fill
 * the slots of hidden install buttons. ArrangeButtons stacks the buttons top-down by advancing a
 * shared y position and uses controller.MainModule to pick the extra buttons. The serial number
 * state turns the main buttons on and off, except in automatic mode.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;

namespace quabeNor.Main
{
    internal partial class UCInstallManual : UCInstallBase
    {
        public UCInstallManual()
        {
            InitializeComponent();

            btnAutoInstall.Visible = false;

            // The designer widths (280, 98, 109, 35, 42) are all replaced, placeholders included,
            // so every button in the column has the same width and a height of 50.
            btnAutoInstall.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnInstallBootLoader.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnInstallKernel.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnInstallFileSystem.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnDeviceConfig.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnEventTest.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnDriverKey.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnGsm.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnSettings.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnWiki.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnBackToRma.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnInstallBootLoaderFake.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnInstallKernelFake.Size = new System.Drawing.Size(C_Button_Width, 50);
            btnInstallFileSystemFake.Size = new System.Drawing.Size(C_Button_Width, 50);

            btnAutoInstall.Click += (param0, param1) =>
            {
                controller.InstallModule = InstallModules.AutomaticInstall;
            };
            btnInstallBootLoader.Click += (param0, param1) =>
            {
                // A null Tag means the default manual bootloader module. DeviceTypeChanged sets
                // Tag to ManualAospX3 for X3, so the same button then sends that module instead.
                // The cast needs Tag to hold an InstallModules value.
                if (btnInstallBootLoader.Tag == null) 
                    controller.InstallModule = InstallModules.ManualBootLoader;
                else
                    controller.InstallModule = (InstallModules) btnInstallBootLoader.Tag;
            };
            btnInstallKernel.Click += (param0, param1) =>
            {
                if (btnInstallKernel.Tag == null) 
                    controller.InstallModule = InstallModules.ManualKernel;
                else 
                    controller.InstallModule = (InstallModules) btnInstallKernel.Tag;
            };
            // The file system button has no Tag check, so it always sends ManualFileSystem.
            btnInstallFileSystem.Click += (param0, param1) =>
            {
                controller.InstallModule = InstallModules.ManualFileSystem;
            };
            btnDeviceConfig.Click += (param0, param1) =>
            {
                controller.InstallModule = InstallModules.ManualCameraConfig;
            };
            btnEventTest.Click += (param0, param1) =>
            {
                controller.InstallModule = InstallModules.EventTest;
            };
            btnDriverKey.Click += (param0, param1) =>
            {
                controller.InstallModule = InstallModules.DriverKey;
            };
            btnGsm.Click += (param0, param1) =>
            {
                controller.InstallModule = InstallModules.Gsm;
            };
            // These start hidden. ArrangeButtons later sets their visibility from the main module.
            btnDriverKey.Visible = false;
            btnGsm.Visible = false;

            // The designer leaves the placeholders without text. They stay disabled and only show
            // when DeviceTypeChanged hides the matching real button.
            btnInstallBootLoaderFake.Text = "Install Bootloader (not applicable)";
            btnInstallKernelFake.Text = "Install Kernel (not applicable)";
            btnInstallFileSystemFake.Text = "Install File System and App (not applicable)";

            btnInstallBootLoaderFake.Enabled = false;
            btnInstallKernelFake.Enabled = false;
            btnInstallFileSystemFake.Enabled = false;
            btnInstallBootLoaderFake.Visible = false;
            btnInstallKernelFake.Visible = false;
            btnInstallFileSystemFake.Visible = false;

            btnSettings.Click += (param0, param1) =>
            {
                controller.InstallModule = InstallModules.Settings;
            };
            btnWiki.Click += (param0, param1) =>
            {
                controller.InstallModule = InstallModules.Wiki;
            };
            btnWiki.Visible = false;

            // This stays hidden until ComesFromRma shows it. ArrangeButtons only places it once it
            // is visible.
            btnBackToRma.Visible = false;
            btnBackToRma.Click += (param0, param1) =>
            {
                controller.MainModule = MainModules.RmaBack;
            };

            // With no argument this takes the null branch: all three install buttons show, so all
            // placeholders stay hidden, and Text and Tag keep their designer values.
            DeviceTypeChanged();

            // Buttons start disabled until a serial number passes validation.
            EnableDisableButtons(false);
        }

        #region Event handler

        /// <summary>
        /// Example for X2: only the bootloader button shows. Kernel and file system are hidden, so
        /// the last three lines make their two placeholders visible. A value that matches no branch
        /// leaves visibility as it was, but the placeholder sync still runs.
        /// </summary>
        protected override void DeviceTypeChanged(DeviceTypeFactory? deviceType = null)
        {
            if (deviceType == null)
            {
                btnInstallBootLoader.Visible = true;
                btnInstallKernel.Visible = true;
                btnInstallFileSystem.Visible = true;
            } else if (deviceType.Value == DeviceTypeFactory.X1)
            {
                btnInstallBootLoader.Visible = true;
                btnInstallKernel.Visible = true;
                btnInstallFileSystem.Visible = true;
                btnInstallBootLoader.Text = "Install Bootloader";
                btnInstallKernel.Text = "Install Kernel";
                btnInstallBootLoader.Tag = null;
                btnInstallKernel.Tag = null;
            }
            else if (deviceType.Value == DeviceTypeFactory.X2)
            {
                btnInstallBootLoader.Visible = true;
                btnInstallKernel.Visible = false;
                btnInstallFileSystem.Visible = false;
                btnInstallBootLoader.Text = "Install Bootloader";
                btnInstallBootLoader.Tag = null;
            }
            else if (deviceType.Value == DeviceTypeFactory.X3)
            {
                btnInstallBootLoader.Visible = true;
                btnInstallKernel.Visible = true;
                btnInstallFileSystem.Visible = false;
                btnInstallBootLoader.Text = "Install Aosp";
                btnInstallKernel.Text = "Install Firmware";
                btnInstallBootLoader.Tag = InstallModules.ManualAospX3;
                btnInstallKernel.Tag = InstallModules.ManualFirmwareX3;
            }

            // Each placeholder mirrors its real button, so exactly one of each pair is visible.
            // ArrangeButtons relies on this.
            btnInstallBootLoaderFake.Visible = !btnInstallBootLoader.Visible;
            btnInstallKernelFake.Visible = !btnInstallKernel.Visible;
            btnInstallFileSystemFake.Visible = !btnInstallFileSystem.Visible;
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Each placed button moves startY down by its height plus a gap of 10, and the caller gets
        /// back the y below the last button. Example: startY 100 and height 50 put auto install at
        /// 100, bootloader at 160 and kernel at 220, and so on.
        /// </summary>
        protected override void ArrangeButtons(int startX, ref int startY)
        {
            // Without a controller, auto install shows while driver key, GSM and wiki stay hidden.
            bool isRma = true;
            bool isDevelopment = false;
            bool isDevelopmentWiki = false;
            bool invertedWiki = false;

            if (controller != null)
            {
                // Development mode counts as RMA here, so auto install also shows there.
                isRma = controller.MainModule == MainModules.BrivedorDevelopment ||
                        controller.MainModule == MainModules.Rma ||
                        controller.MainModule == MainModules.RmaBack;

                // These two flags share one condition, and the wiki flag is its opposite. In
                // development mode driver key and GSM show and wiki is hidden; in any other mode
                // wiki shows and the other two are hidden.
                isDevelopment = controller.MainModule == MainModules.BrivedorDevelopment;

                isDevelopmentWiki = controller.MainModule == MainModules.BrivedorDevelopment;
                
                invertedWiki = controller.MainModule != MainModules.BrivedorDevelopment;
            }

            //Start button
            if (isRma)
            {
                btnAutoInstall.Visible = true;
                btnAutoInstall.Location = new System.Drawing.Point(startX, startY);
                startY += btnAutoInstall.Height + 10;
            }
            else
            {
                btnAutoInstall.Visible = false;
            }

            //Install button
            if (btnInstallBootLoader.Visible)
            {
                btnInstallBootLoader.Location = new System.Drawing.Point(startX, startY);
                startY += btnInstallBootLoader.Height + 10;
            }
            else
            {
                btnInstallBootLoaderFake.Location = new System.Drawing.Point(startX, startY);
                startY += btnInstallBootLoaderFake.Height + 10;
            }
            if (btnInstallKernel.Visible)
            {
                btnInstallKernel.Location = new System.Drawing.Point(startX, startY);
                startY += btnInstallKernel.Height + 10;
            }
            else
            {
                btnInstallKernelFake.Location = new System.Drawing.Point(startX, startY);
                startY += btnInstallKernelFake.Height + 10;
            }
            if (btnInstallFileSystem.Visible)
            {
                btnInstallFileSystem.Location = new System.Drawing.Point(startX, startY);
                startY += btnInstallFileSystem.Height + 10;
            }
            else
            {
                btnInstallFileSystemFake.Location = new System.Drawing.Point(startX, startY);
                startY += btnInstallFileSystemFake.Height + 10;
            }
            
            // Device config, event test and settings are always placed, whatever the mode.
            btnDeviceConfig.Location = new System.Drawing.Point(startX, startY);
            startY += btnDeviceConfig.Height + 10;
            btnEventTest.Location = new System.Drawing.Point(startX, startY);
            startY += btnEventTest.Height + 10;
            btnDriverKey.Visible = isDevelopment;
            if (btnDriverKey.Visible)
            {
                btnDriverKey.Location = new System.Drawing.Point(startX, startY);
                startY += btnDriverKey.Height + 10;
            }
            btnGsm.Visible = isDevelopmentWiki;
            if (btnGsm.Visible)
            {
                btnGsm.Location = new System.Drawing.Point(startX, startY);
                startY += btnGsm.Height + 10;
            }
            btnSettings.Location = new System.Drawing.Point(startX, startY);
            startY += btnSettings.Height + 10;
            btnWiki.Visible = invertedWiki;
            if (btnWiki.Visible)
            {
                btnWiki.Location = new System.Drawing.Point(startX, startY);
                startY += btnWiki.Height + 10;
            }
            // Visibility comes from ComesFromRma, not from the main module checks above.
            if (btnBackToRma.Visible)
            {
                btnBackToRma.Location = new System.Drawing.Point(startX, startY);
                startY += btnBackToRma.Height + 10;
            }
        }

        /// <summary>
        /// The base handler runs first, then the main buttons follow the validation result.
        /// </summary>
        protected override void SerialNumberValidated(bool validated, string serialNumber)
        {
            base.SerialNumberValidated(validated, serialNumber);
            EnableDisableButtons(validated);
        }

        /// <summary>
        /// After the base reset clears the serial number, the main buttons go back to disabled.
        /// </summary>
        protected override void ResetSerialNumber()
        {
            base.ResetSerialNumber();
            EnableDisableButtons(false);
        }

        /// <summary>
        /// When coming from RMA, the serial number field is locked and the return button is shown
        /// before the base handling runs.
        /// </summary>
        protected override void ComesFromRma()
        {
            textEdit_SerialNumber.Enabled = false;
            btnBackToRma.Visible = true;

            base.ComesFromRma();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Only auto install, the three install buttons and device config are toggled here. Event
        /// test, settings and the rest keep their state. A missing controller counts as manual
        /// mode, while automatic mode skips the change entirely, so buttons keep whatever state
        /// they had.
        /// </summary>
        private void EnableDisableButtons(bool enable)
        {
            if (controller == null || !controller.IsAutomaticMode)
            {
                this.SafeInvoke(() =>
                {
                    btnAutoInstall.Enabled = enable;
                    btnInstallBootLoader.Enabled = enable;
                    btnInstallKernel.Enabled = enable;
                    btnInstallFileSystem.Enabled = enable;
                    btnDeviceConfig.Enabled = enable;
                }, true);
            }
        }

        #endregion
    }
}
