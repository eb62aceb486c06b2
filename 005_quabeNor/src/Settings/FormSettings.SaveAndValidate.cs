/*
 * Validates and saves the settings form's sections: install ports and addresses, event test
 * options, factory identifiers, MySQL connection details and the password switch. Each save method
 * writes one key at a time through DbLocal.UpdateSettings and stops at the first write that
 * returns false. Control values are copied into MainSettings only when every write succeeded, and
 * the result is reported in a message box. Validators show a message for the first empty field and
 * return false. The connectAdminCenter flag narrows both validation and saving to fewer fields,
 * and TestACSettings opens a trial MySQL connection from the unsaved form values.
 */
#region Using directives

using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Devart.Data.MySql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using quabeNor.Main;
using quabeNor.Util;
using System.Management;

#endregion

namespace quabeNor.Settings
{
    public partial class FormSettings : XtraForm
    {
        #region Install Settings

        /// <summary>
        /// Returns true only when the port fields required for the current device choice and the
        /// address fields are filled. It stops at the first missing value, shows a message and, in
        /// most branches, moves focus to the empty control.
        /// </summary>
        bool ValidateInstallSettings()
        {
            //programmer validation
            if (deviceSelected)
            {
                // Only the selected device type's ports are checked. A deviceType that matches
                // none of the three cases skips port checks entirely and goes straight to the
                // address checks.
                switch (deviceType)
                {
                    case DeviceTypeFactory.X1:
                        if (Conversion.ToString(comboBoxEdit_CommPort.EditValue) == "")
                        {
                            MessageBox.Show("Please enter the programmer port for X1 !");
                            comboBoxEdit_CommPort.Focus();
                            return false;
                        }
                        break;
                    // X2 needs two ports, a programmer port and a device port. Both must be
                    // non-empty, and the programmer port is checked first.
                    case DeviceTypeFactory.X2:
                        if (Conversion.ToString(comboBoxEdit_CommPortProgrammerX2.EditValue) == "")
                        {
                            MessageBox.Show("Please enter the programmer port for X2 !");
                            comboBoxEdit_CommPortProgrammerX2.Focus();
                            return false;
                        }
                        if (Conversion.ToString(comboBoxEdit_CommPortX2.EditValue) == "")
                        {
                            MessageBox.Show("Please enter the device port for X2 !");
                            comboBoxEdit_CommPortX2.Focus();
                            return false;
                        }
                        break;
                    case DeviceTypeFactory.X3:

                        // For X3 the ports are required only while the programmer checkbox is
                        // ticked. Unticked, an X3 device passes with both ports empty.
                        if (checkEdit_UseProgrammerX3.Checked)
                        {
                            if (Conversion.ToString(comboBoxEdit_CommPortProgrammerX3.EditValue) == "")
                            {
                                MessageBox.Show("Please enter the programmer port for AI !");
                                comboBoxEdit_CommPortProgrammerX3.Focus();
                                return false;
                            }
                            if (Conversion.ToString(comboBoxEdit_CommPortX3.EditValue) == "")
                            {
                                MessageBox.Show("Please enter the device port for AI !");
                                comboBoxEdit_CommPortX3.Focus();
                                return false;
                            }
                        }
                        break;
                }
            }
            else
            {
                // With no device selected, it is enough that any one device type has its ports
                // set. For example, X1 port filled and the X2 fields empty gives x1 true, so the
                // check passes.
                bool x1 = Conversion.ToString(comboBoxEdit_CommPort.EditValue) != "";
                bool x2 = Conversion.ToString(comboBoxEdit_CommPortProgrammerX2.EditValue) != "" && Conversion.ToString(comboBoxEdit_CommPortX2.EditValue) != "";
                // x3 is true whenever checkEdit_UseProgrammerX3 is unchecked. In that state the
                // combined test below passes even when every port field is empty.
                bool x3 = !checkEdit_UseProgrammerX3.Checked || (Conversion.ToString(comboBoxEdit_CommPortProgrammerX3.EditValue) != "" && Conversion.ToString(comboBoxEdit_CommPortX3.EditValue) != "");
                
                if (!x1 && !x2 && !x3)
                {
                    MessageBox.Show("Please enter the port(s) for X1 and (or) X2 and (or) AI devices");
                    return false;
                }
            }

            // Universal Device Validation

            if (Conversion.ToString(textEdit_Config_ListenIP.Text) == "")
            {
                MessageBox.Show("Please enter the listen IP !");
                textEdit_Config_ListenIP.Focus();
                return false;
            }

            // In admin-center mode the device IP, subnet mask and server IP are not required. Only
            // the listen IP is checked.
            if (!connectAdminCenter)
            {
                if (Conversion.ToString(textEdit_DeviceIP.Text) == "")
                {
                    MessageBox.Show("Please enter the device IP !");
                    textEdit_DeviceIP.Focus();
                    return false;
                }

                if (Conversion.ToString(textEdit_SubnetMask.Text) == "")
                {
                    MessageBox.Show("Please enter the subnet mask !");
                    textEdit_SubnetMask.Focus();
                    return false;
                }

                if (Conversion.ToString(textEdit_DeviceServerIP.Text) == "")
                {
                    MessageBox.Show("Please enter the server IP !");
                    textEdit_DeviceServerIP.Focus();
                    return false;
                }
            }

            return true;
        }
        #endregion
        #region Event Test Settings

