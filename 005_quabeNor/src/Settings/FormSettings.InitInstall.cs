/*
 * Prepares the settings form's install tab and its sub-panels. InitInstallSettings lists the
 * serial ports present now in five port combo boxes. It preselects each stored port only if that
 * port is still present. It then shows or hides layout rows based on the connectAdminCenter,
 * deviceSelected and deviceType fields, and finally copies the stored values from
 * Main.MainSettings into the editors. The other three Init methods hand their panels over to the
 * matching user control's own InitSettings. InitInstallSettings reads those fields and
 * Main.MainSettings, so both must be set before it is called. It clears and reassigns everything
 * it touches, so calling it again gives the same result.
 */
using System.Windows.Forms;
using System.IO.Ports;
using DevExpress.XtraEditors;

namespace quabeNor.Settings
{
    public partial class FormSettings : XtraForm
    {
        /// <summary>
        /// Works in four steps that each depend only on form state: fill the port lists, pick
        /// stored ports, set row visibility, and load the stored values. Visibility and values are
        /// independent, so a hidden row still receives its stored value.
        /// </summary>
        private void InitInstallSettings()
        {
            // The lists are emptied before refilling so that a repeated call does not append a
            // second copy of every port name. Clearing also drops ports that have disappeared
            // since the last call.
            comboBoxEdit_CommPort.Properties.Items.Clear();
            comboBoxEdit_CommPortProgrammerX2.Properties.Items.Clear();
            comboBoxEdit_CommPortX2.Properties.Items.Clear();
            comboBoxEdit_CommPortProgrammerX3.Properties.Items.Clear();
            comboBoxEdit_CommPortX3.Properties.Items.Clear();

            // Any exception thrown while listing ports or filling the boxes is swallowed by the
            // empty catch below. Boxes filled so far keep their partial contents, and the method
            // still goes on to the visibility and value sections.
            try
            {
                // One flag per combo box records whether that box's stored port name appears among
                // the present ports. The flags are collected during the loop and applied only
                // after every box has its full item list.
                bool commPortSetting = false;
                bool commPortProgrammerX2Setting = false;
                bool commPortX2Setting = false;
                bool commPortProgrammerX3Setting = false;
                bool commPortX3Setting = false;

                // GetPortNames returns the ports present at the moment of the call. If there are
                // none, the loop body never runs, all five boxes stay empty, and no stored port is
                // preselected.
                foreach (string comPort in SerialPort.GetPortNames())
                {
                    // Kijken of COM port default instelling staat
                    // Mocht COM port niet voorkomen dan wordt COM port default instelling niet binnen comboBox gezet
                    if (Main.MainSettings.CommPort == comPort)
                    {
                        // Only an exact, case-sensitive string match sets the flag. For example,
                        // with present ports COM1 and COM4 and a stored CommPort of COM3, the flag
                        // stays false, so COM3 is never offered or selected.
                        commPortSetting = true;
                    }
                    if (Main.MainSettings.CommPortProgrammerX2 == comPort)
                    {
                        commPortProgrammerX2Setting = true;
                    }
                    if (Main.MainSettings.CommPortX2 == comPort)
                    {
                        commPortX2Setting = true;
                    }
                    if (Main.MainSettings.CommPortProgrammerX3 == comPort)
                    {
                        commPortProgrammerX3Setting = true;
                    }
                    if (Main.MainSettings.CommPortX3 == comPort)
                    {
                        commPortX3Setting = true;
                    }

                    // Off alle COM ports toch in alle comboBoxen tonen
                    comboBoxEdit_CommPort.Properties.Items.Add(comPort);
                    // Every box gets the same complete list, so the same port can be chosen in
                    // several boxes. Nothing in this method keeps the choices apart.
                    comboBoxEdit_CommPortProgrammerX2.Properties.Items.Add(comPort);
                    comboBoxEdit_CommPortX2.Properties.Items.Add(comPort);
                    comboBoxEdit_CommPortProgrammerX3.Properties.Items.Add(comPort);
                    comboBoxEdit_CommPortX3.Properties.Items.Add(comPort);                   
                }

                // A stored port is written into its box only when it matched a present port. When
                // it did not match, this box's EditValue is not assigned here, so a stale port
                // name is not put into a list that lacks it.
                if (commPortSetting)
                {
                    comboBoxEdit_CommPort.EditValue = Main.MainSettings.CommPort;
                }
                if (commPortProgrammerX2Setting)
                {
                    comboBoxEdit_CommPortProgrammerX2.EditValue = Main.MainSettings.CommPortProgrammerX2;
                }
                if (commPortX2Setting)
                {
                    comboBoxEdit_CommPortX2.EditValue = Main.MainSettings.CommPortX2;
                }
                if (commPortProgrammerX3Setting)
                {
                    comboBoxEdit_CommPortProgrammerX3.EditValue = Main.MainSettings.CommPortProgrammerX3;
                }
                if (commPortX3Setting)
                {
                    comboBoxEdit_CommPortX3.EditValue = Main.MainSettings.CommPortX3;
                }
            }
            catch
            {
                // Foutmelding niet tonen
            }

            #region Visibility layoutControlItem - Device config mode
            // The device-config-mode radio group is shown and loaded from the stored setting only
            // when the form is not connected to the admin center. In the admin-center case the row
            // is hidden and its EditValue is left as it was.
            if (!connectAdminCenter)
            {
                // Always keeps the row in the layout. Never, in the else branch, removes the row
                // from the layout entirely.
                layoutControlItem_DeviceConfigMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                radioGroup_DeviceConfigMode.EditValue = Main.MainSettings.DeviceConfigMode;
            }
            else
            {
                layoutControlItem_DeviceConfigMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            #endregion

            #region Visibility layoutControlItems - COM poorten instellingen
            // With no device selected, every port row for X1, X2 and X3 is shown. With a device
            // selected, only the rows of that device type are shown and the others are hidden. If
            // a device is selected but deviceType matches none of X1, X2 or X3, no branch runs and
            // every row keeps its current visibility.
            if (!deviceSelected)
            {
                // Each emptySpaceItem is switched together with its paired layoutControlItem, so
                // the pair always appears or disappears as one unit.
                layoutControlItem_CommPortX1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_CommPortX1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                layoutControlItem_CommPortProgrammerX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_CommPortProgrammerX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_CommPortX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_CommPortX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // The UseProgrammerX3 checkbox row belongs to the X3 group and shares that group's
                // visibility in every branch. It is visible only when no device is selected or the
                // device is X3.
                layoutControlItem_UseProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_CommPortProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_CommPortProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_CommPortX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_CommPortX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else if (deviceType == Main.DeviceTypeFactory.X1)
            {
                // For an X1 device only the single X1 port row and its spacer stay visible. Both
                // the X2 programmer and port rows and the whole X3 group, including
                // UseProgrammerX3, are hidden.
                layoutControlItem_CommPortX1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_CommPortX1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                layoutControlItem_CommPortProgrammerX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_CommPortProgrammerX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_CommPortX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_CommPortX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem_UseProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_CommPortProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_CommPortProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_CommPortX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_CommPortX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (deviceType == Main.DeviceTypeFactory.X2)
            {
                // For X2 the programmer port and device port rows of X2 are shown, and the X1 row
                // and the entire X3 group are hidden.
                layoutControlItem_CommPortX1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_CommPortX1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem_CommPortProgrammerX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_CommPortProgrammerX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_CommPortX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_CommPortX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                layoutControlItem_UseProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_CommPortProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_CommPortProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_CommPortX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_CommPortX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (deviceType == Main.DeviceTypeFactory.X3)
            {
                // For X3 the UseProgrammerX3 checkbox, the programmer port and the device port
                // rows of X3 are shown. The X1 and X2 rows are hidden.
                layoutControlItem_CommPortX1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_CommPortX1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem_CommPortProgrammerX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_CommPortProgrammerX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_CommPortX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_CommPortX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem_UseProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_CommPortProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_CommPortProgrammerX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_CommPortX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_CommPortX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            #endregion

            #region Visibility layoutControlItem - Device configuratie instellingen
            // The device-configuration rows follow the same device-type split as the port rows,
            // but only when the form is not connected to the admin center. In the admin-center
            // case the else branch hides the whole group, whatever deviceSelected and deviceType
            // are.
            if (!connectAdminCenter)
            {
                if (!deviceSelected)
                {
                    // With no device selected, both the X2 options and the X3 options are visible,
                    // including the sleep-timing rows and their spacers. For example,
                    // deviceSelected false shows all thirteen rows in this branch.
                    layoutControlItem_WriteInternalLogX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_FormatSdCardX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_FormatSdCardTimeoutX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_ValidateIOPortsX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_Config_ValidateGpsConnectedX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    layoutControlItem_WriteInternalLogX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_FormatSdCardX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_FormatSdCardTimeoutX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_SkipAospX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_SleepBeforeIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem_SleepBeforeIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_SleepAfterIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem_SleepAfterIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (deviceType == Main.DeviceTypeFactory.X1)
                {
                    // An X1 device has no rows in this group, so every X2 and X3 option row is
                    // hidden.
                    layoutControlItem_WriteInternalLogX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_FormatSdCardX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_FormatSdCardTimeoutX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_ValidateIOPortsX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_Config_ValidateGpsConnectedX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    layoutControlItem_WriteInternalLogX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_FormatSdCardX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_FormatSdCardTimeoutX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_SkipAospX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_SleepBeforeIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem_SleepBeforeIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_SleepAfterIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem_SleepAfterIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (deviceType == Main.DeviceTypeFactory.X2)
                {
                    // An X2 device shows its five option rows, including the GPS validation
                    // checkbox, and hides all eight X3 rows.
                    layoutControlItem_WriteInternalLogX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_FormatSdCardX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_FormatSdCardTimeoutX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_ValidateIOPortsX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_Config_ValidateGpsConnectedX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    layoutControlItem_WriteInternalLogX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_FormatSdCardX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_FormatSdCardTimeoutX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_SkipAospX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_SleepBeforeIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem_SleepBeforeIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_SleepAfterIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem_SleepAfterIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (deviceType == Main.DeviceTypeFactory.X3)
                {
                    // An X3 device hides the five X2 rows and shows the X3 rows, including both
                    // sleep-timing editors and their spacers.
                    layoutControlItem_WriteInternalLogX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_FormatSdCardX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_FormatSdCardTimeoutX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_ValidateIOPortsX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_Config_ValidateGpsConnectedX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    layoutControlItem_WriteInternalLogX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_FormatSdCardX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_FormatSdCardTimeoutX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_SkipAospX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_SleepBeforeIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem_SleepBeforeIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_SleepAfterIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem_SleepAfterIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                // These network rows and the default-device-settings row do not depend on the
                // device type. They are shown whenever the form is not connected to the admin
                // center, even when deviceType matched no branch above.
                layoutControlItem_DeviceIP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_SubnetMask.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_DeviceServerIP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_Config_DefaultDeviceSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                // The admin-center case hides the X2 and X3 option rows, the network rows and the
                // default-device-settings row, regardless of whether a device is selected.
                layoutControlItem_WriteInternalLogX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_FormatSdCardX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_FormatSdCardTimeoutX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_ValidateIOPortsX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_Config_ValidateGpsConnectedX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem_WriteInternalLogX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_FormatSdCardX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_FormatSdCardTimeoutX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_SkipAospX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_SleepBeforeIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_SleepBeforeIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_SleepAfterIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_SleepAfterIgnitionOffX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem_DeviceIP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_SubnetMask.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_DeviceServerIP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_Config_ValidateGpsConnectedX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_Config_DefaultDeviceSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            #endregion

            #region Instellingen briveDor SyveLor.exe.config - Device configuratie instellingen
            // Reset alle checkboxes
            checkEdit_UseProgrammerX3.Checked = Main.MainSettings.UseProgrammerX3;
            // Values are loaded after visibility has been set and do not depend on it. A hidden
            // editor therefore still holds the stored value, and anything that later reads the
            // editors gets that value rather than an empty control.
            checkEdit_WriteInternalLogX2.Checked = Main.MainSettings.WriteInternalLogX2;
            checkEdit_FormatSdCardX2.Checked = Main.MainSettings.FormatSdCardX2;
            // The numeric settings are shown as text through ToString, so a stored timeout of 30
            // appears as the string "30" in the editor. Anything that reads it back must parse the
            // text again.
            textEdit_FormatSdCardTimeoutX2.Text = Main.MainSettings.FormatSdCardTimeoutX2.ToString();
            checkEdit_ValidateIOPortsX2.Checked = Main.MainSettings.ValidateIOPortsX2;
            checkEdit_Config_ValidateGpsConnectedX2.Checked = Main.MainSettings.ConfigValidateGpsConnected;
            checkEdit_WriteInternalLogX3.Checked = Main.MainSettings.WriteInternalLogX3;
            checkEdit_FormatSdCardX3.Checked = Main.MainSettings.FormatSdCardX3;
            textEdit_FormatSdCardTimeoutX3.Text = Main.MainSettings.FormatSdCardTimeoutX3.ToString();
            checkEdit_SkipAospX3.Checked = Main.MainSettings.SkipAospX3;
            // Both sleep-timing values go into plain text editors in the same way as the SD-card
            // timeouts. Their rows are visible only for X3 or when no device is selected.
            textEdit_SleepBeforeIgnitionOffX3.Text = Main.MainSettings.SleepBeforeIgnitionOffX3.ToString();
            textEdit_SleepAfterIgnitionOffX3.Text = Main.MainSettings.SleepAfterIgnitionOffX3.ToString();
            // The address settings are copied into the editors as the stored strings, without any
            // change or validation in this method.
            textEdit_DeviceIP.Text = Main.MainSettings.DeviceIP;
            textEdit_SubnetMask.Text = Main.MainSettings.SubnetMask;
            textEdit_DeviceServerIP.Text = Main.MainSettings.DeviceServerIP;
            // The listen-IP editor is loaded here, but this method never changes the visibility of
            // its layout row, so that row keeps whatever visibility it already has.
            textEdit_Config_ListenIP.Text = Main.MainSettings.ConfigListenIP;
            #endregion
        }

        /// <summary>
        /// Fills the driver-key panel by delegating to that user control's own InitSettings. This
        /// method has no logic of its own and sets no state on the form.
        /// </summary>
        private void InitDriverKeySettings()
        {
            uSettingsDriverKey.InitSettings();
        }

        /// <summary>
        /// Fills the GSM panel through the user control's InitSettings. It is independent of
        /// InitInstallSettings and of the other panels, so the call order among these methods is
        /// not enforced here.
        /// </summary>
        private void InitGsmSettings()
        {
            uSettingsGsm.InitSettings();
        }

        /// <summary>
        /// Fills the label panel through the user control's InitSettings. Like the other two
        /// delegating methods, it reads none of the form's device or connection fields.
        /// </summary>
        private void InitLabelSettings()
        {
            uSettingsLabel.InitSettings();
        }
    }
}
