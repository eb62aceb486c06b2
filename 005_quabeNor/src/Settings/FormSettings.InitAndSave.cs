/*
 * Loads the settings form's controls from MainSettings and writes edited values back, first to the
 * local store through DbLocal.UpdateSettings and then into MainSettings. Each save method chains
 * its writes through one boolean, so the first failed write skips all later ones and the in-memory
 * copy is left alone. The connectAdminCenter flag hides the event-test options and skips the
 * device-mode, X2/X3 and network keys. The deviceSelected and deviceType fields narrow which
 * device block is saved. Bar-code saving validates the six serial fields before writing and then
 * asks for a restart.
 */
using DevExpress.XtraEditors;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using quabeNor.Main;
using quaviVia.Settings;
using quabeNor.Util;

namespace quabeNor.Settings
{
    public partial class FormSettings : DevExpress.XtraEditors.XtraForm
    {
        #region InitSettingsMethods
        /// <summary>
        /// Copies the event-test values into their editors, turning the keep-alive number into
        /// text, and then shows or hides the option rows according to connectAdminCenter. Both
        /// branches set the same seven layout items, so a new row has to be added to both or it
        /// will stay in whatever state the designer gave it.
        /// </summary>
        private void InitEventTestSettings()
        {
            textEdit_EventTest_ListenIP.Text = MainSettings.EventTestListenIP;
            checkEdit_EventTest_ValidateShockEventsNumber.Checked = MainSettings.EventTestValidateShockEventsNumber;
            checkEdit_EventTest_ValidateGpsConnected.Checked = MainSettings.EventTestValidateGpsConnected;
            checkEdit_EventTest_AllowUnknownNetworkType.Checked = MainSettings.EventTestAllowUnknownNetworkType;
            checkEdit_EventTest_RemoveEventsFolder.Checked = MainSettings.DeleteEventTestFolder;
            checkEdit_EventTest_AllowPrintingLabels.Checked = MainSettings.EventTestAllowPrintLabel;
            textEdit_EventTest_KeepAlive.Text = MainSettings.EventTestKeepAlive.ToString();

            // Values are loaded above in either mode; with connectAdminCenter true the six option
            // rows and the keep-alive spacer are only hidden (Never), not cleared.
            if (!connectAdminCenter)
            {
                layoutControlItem_EventTest_ValidateShockEventsNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_EventTest_ValidateGpsConnected.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_EventTest_AllowUnknownNetworkType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_EventTest_RemoveEventsFolder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_EventTest_AllowPrintingLabels.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_EventTest_KeepAlive.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_EventTest_KeepAlive.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem_EventTest_ValidateShockEventsNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_EventTest_ValidateGpsConnected.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_EventTest_AllowUnknownNetworkType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_EventTest_RemoveEventsFolder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_EventTest_AllowPrintingLabels.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_EventTest_KeepAlive.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_EventTest_KeepAlive.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Fills the three identifier boxes with the stored text as is.
        /// </summary>
        private void InitFactorySettings()
        {
            textEdit_FactoryID.Text = MainSettings.FactoryID;
            textEdit_ProgrammerID.Text = MainSettings.ProgrammerID;
            textEdit_StationID.Text = MainSettings.StationID;
        }
        /// <summary>
        /// Loads the MySQL switch and connection fields; the port is held as a number and shown
        /// through ToString.
        /// </summary>
        private void InitACSettings()
        {
            checkEdit_UseMySql.Checked = MainSettings.UseMySqlConection;
            textEdit_Host_MySql.Text = MainSettings.MySqlHost;
            textEdit_Port_MySql.Text = MainSettings.MySqlPort.ToString();
            textEdit_User_MySql.Text = MainSettings.MySqlUser;
            textEdit_Password_MySql.Text = MainSettings.MySqlPassword;
            textEdit_Database_MySql.Text = MainSettings.MySqlDatabase;
        }
        /// <summary>
        /// Only the enable flag is loaded here.
        /// </summary>
        private void InitPaswords()
        {
            checkEdit_Passwords_Enabled.Checked = MainSettings.EnablePasswords;
        }
        #endregion

        #region SaveSettings
        /// <summary>
        /// The human-interface checkbox picks one of two paths: turn the serial bar-code reader off
        /// by writing just the enabled key, or validate and store all seven serial keys. Either way
        /// MainSettings changes only after the store reports success, and the user is told to
        /// restart.
        /// </summary>
        private void SaveBarCodeSettings()
        {
            bool res = false;

            // On this path the port name and line parameters already in the store are not touched,
            // so re-enabling later starts from those saved values.
            if (checkEdit_BarCode_UseHumanInterface.Checked)
            {
                // res starts true so every step below has the same "if (res)" form; each write
                // runs only when all earlier writes returned true.
                res = true;

                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.CommPortBarCodeEnabled, Conversion.ToIntFromBool(false).ToString());

                if (res)
                {
                    // Set only after the store write succeeded, so memory never claims the reader
                    // is off while the store still says on.
                    MainSettings.CommPortBarCodeEnabled = false;
                    string message = "Done !" + Environment.NewLine;
                    message += "Please restart the application !";

                    // The method does not open or close any port itself; the message asks for a
                    // restart.
                    MessageBox.Show(message);
                }
                else
                    MessageBox.Show("Save Settings failed !");               
            }
            else
            {
                // ValidateBarCodeSettings shows its own message and focuses the empty field, so
                // returning here leaves both store and memory unchanged.
                if (!ValidateBarCodeSettings())
                    return;

                res = true;

                //BarCode Line

                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.CommPortBarCodeEnabled, Conversion.ToIntFromBool(true).ToString());

                // Each serial parameter is stored as the text form of its combo box EditValue; the
                // same text is parsed again below when MainSettings is updated.
                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.CommPortBarCode, Conversion.ToString(comboBoxEditBarCode_PortName.EditValue));

                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.BitsPerSecondBarCode, Conversion.ToString(comboBoxEditBarCode_BitsPerSecond.EditValue));

                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.DataBitsBarCode, Conversion.ToString(comboBoxEditBarCode_DataBits.EditValue));