        /// <summary>
        /// Validates first, then writes the listen IP and, outside admin-center mode, the five
        /// option keys and the keep-alive value. Checkbox states are stored as the string form of
        /// Conversion.ToIntFromBool.
        /// </summary>
        void SaveEventTestSettings()
        {
            if (!ValidateEventTestSettings()) { return; }

            bool saved = true;

            if (saved)
            {
                // Each write runs only if all earlier writes returned true. A failure leaves the
                // earlier keys already written in DbLocal while MainSettings keeps its old values.
                saved = DbLocal.UpdateSettings(DbLocalSettings.EventTestListenIP, textEdit_EventTest_ListenIP.Text);
            }

            if (!connectAdminCenter)
            {
                if (saved)
                {
                    saved = DbLocal.UpdateSettings(DbLocalSettings.EventTestValidateShockEventsNumber, Conversion.ToIntFromBool(checkEdit_EventTest_ValidateShockEventsNumber.Checked).ToString());
                }

                if (saved)
                {
                    saved = DbLocal.UpdateSettings(DbLocalSettings.EventTestValidateGpsConnected, Conversion.ToIntFromBool(checkEdit_EventTest_ValidateGpsConnected.Checked).ToString());
                }

                if (saved)
                {
                    saved = DbLocal.UpdateSettings(DbLocalSettings.EventTestAllowUnknownNetworkType, Conversion.ToIntFromBool(checkEdit_EventTest_AllowUnknownNetworkType.Checked).ToString());
                }

                if (saved)
                {
                    saved = DbLocal.UpdateSettings(DbLocalSettings.DeleteEventTestFolder, Conversion.ToIntFromBool(checkEdit_EventTest_RemoveEventsFolder.Checked).ToString());
                }

                if (saved)
                {
                    saved = DbLocal.UpdateSettings(DbLocalSettings.EventTestAllowPrintLabel, Conversion.ToIntFromBool(checkEdit_EventTest_AllowPrintingLabels.Checked).ToString());
                }

                if (saved)
                {
                    saved = DbLocal.UpdateSettings(DbLocalSettings.EventTestKeepAlive, textEdit_EventTest_KeepAlive.Text);
                }
            }

            // MainSettings is touched only after every write succeeded, so the in-memory settings
            // change all together or not at all.
            if (saved)
            {
                MainSettings.EventTestListenIP = textEdit_EventTest_ListenIP.Text;
                if (!connectAdminCenter)
                {
                    MainSettings.EventTestValidateShockEventsNumber = checkEdit_EventTest_ValidateShockEventsNumber.Checked;
                    MainSettings.EventTestValidateGpsConnected = checkEdit_EventTest_ValidateGpsConnected.Checked;
                    MainSettings.EventTestAllowUnknownNetworkType = checkEdit_EventTest_AllowUnknownNetworkType.Checked;
                    MainSettings.DeleteEventTestFolder = checkEdit_EventTest_RemoveEventsFolder.Checked;
                    MainSettings.EventTestAllowPrintLabel = checkEdit_EventTest_AllowPrintingLabels.Checked;
                    // The stored text is converted with the current MainSettings value passed as
                    // the second argument. Validation only checks that the text is non-empty, not
                    // that it is numeric.
                    MainSettings.EventTestKeepAlive = Conversion.ToInteger(textEdit_EventTest_KeepAlive.Text, MainSettings.EventTestKeepAlive);
                }
                MessageBox.Show("Done !");
            }
            else
            {
                MessageBox.Show("Save Settings failed !");
            }
        }

