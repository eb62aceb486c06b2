/*
 * Runs a device installation window that passes its settings to a MainController and shows the
 * controller's progress in a UCDeviceInstallX3 control. The constructor creates the controller and
 * subscribes the form's handlers to its events, and each property setter forwards a value to it.
 * Each handler wraps its work in an Action and runs it through this.SafeInvoke. OnLoad either
 * opens the comm ports or hides them. When the controller raises OnSwitchLensFocus, the install
 * control is swapped for a UCLensFocusX3. That view's upload result decides whether the form
 * closes, and OnClosing blocks closing while an installation or a lens focus decision is still
 * pending.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using quabeNor.DeviceInstallX2;
using quabeNor.DeviceSettings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace quabeNor.DeviceInstallX3
{
    internal class FormDeviceInstallX3 : XtraForm
    {
        /// <summary>
        /// Created in the constructor right after InitializeComponent. Every setter and event
        /// accessor below forwards to it, and OnClosing disposes it.
        /// </summary>
        private MainController controller;
        /// <summary>
        /// Null until SwitchLensFocus swaps it in, and a non-null value stops a second swap.
        /// </summary>
        private UCLensFocusX3 uLensFocus;
        /// <summary>
        /// Last open state reported by the programmer port. The Start option is enabled only when
        /// this and portOpenedX3 are both true.
        /// </summary>
        private bool portOpenedProgrammer;
        private bool portOpenedX3;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in InitializeComponent and set to null once the lens focus view replaces it,
        /// which is why most handlers check it for null.
        /// </summary>
        private UCDeviceInstallX3 uDeviceInstall;

        #region Controller Properties
        /// <summary>
        /// Subscriptions go straight to the controller's event, so the form keeps no handler list
        /// of its own.
        /// </summary>
        public event MethodInvoker OnResetSerialNumber
        {
            add
            {
                controller.OnResetSerialNumber += value;
            }
            remove
            {
                controller.OnResetSerialNumber -= value;
            }
        }

        public event MethodInvoker OnPortChanged
        {
            add
            {
                controller.OnPortChanged += value;
            }
            remove
            {
                controller.OnPortChanged -= value;
            }
        }

        public bool ConnectAdminCenter
        {
            set
            {
                controller.ConnectAdminCenter = value;
            }
        }

        /// <summary>
        /// Writes one value to both internal-log flags, on the control (when it still exists) and
        /// on the controller.
        /// </summary>
        public bool WriteInternalLog
        {
            set
            {
                if (uDeviceInstall != null)
                {
                    uDeviceInstall.WriteInternalLog = value;
                    uDeviceInstall.WriteInternalLog2 = value;
                }
                controller.WriteInternalLog = value;
                controller.WriteInternalLog2 = value;
            }
        }

        public string ListenIP
        {
            set
            {
                controller.ListenIP = value;
            }
        }

        public string DeviceSerial
        {
            set
            {
                controller.DeviceSerial = value;
            }
        }

        public string DeviceIP
        {
            set
            {
                controller.DeviceIP = value;
            }
        }

        public string SubnetMask
        {
            set
            {
                controller.SubnetMask = value;
            }
        }

        public string ServerIP
        {
            set
            {
                controller.ServerIP = value;
            }
        }

        /// <summary>
        /// While the install control exists, the setter reads value.EnableLogInfo to toggle the
        /// control's more-info option, so callers pass a non-null settings object.
        /// </summary>
        public DeviceSettings.DeviceSettings UploadSettings
        {
            get
            {
                return controller.UploadSettings;
            }
            set
            {
                controller.UploadSettings = value;
                if (uDeviceInstall != null)
                    uDeviceInstall.EnableMoreInfo(value.EnableLogInfo);
            }
        }

        public bool FormatSdCard
        {
            set
            {
                controller.FormatSdCard = value;
            }
        }

        public int FormatSdCardTimeout
        {
            set
            {
                controller.FormatSdCardTimeout = value;
            }
        }

        /// <summary>
        /// Sets both the controller and the install control, so it is set while the install control
        /// is still shown.
        /// </summary>
        public bool SkipAosp
        {
            set
            {
                controller.SkipAosp = value;
                uDeviceInstall.SkipAosp = value;
            }
        }

        /// <summary>
        /// Sets the controller's current step, the control's install flags and the window caption.
        /// Any value other than Auto, Aosp or Firmware leaves the caption unchanged.
        /// </summary>
        public InstallationStepsX3 InstallationType
        {
            set
            {
                controller.SetCurrentStep = value;
                if (uDeviceInstall != null)
                    uDeviceInstall.SetInstallFlags(value);
                switch (value)
                {
                    case InstallationStepsX3.Auto:
                        Text = "Automatic Install";
                        break;
                    case InstallationStepsX3.Aosp:
                        Text = "Aosp Install";
                        break;
                    case InstallationStepsX3.Firmware:
                        Text = "Firmware Install";
                        break;
                }
            }
        }

        public DeviceTypeX3 DeviceType
        {
            set
            {
                controller.DeviceType = value;
            }
        }

        public string SerialPortNameProgrammer
        {
            set
            {
                controller.SerialPortNameProgrammer = value;
            }
        }

        public string SerialPortNameX3
        {
            set
            {
                controller.SerialPortNameX3 = value;
            }
        }

        public int SleepBeforeIgnitionOff
        {
            set
            {
                controller.SleepBeforeIgnitionOff = value;
            }
        }

        public int SleepAfterIgnitionOff
        {
            set
            {
                controller.SleepAfterIgnitionOff = value;
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because it creates uDeviceInstall, whose events are
        /// subscribed below.
        /// </summary>
        public FormDeviceInstallX3()
        {
            InitializeComponent();
            controller = new MainController();
            controller.SerialPortOpendedProgrammer += CheckPortStatusProgrammer;
            controller.SerialPortOpendedX3 += CheckPortStatusX3;
            controller.OnWriteStatus += WriteStatus;
            controller.OnWriteFlagStatus += WriteFlagStatus;
            controller.OnWriteLog += WriteLog;
            controller.OnWriteInternalLog += WriteLogInternal;
            controller.OnWriteInternalLog2 += WriteLogInternal2;
            controller.OnSwitchLensFocus += SwitchLensFocus;
            // Changes the caption only when comm ports are configured, telling the user the
            // programmer is being closed.
            controller.OnDisposing += delegate()
            {
                Action act = delegate()
                {
                    if (controller.CommPortsConfigured)
                    {
                        Text = "Closing the programmer... Please wait !";
                    }
                };
                this.SafeInvoke(act);
            };
            // The control's start request goes straight to the controller, which runs the
            // installation.
            uDeviceInstall.OnStartInstallation += delegate()
            {
                controller.StartInstallation();
            };
            // Shows the log settings at the current mouse position, and does nothing while
            // UploadSettings is null.
            uDeviceInstall.OnOpenMoreInfo += delegate()
            {
                if (UploadSettings != null)
                {
                    UploadSettings.ShowLogSettings(Control.MousePosition);
                }
            };
        }

        /// <summary>
        /// With configured ports, the Start option stays off until both port events report open.
        /// Without them the port UI is hidden and Start is enabled at once. Device settings go to
        /// the control in both cases.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (controller.CommPortsConfigured)
            {
                controller.OpenCommPorts();
            }
            else
            {
                uDeviceInstall.HideCommPorts();
                uDeviceInstall.AllowStartInstallation = true;
            }
            uDeviceInstall.SetDeviceSettings(controller.DeviceSettings);
        }

        /// <summary>
        /// Three outcomes. While Installing, answering No cancels the close and keeps the
        /// controller, and Yes disposes it. While LensFocusStarted the close is always cancelled
        /// until OK or NOT OK is chosen. In any other state the lens stream is closed if that view
        /// exists, and the controller is disposed.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (controller.InstallationStatus == InstallationStatusTypeX3.Installing)
            {
                DialogResult resLog = MessageBox.Show("The installation is not finished! Are you sure you want to cancel it?",
                    "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resLog == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    controller.Dispose();
                }
            }
            else if (controller.InstallationStatus == InstallationStatusTypeX3.LensFocusStarted)
            {
                string info = "Please decide the Lens Focus status (OK or NOT OK)";
                MessageBox.Show(info);
                e.Cancel = true;
                return;
            }
            else
            {
                if (uLensFocus != null)
                {
                    uLensFocus.CloseStream();
                }
                controller.Dispose();
            }
        }

        /// <summary>
        /// Records the programmer port state and re-evaluates Start, except during an installation,
        /// so that a port event then cannot re-enable it. Example: the programmer reports true
        /// while the X3 port is still false, so Start is disabled; a later X3 true report enables
        /// it.
        /// </summary>
        private void CheckPortStatusProgrammer(object sender, StatusEventArgs e)
        {
            Action act = delegate()
            {
                if (uDeviceInstall != null && controller.CommPortsConfigured)
                {
                    portOpenedProgrammer = e.status;
                    uDeviceInstall.SetCommPortProgrammer(e.status, controller.SerialPortSettingsProgrammer);
                    if (controller.InstallationStatus != InstallationStatusTypeX3.Installing)
                    {
                        uDeviceInstall.AllowStartInstallation = (portOpenedProgrammer && portOpenedX3);
                    }
                }
            };
            this.SafeInvoke(act);
        }

        /// <summary>
        /// Counterpart of CheckPortStatusProgrammer for the X3 port. It shares the same two flags,
        /// so either event can enable Start.
        /// </summary>
        private void CheckPortStatusX3(object sender, StatusEventArgs e)
        {
            Action act = delegate()
            {
                if (uDeviceInstall != null && controller.CommPortsConfigured)
                {
                    portOpenedX3 = e.status;
                    uDeviceInstall.SetCommPortX3(e.status, controller.SerialPortSettingsX3);
                    if (controller.InstallationStatus != InstallationStatusTypeX3.Installing)
                    {
                        uDeviceInstall.AllowStartInstallation = (portOpenedProgrammer && portOpenedX3);
                    }
                }
            };
            this.SafeInvoke(act);
        }

        /// <summary>
        /// Forwards log text to the control. After the lens focus swap the control is null and the
        /// messages are dropped.
        /// </summary>
        private void WriteLog(object sender, LogEventArgs e)
        {
            Action act = delegate()
            {
                if (uDeviceInstall != null)
                {
                    uDeviceInstall.WriteLog(e.log);
                }
            };
            this.SafeInvoke(act);
        }

        /// <summary>
        /// Same forwarding as WriteLog, for the first internal log channel.
        /// </summary>
        private void WriteLogInternal(object sender, LogEventArgs e)
        {
            Action act = delegate()
            {
                if (uDeviceInstall != null)
                {
                    uDeviceInstall.WriteLogInternal(e.log);
                }
            };
            this.SafeInvoke(act);
        }

        /// <summary>
        /// Same forwarding as WriteLog, for the second internal log channel.
        /// </summary>
        private void WriteLogInternal2(object sender, LogEventArgs e)
        {
            Action act = delegate()
            {
                if (uDeviceInstall != null)
                {
                    uDeviceInstall.WriteLogInternal2(e.log);
                }
            };
            this.SafeInvoke(act);
        }

        /// <summary>
        /// Passes the flag type and its status to the control so it can show that step's state.
        /// </summary>
        private void WriteFlagStatus(object sender, FlagEventArgs e)
        {
            Action act = delegate()
            {
                if (uDeviceInstall != null)
                {
                    uDeviceInstall.WriteFlagStatus(e.flagType, e.flagStatus);
                }
            };
            this.SafeInvoke(act);
        }

        /// <summary>
        /// Ignores the status value in e and always re-enables Start on the install control.
        /// </summary>
        private void WriteStatus(object sender, StatusEventArgs e)
        {
            Action act = delegate()
            {
                if (uDeviceInstall != null)
                {
                    uDeviceInstall.AllowStartInstallation = true;
                }
            };
            this.SafeInvoke(act);
        }

        /// <summary>
        /// The null check runs before SafeInvoke, so once the lens view exists, repeated events
        /// return at once. Inside, the install control is removed and disposed before the lens view
        /// is added, and the lens view gets the controller's Adb, device settings and remote IP
        /// before its configured event is subscribed.
        /// </summary>
        private void SwitchLensFocus()
        {
            if (uLensFocus != null)
            {
                return;
            }
            Action act = delegate()
            {
                Controls.Remove(uDeviceInstall);
                uDeviceInstall.Dispose();
                uDeviceInstall = null;
                uLensFocus = new UCLensFocusX3();
                uLensFocus.Adb = controller.Adb;
                uLensFocus.Dock = DockStyle.Fill;
                Controls.Add(uLensFocus);
                uLensFocus.SetDeviceSettings(controller.DeviceSettings);
                uLensFocus.IpAddress = controller.RemoteIP;
                uLensFocus.OnLensFocusConfigured += LensFocusConfigured;
                Text = "Lens Focus";
            };
            this.SafeInvoke(act);
        }

        /// <summary>
        /// Awaits the controller's upload. On failure the lens view is told, the message includes
        /// LastError when it is non-empty, and the form stays open for another try. On success
        /// Close runs OnClosing, which still cancels if the controller status is LensFocusStarted.
        /// </summary>
        private async void LensFocusConfigured(object sender, LensFocusConfiguredArgs args)
        {
            bool result = await controller.LensFocusConfiguredAsync(args);
            if (!result)
            {
                if (uLensFocus != null)
                {
                    uLensFocus.DataUploadedFailed();
                }
                string response = "Unable to upload data in Admin Center !" + Environment.NewLine;
                if (controller.LastError != string.Empty)
                {
                    response += "Error: " + controller.LastError + Environment.NewLine;
                }
                response += "Please check your Internet Connection and try again !";
                WaitDialog.Hide();
                MessageBox.Show(response);
            }
            else
            {
                WaitDialog.Hide();
                Close();
            }
        }

        /// <summary>
        /// Disposes only the designer components. The controller is disposed in OnClosing, not
        /// here.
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
        /// Creates the install control filling the client area and sets the form to open centered
        /// and maximized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceInstallX3));
            this.uDeviceInstall = new quabeNor.DeviceInstallX3.UCDeviceInstallX3();
            this.SuspendLayout();
            this.uDeviceInstall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uDeviceInstall.Location = new System.Drawing.Point(0, 0);
            this.uDeviceInstall.Name = "uDeviceInstall";
            this.uDeviceInstall.Size = new System.Drawing.Size(956, 580);
            this.uDeviceInstall.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 580);
            this.Controls.Add(this.uDeviceInstall);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDeviceInstallX3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Install";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
    }
}