                // Parity, stop bits and handshake are stored as text here and only checked later,
                // when Enum.Parse reads them back.
                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.ParityBarCode, Conversion.ToString(comboBoxEditBarCode_Parity.EditValue));

                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.StopBitsBarCode, Conversion.ToString(comboBoxEditBarCode_StopBits.EditValue));

                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.HandshakeBarCode, Conversion.ToString(comboBoxEditBarCode_Handshake.EditValue));

                if (res)
                {
                    // MainSettings is updated only after all seven keys are stored, so memory and
                    // store agree whenever the success message is shown.
                    MainSettings.CommPortBarCodeEnabled = true;

                    MainSettings.CommPortBarCode = Conversion.ToString(comboBoxEditBarCode_PortName.EditValue);
                    // The current in-memory value is passed as the default, so text that does not
                    // convert leaves the old number in memory while the store already holds the
                    // new text.
                    MainSettings.BitsPerSecondBarCode = Conversion.ToInteger(comboBoxEditBarCode_BitsPerSecond.EditValue, MainSettings.BitsPerSecondBarCode);
                    MainSettings.DataBitsBarCode = Conversion.ToInteger(comboBoxEditBarCode_DataBits.EditValue, MainSettings.DataBitsBarCode);

                    // Enum.Parse throws on text that names no member of the enum, and it also
                    // accepts a numeric string such as 1.
                    try
                    {
                        MainSettings.ParityBarCode = (Parity)Enum.Parse(typeof(Parity), Conversion.ToString(comboBoxEditBarCode_Parity.EditValue));
                    }
                    catch
                    {
                        // By now all seven keys are in the store and the enabled flag, port and
                        // number fields are already set in memory; returning skips only this enum
                        // and the ones after it.
                        MessageBox.Show("Save Settings failed !");
                        return;
                    }

                    try
                    {
                        MainSettings.StopBitsBarCode = (StopBits)Enum.Parse(typeof(StopBits), Conversion.ToString(comboBoxEditBarCode_StopBits.EditValue));
                    }
                    catch
                    {
                        MessageBox.Show("Save Settings failed !");
                        return;
                    }

                    try
                    {
                        MainSettings.HandshakeBarCode = (Handshake)Enum.Parse(typeof(Handshake), Conversion.ToString(comboBoxEditBarCode_Handshake.EditValue));
                    }
                    catch
                    {
                        MessageBox.Show("Save Settings failed !");
                        return;
                    }

                    string message = "Done !" + Environment.NewLine;
                    message += "Please restart the application !";

                    MessageBox.Show(message);
                }
                else
                    MessageBox.Show("Save Settings failed !");
            }
        }
        /// <summary>
        /// Validates, writes every applicable key to the store in one chain, and only if the whole
        /// chain succeeded copies the same values into MainSettings using the same conditions.
        /// Device-specific keys depend on connectAdminCenter and on the deviceSelected/deviceType
        /// pair.
        /// </summary>
        private void SaveInstallSettings()
        {
            if (!ValidateInstallSettings())
                return;

            bool res = true;

            // The device configuration mode is stored only without the admin center; the radio
            // value falls back to 0 when it does not convert.
            if (!connectAdminCenter)
            {
                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.DeviceConfigMode, Conversion.ToInteger(radioGroup_DeviceConfigMode.EditValue, 0).ToString());
            }

            // The emptiness test comes first, so an empty port combo is skipped without touching
            // res and the previously stored port stays; choosing nothing never clears a port.
            if (Conversion.ToString(comboBoxEdit_CommPort.EditValue) != string.Empty)
                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.CommPort, Conversion.ToString(comboBoxEdit_CommPort.EditValue));

            if (Conversion.ToString(comboBoxEdit_CommPortProgrammerX2.EditValue) != string.Empty)
                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.CommPortProgrammerX2, Conversion.ToString(comboBoxEdit_CommPortProgrammerX2.EditValue));

            if (Conversion.ToString(comboBoxEdit_CommPortX2.EditValue) != string.Empty)
                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.CommPortX2, Conversion.ToString(comboBoxEdit_CommPortX2.EditValue));

            if (Conversion.ToString(comboBoxEdit_CommPortProgrammerX3.EditValue) != string.Empty)
                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.CommPortProgrammerX3, Conversion.ToString(comboBoxEdit_CommPortProgrammerX3.EditValue));

            if (Conversion.ToString(comboBoxEdit_CommPortX3.EditValue) != string.Empty)
                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.CommPortX3, Conversion.ToString(comboBoxEdit_CommPortX3.EditValue));

            // The listen IP is written in both modes and as typed, so an empty box stores an empty
            // value.
            if (res)
                res = DbLocal.UpdateSettings(DbLocalSettings.ConfigListenIP, textEdit_Config_ListenIP.Text);

            if (!connectAdminCenter)
            {
                #region X2 && X3

                #region X2

                // With no device selected both the X2 and X3 blocks run; with one selected only
                // the block for its type runs. For example, deviceSelected true and deviceType X3
                // skips this block, and the X2 controls are ignored.
                if (!deviceSelected || (deviceType == DeviceTypeFactory.X2))
                {
                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.WriteInternalLogX2, Conversion.ToIntFromBool(checkEdit_WriteInternalLogX2.Checked).ToString());

                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.FormatSdCardX2, Conversion.ToIntFromBool(checkEdit_FormatSdCardX2.Checked).ToString());

                    // Timeout text is converted with the current MainSettings value as default, so
                    // text that does not convert stores the old timeout again instead of failing
                    // the chain.
                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.FormatSdCardTimeoutX2, Conversion.ToInteger(textEdit_FormatSdCardTimeoutX2.Text, MainSettings.FormatSdCardTimeoutX2).ToString());

                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.ValidateIOPortsX2, Conversion.ToIntFromBool(checkEdit_ValidateIOPortsX2.Checked).ToString());

                    // This GPS check key sits inside the X2 block, so it is written only when that
                    // block runs, even though its key name carries no device suffix.
                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.ConfigValidateGpsConnected, Conversion.ToIntFromBool(checkEdit_Config_ValidateGpsConnectedX2.Checked).ToString());
                }

                #endregion

                #region X3

                if (!deviceSelected || (deviceType == DeviceTypeFactory.X3))
                {
                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.UseProgrammerX3, Conversion.ToIntFromBool(checkEdit_UseProgrammerX3.Checked).ToString());

                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.WriteInternalLogX3, Conversion.ToIntFromBool(checkEdit_WriteInternalLogX3.Checked).ToString());

                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.FormatSdCardX3, Conversion.ToIntFromBool(checkEdit_FormatSdCardX3.Checked).ToString());

                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.FormatSdCardTimeoutX3, Conversion.ToInteger(textEdit_FormatSdCardTimeoutX3.Text, MainSettings.FormatSdCardTimeoutX3).ToString());

                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.SkipAospX3, Conversion.ToIntFromBool(checkEdit_SkipAospX3.Checked).ToString());

                    // Both ignition sleep values use the same default-to-current conversion as the
                    // timeout above.
                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.SleepBeforeIgnitionOffX3, Conversion.ToInteger(textEdit_SleepBeforeIgnitionOffX3.Text, MainSettings.SleepBeforeIgnitionOffX3).ToString());

                    if (res)
                        res = DbLocal.UpdateSettings(DbLocalSettings.SleepAfterIgnitionOffX3, Conversion.ToInteger(textEdit_SleepAfterIgnitionOffX3.Text, MainSettings.SleepAfterIgnitionOffX3).ToString());
                }

                #endregion

                // The three network addresses are saved whenever the admin center is off, whatever
                // the device type, and are stored as raw text.
                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.DeviceIP, textEdit_DeviceIP.Text);

                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.SubnetMask, textEdit_SubnetMask.Text);

                if (res)
                    res = DbLocal.UpdateSettings(DbLocalSettings.DeviceServerIP, textEdit_DeviceServerIP.Text);

                #endregion
            }

            // This second pass repeats every condition of the write pass, so memory receives
            // exactly the values the store received; changing a condition in one pass without the
            // other would let the two drift apart.
            if (res)
            {
                if (!connectAdminCenter)
                {
                    // Same conversion and default of 0 as the stored value, so both agree.
                    MainSettings.DeviceConfigMode = Conversion.ToInteger(radioGroup_DeviceConfigMode.EditValue, 0);
                }

                // The same emptiness test as the write pass keeps an unchanged port in memory when
                // the combo is empty.
                if (Conversion.ToString(comboBoxEdit_CommPort.EditValue) != string.Empty)
                    MainSettings.CommPort = Conversion.ToString(comboBoxEdit_CommPort.EditValue);

                if (Conversion.ToString(comboBoxEdit_CommPortProgrammerX2.EditValue) != string.Empty)
                    MainSettings.CommPortProgrammerX2 = Conversion.ToString(comboBoxEdit_CommPortProgrammerX2.EditValue);

                if (Conversion.ToString(comboBoxEdit_CommPortX2.EditValue) != string.Empty)
                    MainSettings.CommPortX2 = Conversion.ToString(comboBoxEdit_CommPortX2.EditValue);

                if (Conversion.ToString(comboBoxEdit_CommPortProgrammerX3.EditValue) != string.Empty)
                    MainSettings.CommPortProgrammerX3 = Conversion.ToString(comboBoxEdit_CommPortProgrammerX3.EditValue);

                if (Conversion.ToString(comboBoxEdit_CommPortX3.EditValue) != string.Empty)
                    MainSettings.CommPortX3 = Conversion.ToString(comboBoxEdit_CommPortX3.EditValue);

                MainSettings.ConfigListenIP = textEdit_Config_ListenIP.Text;

                if (!connectAdminCenter)
                {
                    #region X2 && X3

                    #region X2

                    if (!deviceSelected || (deviceType == DeviceTypeFactory.X2))
                    {
                        MainSettings.WriteInternalLogX2 = checkEdit_WriteInternalLogX2.Checked;
                        MainSettings.FormatSdCardX2 = checkEdit_FormatSdCardX2.Checked;
                        // Converted again with the same default; because MainSettings has not
                        // changed since the write, memory ends up equal to the stored number.
                        MainSettings.FormatSdCardTimeoutX2 = Conversion.ToInteger(textEdit_FormatSdCardTimeoutX2.Text, MainSettings.FormatSdCardTimeoutX2);
                        MainSettings.ValidateIOPortsX2 = checkEdit_ValidateIOPortsX2.Checked;
                        MainSettings.ConfigValidateGpsConnected = checkEdit_Config_ValidateGpsConnectedX2.Checked;
                    }

                    #endregion

                    #region X3

                    // Same device filter as the write pass; a selected X2 device leaves all X3
                    // values in memory untouched.
                    if (!deviceSelected || (deviceType == DeviceTypeFactory.X3))
                    {
                        MainSettings.UseProgrammerX3 = checkEdit_UseProgrammerX3.Checked;
                        MainSettings.WriteInternalLogX3 = checkEdit_WriteInternalLogX3.Checked;
                        MainSettings.FormatSdCardX3 = checkEdit_FormatSdCardX3.Checked;
                        MainSettings.FormatSdCardTimeoutX3 = Conversion.ToInteger(textEdit_FormatSdCardTimeoutX3.Text, MainSettings.FormatSdCardTimeoutX3);
                        MainSettings.SkipAospX3 = checkEdit_SkipAospX3.Checked;
                        MainSettings.SleepBeforeIgnitionOffX3 = Conversion.ToInteger(textEdit_SleepBeforeIgnitionOffX3.Text, MainSettings.SleepBeforeIgnitionOffX3);
                        MainSettings.SleepAfterIgnitionOffX3 = Conversion.ToInteger(textEdit_SleepAfterIgnitionOffX3.Text, MainSettings.SleepAfterIgnitionOffX3);
                    }

                    #endregion

                    MainSettings.DeviceIP = textEdit_DeviceIP.Text;
                    MainSettings.SubnetMask = textEdit_SubnetMask.Text;
                    MainSettings.DeviceServerIP = textEdit_DeviceServerIP.Text;

                    #endregion
                }

                // Unlike the bar-code save, no restart is requested here.
                MessageBox.Show("Done !");
            }
            else
                MessageBox.Show("Save Settings failed !");
        }
        #endregion

        #region Validation Methods

        /// <summary>
        /// Checks the six serial combo boxes in a fixed order and stops at the first one whose text
        /// is empty, showing its message and moving focus there. It tests only for emptiness, so a
        /// non-empty value that later fails to parse still passes. It returns true only when all
        /// six have text.
        /// </summary>
        private bool ValidateBarCodeSettings()
        {
            if (Conversion.ToString(comboBoxEditBarCode_PortName.EditValue) == string.Empty)
            {
                MessageBox.Show("Please enter the port name !");
                comboBoxEditBarCode_PortName.Focus();
                return false;
            }
            else if (Conversion.ToString(comboBoxEditBarCode_BitsPerSecond.EditValue) == string.Empty)
            {
                MessageBox.Show("Please enter the number of bits per second !");
                comboBoxEditBarCode_BitsPerSecond.Focus();
                return false;
            }
            else if (Conversion.ToString(comboBoxEditBarCode_DataBits.EditValue) == string.Empty)
            {
                MessageBox.Show("Please enter the data bits !");
                comboBoxEditBarCode_DataBits.Focus();
                return false;
            }
            else if (Conversion.ToString(comboBoxEditBarCode_Parity.EditValue) == string.Empty)
            {
                MessageBox.Show("Please enter the parity !");
                comboBoxEditBarCode_Parity.Focus();
                return false;
            }
            else if (Conversion.ToString(comboBoxEditBarCode_StopBits.EditValue) == string.Empty)
            {
                MessageBox.Show("Please enter the stop bits !");
                comboBoxEditBarCode_StopBits.Focus();
                return false;
            }
            else if (Conversion.ToString(comboBoxEditBarCode_Handshake.EditValue) == string.Empty)
            {
                MessageBox.Show("Please enter the handshake !");
                comboBoxEditBarCode_Handshake.Focus();
                return false;
            }

            return true;
        }

        #endregion
    }
}