        /// <summary>
        /// The keep-alive seconds are required only outside admin-center mode, matching the keys
        /// that SaveEventTestSettings writes in that mode.
        /// </summary>
        bool ValidateEventTestSettings()
        {
            if (Conversion.ToString(textEdit_EventTest_ListenIP.Text) == "")
            {
                MessageBox.Show("Please enter the IP Address !");
                textEdit_EventTest_ListenIP.Focus();
                return false;
            }

            if (!connectAdminCenter)
            {
                if (Conversion.ToString(textEdit_EventTest_KeepAlive.Text) == "")
                {
                    MessageBox.Show("Please enter the number of seconds !");
                    textEdit_EventTest_KeepAlive.Focus();
                    return false;
                }
            }

            return true;
        }

        #endregion
        #region Factory Settings

        /// <summary>
        /// Writes the factory, programmer and station IDs in that order with no validation step, so
        /// empty strings are saved as they are. MainSettings is updated only if all three writes
        /// return true.
        /// </summary>
        void SaveFactorySettings()
        {
            bool saved = true;

            if (saved)
            {
                saved = DbLocal.UpdateSettings(DbLocalSettings.FactoryID, textEdit_FactoryID.Text);
            }

            if (saved)
            {
                saved = DbLocal.UpdateSettings(DbLocalSettings.ProgrammerID, textEdit_ProgrammerID.Text);
            }

            if (saved)
            {
                saved = DbLocal.UpdateSettings(DbLocalSettings.StationID, textEdit_StationID.Text);
            }

            if (saved)
            {
                MainSettings.FactoryID = textEdit_FactoryID.Text;
                MainSettings.ProgrammerID = textEdit_ProgrammerID.Text;
                MainSettings.StationID = textEdit_StationID.Text;

                MessageBox.Show("Done !");
            }
            else
            {
                MessageBox.Show("Save Settings failed !");
            }
        }

        #endregion
        #region Admin Center Settings

        /// <summary>
        /// Saves the MySQL switch and connection fields after ValidateACSettings passes. The write
        /// order is the use flag, host, port, user, password and database, and any false result
        /// stops the remaining writes.
        /// </summary>
        void SaveACSettings()
        {
            if (!ValidateACSettings()) { return; }

            bool saved = true;

            if (saved)
            {
                // The flag is saved even though validation always requires host, port, user and
                // database, whether the checkbox is ticked or not.
                saved = DbLocal.UpdateSettings(DbLocalSettings.UseMySqlConection, Conversion.ToIntFromBool(checkEdit_UseMySql.Checked).ToString());
            }

            if (saved)
            {
                saved = DbLocal.UpdateSettings(DbLocalSettings.MySqlHost, textEdit_Host_MySql.Text);
            }

            if (saved)
            {
                saved = DbLocal.UpdateSettings(DbLocalSettings.MySqlPort, textEdit_Port_MySql.Text);
            }

            if (saved)
            {
                saved = DbLocal.UpdateSettings(DbLocalSettings.MySqlUser, textEdit_User_MySql.Text);
            }

            if (saved)
            {
                saved = DbLocal.UpdateSettings(DbLocalSettings.MySqlPassword, textEdit_Password_MySql.Text);
            }

            if (saved)
            {
                saved = DbLocal.UpdateSettings(DbLocalSettings.MySqlDatabase, textEdit_Database_MySql.Text);
            }

            if (saved)
            {
                MainSettings.UseMySqlConection = checkEdit_UseMySql.Checked;
                MainSettings.MySqlHost = textEdit_Host_MySql.Text;
                // The port is stored in DbLocal as raw text but converted to an integer here, with
                // the current MainSettings.MySqlPort passed as the second argument.
                MainSettings.MySqlPort = Conversion.ToInteger(textEdit_Port_MySql.Text, MainSettings.MySqlPort);
                MainSettings.MySqlUser = textEdit_User_MySql.Text;
                MainSettings.MySqlPassword = textEdit_Password_MySql.Text;
                MainSettings.MySqlDatabase = textEdit_Database_MySql.Text;

                MessageBox.Show("Done !");
            }
            else
            {
                MessageBox.Show("Save Settings failed !");
            }
        }

