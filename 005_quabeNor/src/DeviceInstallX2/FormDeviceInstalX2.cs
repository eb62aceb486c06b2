/*
 * Hosts the installation screen. The form forwards each setting a caller gives it to a
 * MainController, relays the controller's events to the install control, and later swaps that
 * control for the lens focus control. Handlers for controller events wrap their UI work in an
 * action and run it through ControlExt.SafeInvoke. After the swap uDeviceInstall is null, which is
 * why the handlers and setters check it first. The form closes only when the controller is neither
 * installing nor waiting for a lens focus decision, and closing disposes the controller.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;
using quaviVia.Settings;

namespace quabeNor.DeviceInstallX2
{
    internal partial class FormDeviceInstalX2 : XtraForm
    {
        /// <summary>
        /// The subscription is stored on the controller, not on the form, so handlers receive the
        /// controller's raises directly.
        /// </summary>
        public event MethodInvoker OnResetSerialNumber
        {
            add { controller.OnResetSerialNumber += value; }
            remove { controller.OnResetSerialNumber -= value; }
        }

        public event MethodInvoker OnPortChanged
        {
            add { controller.OnPortChanged += value; }
            remove { controller.OnPortChanged -= value; }
        }

        //
        //The Admin Center is connected
        //
        public bool ConnectAdminCenter { set { controller.ConnectAdminCenter = value; } }

        //
        //Method to enable/disable write internal log
        //
        public bool WriteInternalLog
        {
            // The flag goes to both the install control and the controller; after the switch to
            // lens focus, only the controller receives it.
            set
            {
                if (uDeviceInstall != null)
                {
                    uDeviceInstall.WriteInternalLog = value;
                }
                controller.WriteInternalLog = value;
            }
        }

        //
        //The computer IP address
        //
        public string ListenIP { set { controller.ListenIP = value; } }

        //
        //The serial number of device
        //
        public string DeviceSerial { set { controller.DeviceSerial = value; } }

        //
        //The IP address of device
        //
        public string DeviceIP { set { controller.DeviceIP = value; } }

        //
        //The subnet mask of device
        //
        public string SubnetMask { set { controller.SubnetMask = value; } }

        //
        //The server IP address
        //
        public string ServerIP { set { controller.ServerIP = value; } }

        //
        //The settings for upload log
        //
        public DeviceSettings.DeviceSettings UploadSettings
        {
            get
            {
                return this.controller.UploadSettings;
            }
            // The controller keeps the settings; the install control only learns whether the
            // more-info option is enabled.
            set
            {
                this.controller.UploadSettings = value;
                if (uDeviceInstall != null)
                {
                    uDeviceInstall.EnableMoreInfo(value.EnableLogInfo);
                }
                
            }
        }

        //
        //Enable validation for GPS connected
        //
        public bool ValidateGpsConnected { set { controller.ValidateGpsConnected = value; } }
        
        //
        //Enable validation for IO Ports
        //
        public bool ValidateIOPorts { set { controller.ValidateIOPorts = value; } }

        //
        //Enable format SD card
        //
        public bool FormatSdCard { set { controller.FormatSdCard = value; } }

        //
        //Set timeout in seconds for format SD card
        //
        public int FormatSdCardTimeout { set { controller.FormatSdCardTimeout = value; } }

        //
        //Set the step for installation type (Automatic, BootLoader, Device Config)
        //
        public InstallationStepsX2 InstallationType
        {
            // The controller maps Auto to a bootloader start with automatic chaining. Only Auto
            // and BootLoader change the title; any other step keeps the title set by
            // InitializeComponent.
            set
            {
                controller.SetCurrentStep = value;
                if (uDeviceInstall != null)
                {
                    uDeviceInstall.SetInstallFlags(value);
                }
                if (value == InstallationStepsX2.Auto)
                {
                    this.Text = "Automatic Install";
                }
                else if (value == InstallationStepsX2.BootLoader)
                {
                    this.Text = "Bootloader Install";
                }
            }
        }

        //
        //The com port name for BootLoaderprogrammer
        //
        public string SerialPortNameProgrammer { set { controller.SerialPortNameProgrammer = value; } }

        //
        //The com port name for BootLoaderX2
        //
        public string SerialPortNameX2 { set { controller.SerialPortNameX2 = value; } }


        private MainController controller;
        private UCLensFocusX2 uLensFocus;

        private bool portOpenedProgrammer;
        private bool portOpenedX2;

        /// <summary>
        /// InitializeComponent must run first because the uDeviceInstall subscriptions below need
        /// the control it creates, and the controller must exist before its events are wired.
        /// </summary>
        public FormDeviceInstalX2()
        {
            InitializeComponent();

            controller = new MainController();
            //Events from controller
            this.controller.SerialPortOpendedProgrammer += CheckPortStatusProgrammer;
            this.controller.SerialPortOpendedX2 += CheckPortStatusX2;
            this.controller.OnWriteStatus += WriteStatus;
            this.controller.OnWriteFlagStatus += WriteFlagStatus;
            this.controller.OnWriteLog += WriteLog;
            this.controller.OnWriteInternalLog += WriteLogInternal;
            this.controller.OnSwitchLensFocus += SwitchLensFocus;
            // Shows a wait title while the controller disposes, going through SafeInvoke like the
            // other handlers.
            this.controller.OnDisposing += () => { ControlExt.SafeInvoke(this, new Action(() => { this.Text = "Closing the programmer... Please wait !"; }), true); };

            //Events from install user control
            this.uDeviceInstall.OnStartInstallation += () => this.controller.StartInstallation();
            // UploadSettings stays null until a caller sets it, so the settings popup is shown at
            // the mouse position only when it exists.
            this.uDeviceInstall.OnOpenMoreInfo += () => 
            {
                if (UploadSettings != null)
                {
                    UploadSettings.ShowLogSettings(Control.MousePosition);
                }
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Ports are opened once the form loads, after the constructor, so port names given
            // through the setters above are already on the controller.
            this.controller.OpenCommPorts();
            this.uDeviceInstall.SetDeviceSettings(this.controller.DeviceSettings);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // base.OnClosing runs first, so other Closing subscribers see the event before these
            // checks may cancel it.
            base.OnClosing(e);

            // Cancelling leaves the controller and ports untouched, so the running step carries
            // on.
            if (this.controller.InstallationStatus == InstallationStatusTypeX2.Installing)
            {
                MessageBox.Show("Not now !");
                e.Cancel = true;
                return;
            }

            if (this.controller.InstallationStatus == InstallationStatusTypeX2.LensFocusStarted)
            {
                string mess = "Please decide the Lens Focus status (OK or NOT OK)";
                MessageBox.Show(mess);
                e.Cancel = true;
                return;
            }

            // The stream is closed before the controller is disposed; uLensFocus is non-null only
            // after SwitchLensFocus has run.
            if (this.uLensFocus != null)
            {
                this.uLensFocus.CloseStream();                
            }

            this.controller.Dispose();                       
        }

        //
        //Check if the port programmer is opened
        //
        private void CheckPortStatusProgrammer(object sender, StatusEventArgs e)
        {
            Action act = new Action(() =>
                {
                    if (this.uDeviceInstall != null)
                    {
                        // Both flags must be true to enable Start. Example: if the programmer port
                        // reports open while the X2 port is still false, Start stays disabled
                        // until the X2 event also reports true. During an installation the button
                        // is left alone, so a port event cannot re-enable it mid-run.
                        portOpenedProgrammer = e.status;
                        this.uDeviceInstall.SetCommPortProgrammer(e.status, controller.SerialPortSettingsProgrammer);
                        if (controller.InstallationStatus != InstallationStatusTypeX2.Installing)
                        {
                            this.uDeviceInstall.AllowStartInstallation = portOpenedProgrammer && portOpenedX2;
                        }
                    }
                });

            ControlExt.SafeInvoke(this, act, true);
        }

        //
        //Check if the port X2 is opened
        //
        private void CheckPortStatusX2(object sender, StatusEventArgs e)
        {
            Action act = new Action(() =>
                {
                    if (this.uDeviceInstall != null)
                    {
                        // Mirrors CheckPortStatusProgrammer for the X2 port and shares the same
                        // two flags.
                        portOpenedX2 = e.status;
                        this.uDeviceInstall.SetCommPortX2(e.status, controller.SerialPortSettingsX2);
                        if (controller.InstallationStatus != InstallationStatusTypeX2.Installing)
                        {
                            this.uDeviceInstall.AllowStartInstallation = portOpenedProgrammer && portOpenedX2;
                        }
                    }
                });

            ControlExt.SafeInvoke(this, act, true);
        }

        //
        //Write log
        //
        private void WriteLog(object sender, LogEventArgs e)
        {
            Action act = new Action(() =>
                {
                    if (this.uDeviceInstall != null)
                    {
                        this.uDeviceInstall.WriteLog(e.log);
                    }
                    
                    
                });

            ControlExt.SafeInvoke(this, act, true);
        }

        //
        //Write Log only for internal use
        //
        private void WriteLogInternal(object sender, LogEventArgs e)
        {
            Action act = new Action(() =>
                {
                    if (this.uDeviceInstall != null)
                    {
                        this.uDeviceInstall.WriteLogInternal(e.log);
                    }
                    
                });

            ControlExt.SafeInvoke(this, act, true);
        }

        //
        //Write flag status
        //
        private void WriteFlagStatus(object sender, FlagEventArgs e)
        {
            Action act = new Action(() =>
            {
                if (this.uDeviceInstall != null)
                {
                    this.uDeviceInstall.WriteFlagStatus(e.flagType, e.flagStatus);
                }

            });

            ControlExt.SafeInvoke(this, act, true);
        }
        

        //
        //Write installation status
        //
        private void WriteStatus(object sender, StatusEventArgs e)
        {
            Action act = new Action(() =>
            {
                if (this.uDeviceInstall != null)
                {
                    // Start is re-enabled whatever e.status holds, so the user can start again
                    // after a failed run as well as after a successful one.
                    this.uDeviceInstall.AllowStartInstallation = true;
                }                
            });

            ControlExt.SafeInvoke(this, act, true);
        }


        //
        //Switch to Lens focus user control
        //
        private void SwitchLensFocus()
        {
            // Checked outside the action, so a repeated request is dropped before anything is
            // queued.
            if (this.uLensFocus != null)
            {
                return;
            }

            Action act = new Action(() =>
            {
                //remove the old uCDeviceInstall
                this.Controls.Remove(this.uDeviceInstall);
                // The install control is disposed and set to null here, which is why the other
                // handlers test uDeviceInstall for null before use.
                this.uDeviceInstall.Dispose();
                this.uDeviceInstall = null;

                //add new uCLensFocus
                this.uLensFocus = new UCLensFocusX2();
                this.uLensFocus.Dock = DockStyle.Fill;
                this.Controls.Add(this.uLensFocus);

                this.uLensFocus.SetDeviceSettings(controller.DeviceSettings);
                // The control gets the controller's RemoteIP and device settings, and reports its
                // OK or NOT OK result through LensFocusConfigured.
                this.uLensFocus.IpAddress = this.controller.RemoteIP;
                this.uLensFocus.OnLensFocusConfigured += LensFocusConfigured;

                this.Text = "Lens Focus";
            });

            ControlExt.SafeInvoke(this, act, true);
        }

        //
        //Lens focus configured (success or not success)
        //
        private void LensFocusConfigured(object sender, StatusEventArgs e)
        {
            string error = string.Empty;
            // When the upload fails, the form stays open and the lens focus control is marked
            // failed. When it succeeds, Close runs OnClosing, which now passes because the
            // controller status is LensFocusConfigured or LensFocusNotConfigured.
            bool uploadedInAc = this.controller.LensFocusConfigured(e.status, out error);
            if (!uploadedInAc)
            {
                if (this.uLensFocus != null)
                {
                    this.uLensFocus.DataUploadedFailed();
                }

                string mess = "Unable to upload data in Admin Center !" + Environment.NewLine;
                mess += "Error: " + error + Environment.NewLine;
                mess += "Please check your Internet Connection and try again !";
                MessageBox.Show(mess);
                return;
            }


            //close form
            this.Close();                       
        }

    }
}
