/*
 * Shows and saves the application's settings in a tabbed DevExpress form. A caller sets the
 * write-only properties (device type, special-settings flag, starting tab, admin-center flag)
 * after construction and before showing the form, because OnLoad reads them once when it calls
 * InitSettings. InitSettings picks the opening tab, hides the administrator-only pages unless
 * special settings are enabled, then fills each section's controls from MainSettings. Each
 * section's save button, wired in the constructor, calls its matching Save method, so values go
 * back only when the user clicks that section's button.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using quabeNor.Main;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using quabeNor.DeviceSettings;

namespace quabeNor.Settings {
    public partial class FormSettings : DevExpress.XtraEditors.XtraForm {

        private DeviceTypeFactory deviceType;
        /// <summary>
        /// Becomes true only when the DeviceType setter runs, which tells a default null deviceType
        /// apart from one the caller assigned.
        /// </summary>
        private bool deviceSelected = false;
        private bool enableSpecialSettings = false;
        /// <summary>
        /// Holds default(TabPageSelected) unless SelectedPage is set; InitSettings maps it to a
        /// tab.
        /// </summary>
        private TabPageSelected selectedPage;

        public bool ConnectAdminCenter
        {
            set
            {
                connectAdminCenter = value;
            }
        }
        public DeviceTypeFactory DeviceType
        {
            set
            {
                deviceSelected = true;
                deviceType = value;
            }
        }
        
        /// <summary>
        /// Forwards the flag straight to the child setting controls, which already exist once the
        /// constructor has run InitializeComponent. The field copy is kept because InitSettings
        /// reads it again on load to set page visibility.
        /// </summary>
        public bool EnableSpecialSettings { 
            set {
                enableSpecialSettings = value;
                uSettingsDriverKey.EnableSpecialSettings = value;
                uSettingsGsm.EnableSpecialSettings = value;

                uSettingsLabel.EnableSpecialSettingsX2 = value;
                uSettingsLabel.EnableSpecialSettingsX3 = value;
            }
        }
        public TabPageSelected SelectedPage
        {
            set
            {
                selectedPage = value;
            }
        }

        /// <summary>
        /// Starts as true, so the admin center stays enabled unless a caller sets
        /// ConnectAdminCenter to false.
        /// </summary>
        private bool connectAdminCenter = true;

        public FormSettings() {
            InitializeComponent();

            // Handlers are attached once in the constructor, so each click runs exactly one save
            // routine for its own section.
            btnSaveBarCode.Click += (s, e) => {
                SaveBarCodeSettings();
            };
            btnSaveInstall.Click += (s, e) => {
                SaveInstallSettings();
            };
            btnSaveEventTest.Click += (s, e) => {
                SaveEventTestSettings();
            };
            btnSaveFactory.Click += (s, e) => {
                SaveFactorySettings();
            };
            btnSaveConnection_MySql.Click += (s, e) => {
                SaveACSettings();
            };
            btnTestConnection_MySql.Click += (s, e) => {
                TestACSettings();
            };            
            btnSavePasswords.Click += (s, e) => {
                SavePasswords();
            };
            // The using block disposes the device-settings dialog as soon as its modal ShowDialog
            // call returns.
            btnViewModifyDefaultDeviceSettings.Click += (s, e) =>
            {
                using (FormDeviceSettingsConfig formDeviceSettingsConfig = new FormDeviceSettingsConfig())
                {
                    formDeviceSettingsConfig.ShowDialog();
                }
            };
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after base.OnLoad, so every property set between construction and Show is
            // already applied.
            InitSettings();
        }


        //INICIALIZA LOS VALORES DE LA VENTANA
        private void InitSettings()
        {
            // Any value outside these four cases leaves whichever tab the designer selected.
            switch (selectedPage) {
                case TabPageSelected.BarCode:                    
                    xtraTabControl_Settings.SelectedTabPage = xtraTabPage_BarCode;                
                    break;
                case TabPageSelected.Install:
                    xtraTabControl_Settings.SelectedTabPage = xtraTabPage_Install;
                    break;
                case TabPageSelected.DriverKey:
                    xtraTabControl_Settings.SelectedTabPage = xtraTabPage_DriverKey;
                    break;
                case TabPageSelected.Gsm:
                    xtraTabControl_Settings.SelectedTabPage = xtraTabPage_Gsm;
                    break;
            }


            //visualiza o no si se establecio no tiene privilegios de administrador
            xtraTabPage_Factory.PageVisible = enableSpecialSettings;
            xtraTabPage_AdminCenter.PageVisible = enableSpecialSettings;
            xtraTabPage_Passwords.PageVisible = enableSpecialSettings;

            // Administrators always see the printer page. Other users see it if either
            // show-all-users flag is set; with both flags false the page is hidden.
            if (enableSpecialSettings)
            {
                xtraTabPage_Printer_Settings.PageVisible = true;
            }
            else
            {
                xtraTabPage_Printer_Settings.PageVisible = MainSettings.PrintLabelsShowAllUsers || MainSettings.PrintLabelsShowAllUsers_X3;
            }

            // Follows the same pattern: the GSM page is always shown to administrators, and for
            // other users it depends on a single flag.
            if (enableSpecialSettings)
            {
                xtraTabPage_Gsm.PageVisible = true;
            }
            else
            {
                xtraTabPage_Gsm.PageVisible = MainSettings.PrintLabelsGsmShowAllUsers;
            }

            // Each section reads MainSettings into its own controls; none of these calls depends
            // on another's result.
            InitBarCodeSettings();
            InitInstallSettings();
            InitDriverKeySettings();            
            InitGsmSettings();
            InitLabelSettings();
            InitEventTestSettings();
            InitFactorySettings();
            InitACSettings();
            InitPaswords();
        }


        private void InitBarCodeSettings() {
            //leemos valores en configuracion
            checkEdit_BarCode_UseHumanInterface.Checked = !MainSettings.CommPortBarCodeEnabled;
            checkEdit_BarCode_UseCommPort.Checked = MainSettings.CommPortBarCodeEnabled;

            comboBoxEditBarCode_PortName.Properties.Items.Clear();
            // The saved port is selected only if it appears in the current list of ports. If the
            // device is unplugged the combo stays empty, and any exception is swallowed so the
            // form still opens.
            try {
                bool matchPort = false;
                foreach (string Port in SerialPort.GetPortNames()) {
                    if (MainSettings.CommPortBarCode == Port)
                    {
                        matchPort = true;
                    }
                    comboBoxEditBarCode_PortName.Properties.Items.Add(Port);
                }
                if (matchPort) {
                    comboBoxEditBarCode_PortName.EditValue = MainSettings.CommPortBarCode;
                }
            }
            catch { 
            }

            comboBoxEditBarCode_BitsPerSecond.Properties.Items.Clear();
            // Fixed list of common baud rates, shown in this order in the drop-down.
            comboBoxEditBarCode_BitsPerSecond.Properties.Items.AddRange(new int[] {
            75,110,134,150,300,600,1200,1800,2400,4800,7200,9600,14400,19200,38400,57600,115200,128000 });
            comboBoxEditBarCode_BitsPerSecond.EditValue = MainSettings.BitsPerSecondBarCode;

            comboBoxEditBarCode_DataBits.Properties.Items.Clear();
            comboBoxEditBarCode_DataBits.Properties.Items.AddRange(new int[] {
            4,5,6,7,8});
            comboBoxEditBarCode_DataBits.EditValue = MainSettings.DataBitsBarCode;

            comboBoxEditBarCode_Parity.Properties.Items.Clear();
            try {
                // The options are built from the Parity enum, so the list always matches what
                // SerialPort accepts. A failure while filling it skips only this combo.
                foreach (Parity parity in Enum.GetValues(typeof(Parity))) {
                    comboBoxEditBarCode_Parity.Properties.Items.Add(parity);
                }
                comboBoxEditBarCode_Parity.EditValue = MainSettings.ParityBarCode;
            }
            catch {
            }

            comboBoxEditBarCode_StopBits.Properties.Items.Clear();
            try {
                // Same pattern for stop bits: build the options from the enum, then select the
                // saved value.
                foreach (StopBits stopBits in Enum.GetValues(typeof(StopBits))) {
                    comboBoxEditBarCode_StopBits.Properties.Items.Add(stopBits);
                }
                comboBoxEditBarCode_StopBits.EditValue = MainSettings.StopBitsBarCode;
            }
            catch {
            }

            comboBoxEditBarCode_Handshake.Properties.Items.Clear();
            try {
                // Same pattern for handshake options, the last serial parameter loaded for the
                // barcode port.
                foreach (Handshake handshake in Enum.GetValues(typeof(Handshake))) {
                    comboBoxEditBarCode_Handshake.Properties.Items.Add(handshake);
                }
                comboBoxEditBarCode_Handshake.EditValue = MainSettings.HandshakeBarCode;
            }
            catch {
            }
        }


    }
}