        /// <summary>
        /// The password is not checked, so an empty password is accepted. Unlike the other
        /// validators, this one does not move focus to the empty field.
        /// </summary>
        bool ValidateACSettings()
        {
            if (textEdit_Host_MySql.Text == "")
            {
                MessageBox.Show("Please insert the MySql host !");
                return false;
            }

            if (textEdit_Port_MySql.Text == "")
            {
                MessageBox.Show("Please insert the MySql port !");
                return false;
            }

            if (textEdit_User_MySql.Text == "")
            {
                MessageBox.Show("Please insert the MySql user !");
                return false;
            }

            if (textEdit_Database_MySql.Text == "")
            {
                MessageBox.Show("Please insert the MySql database !");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tests the values typed in the form, not the saved ones, so a connection can be tried
        /// before SaveACSettings runs.
        /// </summary>
        void TestACSettings()
        {
            if (!ValidateACSettings()) { return; }

            // The wait dialog is hidden on each exit path before its message box is shown.
            WaitDialog.Show("");
            string host = textEdit_Host_MySql.Text;
            int port = Conversion.ToInteger(textEdit_Port_MySql.Text, MainSettings.MySqlPort);
            string user = textEdit_User_MySql.Text;
            string password = textEdit_Password_MySql.Text;
            string database = textEdit_Database_MySql.Text;

            string errorMsg;
            // TryOpen reports failure through its return value and errorMsg. The connection is
            // closed on that failure path too.
            MySqlConnectionEx mySqlConnectionEx = new MySqlConnectionEx(host, port, user, password, database);
            if (!mySqlConnectionEx.TryOpen(out errorMsg))
            {
                mySqlConnectionEx.Close();
                WaitDialog.Hide();
                MessageBox.Show("Invalid connection ! Error message: " + errorMsg);
                return;
            }

            // A query against events_type checks that the database is reachable and holds that
            // table. The reader is closed at once, because only success or an exception matters.
            MySqlCommand mySqlCommand = new MySqlCommand();
            mySqlCommand.CommandText = "select * from events_type";
            mySqlCommand.Connection = mySqlConnectionEx;
            try
            {
                MySqlDataReader dataReader = mySqlCommand.ExecuteReader();
                dataReader.Close();
                WaitDialog.Hide();
                MessageBox.Show("Connection OK !");
            }
            catch (Exception ex)
            {
                WaitDialog.Hide();
                MessageBox.Show("Invalid connection ! Error message: " + ex.Message);
            }
            // Runs after both the success and the caught-exception branches, so the connection is
            // closed in either case.
            mySqlConnectionEx.Close();
        }

        #endregion
        #region Passwords Settings

        /// <summary>
        /// Saves only the password-enable checkbox, stored as the string form of ToIntFromBool, and
        /// mirrors it into MainSettings when the write returns true.
        /// </summary>
        void SavePasswords()
        {
            bool saved = true;

            if (saved)
            {
                saved = DbLocal.UpdateSettings(DbLocalSettings.EnablePasswords, Conversion.ToIntFromBool(checkEdit_Passwords_Enabled.Checked).ToString());
            }

            if (saved)
            {
                MainSettings.EnablePasswords = checkEdit_Passwords_Enabled.Checked;
                MessageBox.Show("Done !");
            }
            else
            {
                MessageBox.Show("Save Settings failed !");
            }
        }

        #endregion
    }
}
