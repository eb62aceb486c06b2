/*
 * Talks to the factory database for a device configuration station: it validates a device serial
 * number, records installation steps, SIM card data and event-test results, and uploads lens-focus
 * snapshots. A setting read once in the constructor picks the transport for most public methods.
 * One transport runs Devart MySQL stored-procedure calls over a single shared connection; the
 * other builds requests through ServerDatabaseConnection. Validation writes the device's id,
 * addresses, type details and status into MainSettings, and later calls read them:
 * SendInstallationStep(step, …) and SendLensFocusStatus send the DeviceID that validation stored.
 * The public methods report failure by returning false and leaving a message in LastError.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using Devart.Data.MySql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using quabeNor.DeviceInstallX3;
using quabeNor.Main;

namespace quabeNor.Util
{
    /// <summary>
    /// Holds one connection wrapper for its whole life. Each MySQL operation opens it, runs one
    /// procedure and closes it in a finally block, so no connection stays open between calls. One
    /// call's close would end another call's work on the same instance, so calls on one DbServer
    /// should not overlap.
    /// </summary>
    internal class DbServer
    {
        #region Members

        /// <summary>
        /// Created once in the constructor from the MySQL settings read at that moment, and
        /// converted to a Devart MySqlConnection for each command. The ServerDatabaseConnection
        /// paths and the snapshot upload never use it.
        /// </summary>
        private MySqlConnectionEx myConn = null;
        /// <summary>
        /// Kept in a field and switched on in the constructor, so Devart's monitoring of this
        /// process's database activity stays enabled while the instance lives.
        /// </summary>
        private MySqlMonitor mySqlMonitor;
        /// <summary>
        /// Copied from MainSettings.UseMySqlConection at construction, so later changes to that
        /// setting do not switch the transport of an existing instance.
        /// </summary>
        private bool useMySqlConnection;

        #endregion

        #region Properties

        /// <summary>
        /// Last operation error as string.
        /// </summary>
        public string LastError
        {
            get
            {
                return lastError;
            }
        }
        /// <summary>
        /// Cleared at the start of each operation and overwritten on failure, so it describes only
        /// the latest call. Open passes it as the out argument of TryOpen, and the Deadlock handler
        /// can also overwrite it.
        /// </summary>
        private string lastError = string.Empty;

        #endregion

        #region Constructor
        public DbServer()
        {
            useMySqlConnection = MainSettings.UseMySqlConection;
            // The connection wrapper is built even when the API transport is chosen, so the host,
            // port, user, password and database settings are read in every case.
            myConn = new MySqlConnectionEx(MainSettings.MySqlHost, MainSettings.MySqlPort, MainSettings.MySqlUser, MainSettings.MySqlPassword, MainSettings.MySqlDatabase);
            // Hooks the wrapper's deadlock notification, so a timed-out connection leaves a
            // message in LastError.
            myConn.OnDeadlock += new MySqlConnectionEx.OnDeadlockHandler(Deadlock);

            mySqlMonitor = new MySqlMonitor();
            mySqlMonitor.IsActive = true;
        }
        #endregion

        #region Main Methods

        /// <summary>
        /// Looks up serialNumber as a normal (non-RMA) validation. On success it returns true, sets
        /// deviceType, and stores the device's id, addresses, life cycle status, X3 variant and
        /// module APN in MainSettings. On failure it returns false with the reason in LastError;
        /// deviceType may then still hold X1 or a type read before the failure.
        /// </summary>
        public bool ValidateSerialNumber(string serialNumber, out DeviceTypeFactory deviceType)
        {
            
            if (useMySqlConnection)
            {
                return ValidateSerialNumberMySql(serialNumber, out deviceType);
            }
            else
            {
                return ValidateSerialNumberApi(serialNumber, out deviceType);
            }
        }

        #region with mySqlConnection

        /// <summary>
        /// Calls FT_Validate_Serial_V3 with the RMA flag '0' and reads only the first row, by
        /// column position: 0 id, 1 type, 2 IP, 3 subnet mask, 4 server IP, 5 life cycle status, 6
        /// third-party type, 7 module APN. Reordering the procedure's columns changes which setting
        /// each value lands in.
        /// </summary>
        private bool ValidateSerialNumberMySql(string serialNumber, out DeviceTypeFactory deviceType)
        {
            // Resets the out value and the address and id settings, so a failed lookup does not
            // leave the previous device's values behind. DeviceConfigStatus, DeviceTypeX3 and
            // ModuleApnX3 are not reset here and keep earlier values until a row overwrites them.
            deviceType = DeviceTypeFactory.X1;
            MainSettings.DeviceID = 0;
            MainSettings.DeviceIP = string.Empty;
            MainSettings.SubnetMask = string.Empty;
            MainSettings.DeviceServerIP = string.Empty;
            lastError = string.Empty;

            // 1) open connection
            if (!Open())
            {
                // Open has already written the connection error into LastError and closed the
                // connection, so there is nothing to clean up here.
                return false;
            }

            // Stays true unless a check below fails; the permission gate after the finally block
            // runs only on a result that is still true.
            bool res = true;

            // 2) create the command and its parameters
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;
            // The Devart command needs a MySqlConnection, so the wrapper is converted; the command
            // then runs on the connection that Open just opened.
            cmd.Connection = (MySqlConnection)this.myConn;
            // The :serial_number placeholder is bound by name to the parameter added next, so the
            // serial number travels as a value and is not spliced into the SQL text.
            cmd.CommandText = "CALL FT_Validate_Serial_V3 (:serial_number, '0')"; // no rma
            cmd.Parameters.AddWithValue("serial_number", serialNumber); // serial number

            // 3) execute the command
            try
            {
                // The using block disposes the reader even when a conversion or the device-type
                // check throws, before the finally block closes the connection.
                using (MySqlDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read()) //result found  
                    {
                        MainSettings.DeviceID = Conversion.ToInteger(dr[0], 0);

                        // A DeviceID of 0 means an unknown serial and -1 a procedure-side failure.
                        // Any other value, including other negatives such as -2, counts as a found
                        // device.
                        if (MainSettings.DeviceID == 0)
                        {
                            res = false;
                            lastError = "invalid serial number";
                        }
                        else if (MainSettings.DeviceID == -1)
                        {
                            res = false;
                            lastError = "unable to get serial number - res = -1";
                        }
                        else
                        {
                            // get the device type
                            string dType = Conversion.ToString(dr[1]).ToUpper();

                            // ToUpper makes the match ignore case, so "x3" selects X3. Any other
                            // text, including an empty column, throws; the catch turns that into a
                            // false result with "invalid device type" in LastError, while DeviceID
                            // keeps the id already stored.
                            if (dType == "X1")
                            {
                                deviceType = DeviceTypeFactory.X1;
                            }
                            else if (dType == "X2")
                            {
                                deviceType = DeviceTypeFactory.X2;
                            }
                            else if (dType == "X3")
                            {
                                deviceType = DeviceTypeFactory.X3;
                            }
                            else
                            {
                                throw new Exception("invalid device type");
                            }

                            MainSettings.DeviceIP = Conversion.ToString(dr[2]);
                            MainSettings.SubnetMask = Conversion.ToString(dr[3]);
                            MainSettings.DeviceServerIP = Conversion.ToString(dr[4]);
                            MainSettings.DeviceConfigStatus = Conversion.ToInteger(dr[5], 0); // device.life_cycle_status as device_config_status	
                            
                            int x = Conversion.ToInteger(dr[6], 0); // device.device_type_third_part

                            // Values 0 and 1 both map to Brivedor; every other value, including
                            // negatives and anything unknown, maps to Zenlera. A missing or
                            // unconvertible column converts to 0 and so also becomes Brivedor.
                            if (x == 0 || x == 1)
                            {
                                // 0 - Factory Default , 1 - Brivedor (both will be flashed with briveDor
                                MainSettings.DeviceTypeX3 = DeviceTypeX3.Brivedor;
                            }
                            else
                            {
                                //  Zenlera
                                MainSettings.DeviceTypeX3 = DeviceTypeX3.Zenlera;
                            }

                            // The current ModuleApnX3 is passed as the second argument, so the APN
                            // already in the settings serves as the fallback for this column.
                            MainSettings.ModuleApnX3 = Conversion.ToString(dr[7], MainSettings.ModuleApnX3); // device.module_apn

                            // The row is rejected when any of the three address strings is empty,
                            // even though the type, status and APN above have already been stored.
                            if (MainSettings.DeviceIP == string.Empty || MainSettings.SubnetMask == string.Empty || MainSettings.DeviceServerIP == string.Empty)
                            {
                                lastError = "unable to get the device IP, Subnet Mask or Server IP";
                                res = false;
                            }
                        }
                    }
                    else //no results
                    {
                        res = false;
                        lastError = "invalid serial number";
                    }
                }
            }
            catch (Exception ex)
            {
                // Joins the SQL text and the exception message, so LastError shows which procedure
                // call failed and why.
                lastError = cmd.CommandText + "---" + ex.Message;
                res = false;
            }
            finally
            {
                // Runs on every outcome, including a throw from ExecuteReader, so the shared
                // connection is closed before the permission check.
                this.myConn.Close();
            }

            // check device permissions (dynamic, used only for some hw targets
            if (res)
            {
                // DeviceConfigMode 0 allows every type; modes 1, 2 and 3 allow only X1, X2 and X3
                // respectively. For example, mode 2 with an X3 device makes the third clause true,
                // and the lookup fails. deviceType is always one of the three here, so any mode
                // outside 0 to 3 rejects every device.
                if (MainSettings.DeviceConfigMode != 0) // 0 - all
                {
                    // && binds tighter than ||, so each type is paired with its own mode before
                    // the three clauses are joined.
                    if (deviceType == DeviceTypeFactory.X1 && MainSettings.DeviceConfigMode != 1 || deviceType == DeviceTypeFactory.X2 && MainSettings.DeviceConfigMode != 2 || deviceType == DeviceTypeFactory.X3 && MainSettings.DeviceConfigMode != 3)
                    {
                        lastError = "You don't have permissions to configure this device";
                        res = false;
                    }
                }
            }

            return res;
        }

        #endregion

        #region with Api

        /// <summary>
        /// Runs the same lookup through ServerDatabaseConnection, calling FT_Validate_Serial with
        /// only the serial number and no RMA flag. No connection of this class is opened, so
        /// nothing needs closing. The first returned row is read by position.
        /// </summary>
        private bool ValidateSerialNumberApi(string serialNumber, out DeviceTypeFactory deviceType)
        {
            deviceType = DeviceTypeFactory.X1;
            MainSettings.DeviceID = 0;
            MainSettings.DeviceIP = string.Empty;
            MainSettings.SubnetMask = string.Empty;
            MainSettings.DeviceServerIP = string.Empty;
            lastError = string.Empty;

            bool res = true;

            // 1) setup the server request  
            ServerDatabaseConnection request = new ServerDatabaseConnection();

            // 2) create the parameters string            
            request.DbProcName = "FT_Validate_Serial";
            request.AddDbStringParam(serialNumber); // serial number

            // 3) send the request
            DataRow dr = request.ExecuteDataRow();

            //4) get result
            if (dr == null) //no results
            {
                // Getting no row back from the request is reported the same way as an unknown
                // serial.
                res = false;
                lastError = "invalid serial number";
            }
            else // result found
            {
                // The try guards the conversions and the device-type throw; unlike the MySQL path,
                // the request itself runs before and outside it.
                try
                {
                    MainSettings.DeviceID = Conversion.ToInteger(dr[0], 0);

                    if (MainSettings.DeviceID == 0)
                    {
                        res = false;
                        lastError = "invalid serial number";
                    }
                    else if (MainSettings.DeviceID == -1)
                    {
                        res = false;
                        lastError = "unable to get serial number - res = -1";
                    }
                    else
                    {
                        // get the device type
                        string dType = Conversion.ToString(dr[1]).ToUpper();

                        if (dType == "X1")
                        {
                            deviceType = DeviceTypeFactory.X1;
                        }
                        else if (dType == "X2")
                        {
                            deviceType = DeviceTypeFactory.X2;
                        }
                        else if (dType == "X3")
                        {
                            deviceType = DeviceTypeFactory.X3;
                        }
                        else
                        {
                            throw new Exception("invalid device type");
                        }

                        // Columns 2 to 5 sit at the same positions as in the MySQL path; only the
                        // columns after 5 differ between the two procedures.
                        MainSettings.DeviceIP = Conversion.ToString(dr[2]);
                        MainSettings.SubnetMask = Conversion.ToString(dr[3]);
                        MainSettings.DeviceServerIP = Conversion.ToString(dr[4]);
                        MainSettings.DeviceConfigStatus = Conversion.ToInteger(dr[5], 0);

                        // This path always sets Brivedor and reads the APN from column 6, one
                        // position earlier than the MySQL path, because this result row carries no
                        // third-party type column. Keep the column indexes in step with the
                        // procedure's output.
                        MainSettings.DeviceTypeX3 = DeviceTypeX3.Brivedor;
                        MainSettings.ModuleApnX3 = Conversion.ToString(dr[6], MainSettings.ModuleApnX3); // device.module_apn

                        if (MainSettings.DeviceIP == string.Empty || MainSettings.SubnetMask == string.Empty || MainSettings.DeviceServerIP == string.Empty)
                        {
                            lastError = "unable to get the device IP, Subnet Mask or Server IP";
                            res = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The procedure name takes the place of SQL text here, giving for example
                    // "FT_Validate_Serial---invalid device type".
                    lastError = request.DbProcName + "---" + ex.Message;
                    res = false;
                }
            }


            // check device permissions (dynamic, used only for some hw targets
            if (res)
            {
                // Same device-mode gate as the MySQL path; both copies must change together to
                // keep the two transports consistent.
                if (MainSettings.DeviceConfigMode != 0) // 0 - all
                {
                    if (deviceType == DeviceTypeFactory.X1 && MainSettings.DeviceConfigMode != 1 || deviceType == DeviceTypeFactory.X2 && MainSettings.DeviceConfigMode != 2 || deviceType == DeviceTypeFactory.X3 && MainSettings.DeviceConfigMode != 3)
                    {
                        lastError = "You don't have permissions to configure this device";
                        res = false;
                    }
                }
            }

            return res;
        }
        #endregion

        /// <summary>
        /// RMA lookup: fills the caller's DataSet with the procedure's result sets and, on success,
        /// stores the device details in MainSettings as ValidateSerialNumber does. Fill runs before
        /// the checks, so the DataSet holds whatever the procedure returned even when the method
        /// returns false.
        /// </summary>
        public bool ValidateSerialNumberRma(string serialNumber, DataSet DataSource, out DeviceTypeFactory deviceType)
        {
            if (useMySqlConnection)
            {
                return ValidateSerialNumberRmaMySql(serialNumber, DataSource, out deviceType);
            }
            else
            {
                return ValidateSerialNumberRmaMySql(serialNumber, DataSource, out deviceType);
            }
        }


        #region with mySqlConnection

        /// <summary>
        /// Runs FT_Validate_Serial_V3 with RMA flag '1' through a data adapter and requires exactly
        /// three result sets. Only the first row of the first table is read, by column name rather
        /// than position.
        /// </summary>
        private bool ValidateSerialNumberRmaMySql(string serialNumber, DataSet DataSource, out DeviceTypeFactory deviceType)
        {
            deviceType = DeviceTypeFactory.X1;
            MainSettings.DeviceID = 0;
            MainSettings.DeviceIP = string.Empty;
            MainSettings.SubnetMask = string.Empty;
            MainSettings.DeviceServerIP = string.Empty;
            lastError = string.Empty;

            // 1) open connection
            if (!Open())
            {
                return false;
            }

            bool res = true;

            // 2) create the command and its parameters
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = (MySqlConnection)this.myConn;
            cmd.CommandText = "CALL FT_Validate_Serial_V3 (:serial_number, '1')"; // rma
            cmd.Parameters.AddWithValue("serial_number", serialNumber); // serial number

            // 3) create the adapter and fill in the result
            MySqlDataAdapter adapter = new MySqlDataAdapter();
            // The adapter runs the command on the connection opened above. Fill leaves an already
            // open connection open, so the finally block is what closes it.
            adapter.SelectCommand = cmd;

            try
            {
                // Fill adds one table per result set to the DataSet passed in, so the count check
                // expects the caller to pass a DataSet without tables; earlier tables would change
                // the count or the first row read.
                adapter.Fill(DataSource);

                if (DataSource.Tables.Count != 3)
                {
                    res = false;
                    lastError = "unable to get serial number - invalid number of tables returned !";
                }
                else if (DataSource.Tables[0].Rows.Count == 0)
                {
                    res = false;
                    lastError = "invalid serial number";
                }
                else if (!DataSource.Tables[0].Columns.Contains("device_id")) // an error message
                {
                    // A first table without a device_id column is treated as an error result
                    // rather than device data, and is reported as an unknown serial.
                    res = false;
                    lastError = "invalid serial number";
                }
                else
                {
                    DataRow dr = DataSource.Tables[0].Rows[0];

                    // Unlike the non-RMA paths, all fields are stored before DeviceID is checked.
                    // With an id of 0 or -1, MainSettings therefore still holds the addresses and
                    // status the row carried.
                    MainSettings.DeviceID = Conversion.ToInteger(dr["device_id"], 0);
                    MainSettings.DeviceConfigStatus = Conversion.ToInteger(dr["life_cycle_status"], 0);
                    MainSettings.DeviceIP = Conversion.ToString(dr["ip"]);
                    MainSettings.SubnetMask = Conversion.ToString(dr["netmask"]);
                    MainSettings.DeviceServerIP = Conversion.ToString(dr["server_ip"]);

                    // get the device type
                    string dType = Conversion.ToString(dr["device_type"]).ToUpper();

                    // The type is parsed before DeviceID is checked, so a row with an unknown type
                    // throws and reports "invalid device type" even when its id is 0 or -1.
                    if (dType == "X1")
                    {
                        deviceType = DeviceTypeFactory.X1;
                    }
                    else if (dType == "X2")
                    {
                        deviceType = DeviceTypeFactory.X2;
                    }
                    else if (dType == "X3")
                    {
                        deviceType = DeviceTypeFactory.X3;
                    }
                    else
                    {
                        throw new Exception("invalid device type");
                    }

                    int x = Conversion.ToInteger(dr["device_type_third_part"], 0); // device.device_type_third_part

                    // Same mapping as the non-RMA MySQL path: 0 and 1 select one X3 variant, and
                    // every other value selects the other.
                    if (x == 0 || x == 1)
                    {
                        // 0 - Factory Default , 1 - Brivedor (both will be flashed with briveDor
                        MainSettings.DeviceTypeX3 = DeviceTypeX3.Brivedor;
                    }
                    else
                    {
                        //  Zenlera
                        MainSettings.DeviceTypeX3 = DeviceTypeX3.Zenlera;
                    }


                    MainSettings.ModuleApnX3 = Conversion.ToString(dr["module_apn"], MainSettings.ModuleApnX3); // device.module_apn

                    // DeviceID 0 and -1 are checked last in this path; any other id goes on to the
                    // address check.
                    if (MainSettings.DeviceID == 0)
                    {
                        res = false;
                        lastError = "invalid serial number";
                    }
                    else if (MainSettings.DeviceID == -1)
                    {
                        res = false;
                        lastError = "unable to get serial number - res = -1";
                    }
                    else
                    {
                        if (MainSettings.DeviceIP == string.Empty || MainSettings.SubnetMask == string.Empty || MainSettings.DeviceServerIP == string.Empty)
                        {
                            lastError = "unable to get the device IP, Subnet Mask or Server IP";
                            res = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a wrong table count from Fill or a bad column name, ends
                // here with the SQL text prefixed to the message.
                lastError = cmd.CommandText + "---" + ex.Message;
                res = false;
            }
            finally
            {
                // Closes the shared connection whether Fill succeeded, failed or threw.
                this.myConn.Close();
            }

            // check device permissions (dynamic, used only for some hw targets
            if (res)
            {
                if (MainSettings.DeviceConfigMode != 0) // 0 - all
                {
                    // Same gate as the other validation paths; a denied device keeps its details
                    // in MainSettings while the method returns false.
                    if (deviceType == DeviceTypeFactory.X1 && MainSettings.DeviceConfigMode != 1 || deviceType == DeviceTypeFactory.X2 && MainSettings.DeviceConfigMode != 2 || deviceType == DeviceTypeFactory.X3 && MainSettings.DeviceConfigMode != 3)
                    {
                        lastError = "You don't have permissions to configure this device";
                        res = false;
                    }
                }
            }

            return res;
        }
        #endregion

        #region with Api
        /// <summary>
        /// API form of the RMA lookup. It sends FT_Validate_Serial_V3 with the serial and the
        /// integer 1 as the RMA flag, then checks the returned DataSet the same way as the MySQL
        /// path.
        /// </summary>
        private bool ValidateSerialNumberRmaApi(string serialNumber, DataSet DataSourceOut, out DeviceTypeFactory deviceType)
        {
            deviceType = DeviceTypeFactory.X1;
            MainSettings.DeviceID = 0;
            MainSettings.DeviceIP = string.Empty;
            MainSettings.SubnetMask = string.Empty;
            MainSettings.DeviceServerIP = string.Empty;
            lastError = string.Empty;

            bool res = true;

            // 1) setup the server request  
            ServerDatabaseConnection request = new ServerDatabaseConnection();

            // 2) create the parameters string        
            request.DbProcName = "FT_Validate_Serial_V3";
            request.AddDbStringParam(serialNumber); // serial number
            request.AddDbIntParam(1); // rma

            // 3) send the request
            DataSet DataSource = request.ExecuteDataSet();

            //4) get result

            try
            {
                // A null DataSet means the request produced no result. Throwing here routes
                // request.LastError through the catch, so LastError reads
                // "FT_Validate_Serial_V3---" followed by the request's message.
                if (DataSource == null)
                {
                    throw new Exception(request.LastError);
                }
                else if (DataSource.Tables.Count != 3)
                {
                    res = false;
                    lastError = "unable to get serial number - invalid number of tables returned !";
                }
                else if (DataSource.Tables[0].Rows.Count == 0)
                {
                    res = false;
                    lastError = "invalid serial number";
                }
                else if (!DataSource.Tables[0].Columns.Contains("device_id")) // an error message
                {
                    res = false;
                    lastError = "invalid serial number";
                }
                else
                {
                    DataRow dr = DataSource.Tables[0].Rows[0];

                    MainSettings.DeviceID = Conversion.ToInteger(dr["device_id"], 0);
                    MainSettings.DeviceConfigStatus = Conversion.ToInteger(dr["life_cycle_status"], 0);
                    MainSettings.DeviceIP = Conversion.ToString(dr["ip"]);
                    MainSettings.SubnetMask = Conversion.ToString(dr["netmask"]);
                    MainSettings.DeviceServerIP = Conversion.ToString(dr["server_ip"]);

                    // In this path the third-party type and APN are stored before the device type
                    // is parsed, so an unknown type still leaves them updated in MainSettings.
                    int x = Conversion.ToInteger(dr["device_type_third_part"], 0); // device.device_type_third_part
                    if (x == 0 || x == 1)
                    {
                        // 0 - Factory Default , 1 - Brivedor (both will be flashed with briveDor
                        MainSettings.DeviceTypeX3 = DeviceTypeX3.Brivedor;
                    }
                    else
                    {
                        //  Zenlera
                        MainSettings.DeviceTypeX3 = DeviceTypeX3.Zenlera;
                    }
                    MainSettings.ModuleApnX3 = Conversion.ToString(dr["module_apn"], MainSettings.ModuleApnX3); // device.module_apn

                    // get the device type
                    string dType = Conversion.ToString(dr["device_type"]).ToUpper();

                    if (dType == "X1")
                    {
                        deviceType = DeviceTypeFactory.X1;
                    }
                    else if (dType == "X2")
                    {
                        deviceType = DeviceTypeFactory.X2;
                    }
                    else if (dType == "X3")
                    {
                        deviceType = DeviceTypeFactory.X3;
                    }
                    else
                    {
                        throw new Exception("invalid device type");
                    }

                    if (MainSettings.DeviceID == 0)
                    {
                        res = false;
                        lastError = "invalid serial number";
                    }
                    else if (MainSettings.DeviceID == -1)
                    {
                        res = false;
                        lastError = "unable to get serial number - res = -1";
                    }
                    else
                    {
                        if (MainSettings.DeviceIP == string.Empty || MainSettings.SubnetMask == string.Empty || MainSettings.DeviceServerIP == string.Empty)
                        {
                            lastError = "unable to get the device IP, Subnet Mask or Server IP";
                            res = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                lastError = request.DbProcName + "---" + ex.Message;
                res = false;
            }

            // check device permissions (dynamic, used only for some hw targets
            if (res)
            {
                if (MainSettings.DeviceConfigMode != 0) // 0 - all
                {
                    if (deviceType == DeviceTypeFactory.X1 && MainSettings.DeviceConfigMode != 1 || deviceType == DeviceTypeFactory.X2 && MainSettings.DeviceConfigMode != 2 || deviceType == DeviceTypeFactory.X3 && MainSettings.DeviceConfigMode != 3)
                    {
                        lastError = "You don't have permissions to configure this device";
                        res = false;
                    }
                }
            }

            if (res)
            {
                DataSourceOut = DataSource;
            }

            return res;
        }

        #endregion

        /// <summary>
        /// Records a step result for the device found by validation. DeviceID comes from
        /// MainSettings, and the serial number, firmware version, MAC and SD card size are sent
        /// empty or null.
        /// </summary>
        public bool SendInstallationStep(int step, bool succedded, string message)
        {
            return SendInstallationStep(MainSettings.DeviceID, "", null, "", null, step, succedded, message);
        }

        public bool SendLensFocusStatus(bool configured)
        {
            // Lens focus is recorded as step 5 with an empty message, and configured becomes the
            // step status.
            return SendInstallationStep(MainSettings.DeviceID, "", null, "", null, 5, configured, ""); // lens focus step
        }

        /// <summary>
        /// Upload snapshots on the S3 server and add a record to DB
        /// </summary>
        public bool SendLensFocusSnapshots(string snapshotPathCamera1, string snapshotPathCamera0, double? maxValueCamera1, double? maxValueCamera0, double? selectedValueCamera1, double? selectedValueCamera0)
        {
            lastError = String.Empty;
            string bucketName = "brivedor-camera-factory";

            Ftp hFtp = new Ftp(bucketName, "us-east-1", false);

            bool res = true;
            try
            {
                // Each failure inside the try becomes an exception carrying the helper's or the
                // request's LastError, so the catch is the single place that sets LastError and
                // the false result.
                if (!hFtp.Connect())
                {
                    throw new Exception(hFtp.LastError);
                }

                // Remote paths place each file in a folder named after the serial number and keep
                // only the local file name; serial S and a local path ending in cam1.jpg give
                // /S/cam1.jpg. A null or malformed local path makes FileInfo throw, and the catch
                // reports it.
                string remoteFilePathCamera1 = "/" + MainSettings.SerialNumber + "/" + new FileInfo(snapshotPathCamera1).Name;
                string remoteFilePathCamera0 = "/" + MainSettings.SerialNumber + "/" + new FileInfo(snapshotPathCamera0).Name;
                // Camera 1 is uploaded first; if it fails, camera 0 is not uploaded and no
                // database record is added.
                if (!hFtp.UploadFile(snapshotPathCamera1, remoteFilePathCamera1))
                {
                    throw new Exception(hFtp.LastError);
                }
                if (!hFtp.UploadFile(snapshotPathCamera0, remoteFilePathCamera0))
                {
                    throw new Exception(hFtp.LastError);
                }

                // The record is added only after both uploads succeed. The serial number and both
                // remote paths are sent first, in that positional order.
                ServerDatabaseConnection sMySql = new ServerDatabaseConnection();
                sMySql.DbProcName = "FT_Device_Snapshots_Add";
                sMySql.AddDbStringParam(MainSettings.SerialNumber);
                sMySql.AddDbStringParam(remoteFilePathCamera1);
                sMySql.AddDbStringParam(remoteFilePathCamera0);
                // The four focus values are sent together or not at all: if any one is null, all
                // four go as nulls, so a partial set is never recorded.
                if (maxValueCamera1.HasValue && maxValueCamera0.HasValue && selectedValueCamera1.HasValue && selectedValueCamera0.HasValue)
                {
                    sMySql.AddDbDoubleParam(maxValueCamera1.Value);
                    sMySql.AddDbDoubleParam(maxValueCamera0.Value);
                    sMySql.AddDbDoubleParam(selectedValueCamera1.Value);
                    sMySql.AddDbDoubleParam(selectedValueCamera0.Value);
                }
                else
                {
                    sMySql.AddDbNullParam();
                    sMySql.AddDbNullParam();
                    sMySql.AddDbNullParam();
                    sMySql.AddDbNullParam();
                }
                if (!sMySql.ExecuteNonQuery())
                {
                    throw new Exception(sMySql.LastError);
                }
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                res = false;
            }

            // remove local files
            if (File.Exists(snapshotPathCamera1))
            {
                // Both local snapshots are deleted whatever the upload outcome, and a failed
                // delete is ignored. A failed upload therefore cannot be retried from these files
                // by a later call.
                try
                {
                    File.Delete(snapshotPathCamera1);
                }
                catch { }
            }
            if (File.Exists(snapshotPathCamera0))
            {
                try
                {
                    File.Delete(snapshotPathCamera0);
                }
                catch { }
            }

            // Reached on failure too, because the catch above takes every exception from the
            // upload and insert steps.
            hFtp.Dispose();

            return res;
        }

        public bool SendEventTestStatus(string serialNumber, decimal? firmwareVersion, string deviceMac, long? deviceSdCardSize, bool downloadOK, string transferLog)
        {
            // Event-test results use device id 0 and pass the serial number, firmware version, MAC
            // and SD card size explicitly, as step 6; downloadOK becomes the status and
            // transferLog the message.
            return SendInstallationStep(0, serialNumber, firmwareVersion, deviceMac, deviceSdCardSize, 6, downloadOK, transferLog); // events test step
        }

        /// <summary>
        /// Records a device's SIM identifiers, choosing the transport by the same setting as the
        /// other methods.
        /// </summary>
        public bool SendGsm(string deviceSerial, string imsi, string iccid, string imei)
        {
            if (useMySqlConnection)
            {
                return SendGsmMySql(deviceSerial, imsi, iccid, imei);
            }
            else
            {
                return SendGsmApi(deviceSerial, imsi, iccid, imei);
            }
        }

        #region With mySqlConn
        private bool SendGsmMySql(string deviceSerial, string imsi, string iccid, string imei)
        {
            lastError = string.Empty;

            // 1) open connection
            if (!Open())
            {
                return false;
            }

            bool res = true;

            // 2) create the command and its parameters
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = (MySqlConnection)this.myConn;

            // With a serial number, the SIM is linked to that device. With an empty serial, the
            // MySQL path still logs the SIM through FT_Sim_Cards_Add, which takes no device
            // parameter.
            if (deviceSerial != string.Empty)
            {
                cmd.CommandText = "CALL FT_Device_Sim_Card_Add (:device_serial, :imsi, :imei, :iccid, :factory_id)"; // log for device 
                cmd.Parameters.AddWithValue("device_serial", deviceSerial);
            }
            else
            {
                cmd.CommandText = "CALL FT_Sim_Cards_Add (:imsi, :imei, :iccid, :factory_id)"; // log for all sim card           
            }
            // Binding is by name, so the device_serial parameter, added only in the first branch,
            // does not shift these values between the two command texts.
            cmd.Parameters.AddWithValue("imsi", imsi);
            cmd.Parameters.AddWithValue("imei", imei);
            cmd.Parameters.AddWithValue("iccid", iccid);
            cmd.Parameters.AddWithValue("factory_id", MainSettings.FactoryID); // factory_id		

            // 3) execute the command
            try
            {
                // A scalar of -1 is turned into an exception, so it is reported like a database
                // error with the command text; any other value counts as success.
                int res1 = Conversion.ToInteger(cmd.ExecuteScalar(), 0);

                if (res1 == -1)
                {
                    throw new Exception("res = -1");
                }
            }
            catch (Exception ex)
            {
                lastError = cmd.CommandText + "---" + ex.Message;
                res = false;
            }
            finally
            {
                this.myConn.Close();
            }

            return res;
        }
        #endregion

        #region With api
        private bool SendGsmApi(string deviceSerial, string imsi, string iccid, string imei)
        {
            lastError = string.Empty;

            // Unlike the MySQL path, an empty serial sends nothing and returns true, so SIM cards
            // without a device are not logged over the API.
            if (deviceSerial == string.Empty)
            {
                return true;
            }

            bool res = true;

            // 1) setup the server request  
            ServerDatabaseConnection request = new ServerDatabaseConnection();

            // 2) create the parameters string            
            request.DbProcName = "FT_Device_Sim_Card_Add";
            // Positional parameters must follow the procedure's order: serial, IMSI, IMEI, ICCID,
            // factory id. IMEI comes before ICCID here, although the method takes them the other
            // way round.
            request.AddDbStringParam(deviceSerial); //device_serial
            request.AddDbStringParam(imsi); //imsi
            request.AddDbStringParam(imei); //imei
            request.AddDbStringParam(iccid); //iccid
            request.AddDbStringParam(MainSettings.FactoryID); //factory_id

            try
            {
                object oRes;
                // A failed request becomes an exception carrying its LastError, so it and a -1
                // result share the catch and the procedure-name prefix.
                if (!request.ExecuteScalar(out oRes))
                {
                    throw new Exception(request.LastError);
                }

                int res1 = Conversion.ToInteger(oRes, 0);

                if (res1 == -1)
                {
                    throw new Exception("res = -1");
                }
            }
            catch (Exception ex)
            {
                lastError = request.DbProcName + "---" + ex.Message;
                res = false;
            }

            return res;
        }
        #endregion
        #endregion

        #region Secondary Methods

        /// <summary>
        /// Open the MySQL connection.
        /// </summary>
        private bool Open()
        {
            // test connection
            if (!myConn.TryOpen(out lastError))
            {
                // Closing after a failed open resets the wrapper before the next attempt; TryOpen
                // has already written its error into lastError through the out argument.
                this.myConn.Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Common routine for the public step methods. It routes to the MySQL or the API form; both
        /// call FT_Installation_Step and treat a -1 result as failure.
        /// </summary>
        private bool SendInstallationStep(int deviceID, string serialNumber, decimal? firmwareVersion, string deviceMac, long? deviceSdCardSize, int step, bool status, string message)
        {
            if (useMySqlConnection)
            {
                return SendInstallationStepMySql(deviceID, serialNumber, firmwareVersion, deviceMac, deviceSdCardSize, step, status, message);
            }
            else
            {
                return SendInstallationStepApi(deviceID, serialNumber, firmwareVersion, deviceMac, deviceSdCardSize, step, status, message);
            }
        }

        #region With mySqlConn
        /// <summary>
        /// Every value is bound as a string, including id, step and status. The factory, station
        /// and programmer ids come from MainSettings rather than from the caller.
        /// </summary>
        private bool SendInstallationStepMySql(int deviceID, string serialNumber, decimal? firmwareVersion, string deviceMac, long? deviceSdCardSize, int step, bool status, string message)
        {
            lastError = string.Empty;

            // 1) open connection
            if (!Open())
            {
                return false;
            }

            bool res = true;

            // 2) create the command and its parameters
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = (MySqlConnection)this.myConn;
            cmd.CommandText = "CALL FT_Installation_Step (:device_id, :serial_number, :factory_id, :station_id, :programmer_id, :step, :status, :message, :firmware_version, :device_mac, :device_sd_card_size)";

            cmd.Parameters.AddWithValue("device_id", deviceID.ToString());
            cmd.Parameters.AddWithValue("serial_number", serialNumber);
            cmd.Parameters.AddWithValue("factory_id", MainSettings.FactoryID);
            cmd.Parameters.AddWithValue("station_id", MainSettings.StationID);
            cmd.Parameters.AddWithValue("programmer_id", MainSettings.ProgrammerID);
            cmd.Parameters.AddWithValue("step", step.ToString());

            // The status is sent as the text 1 or 0.
            if (status == true)
            {
                cmd.Parameters.AddWithValue("status", "1");
            }
            else
            {
                cmd.Parameters.AddWithValue("status", "0");
            }

            cmd.Parameters.AddWithValue("message", message);

            if (firmwareVersion.HasValue) // firmware_version
            {
                // InvariantCulture keeps a decimal point, so version 1.5 is sent as "1.5" and not
                // "1,5" on a machine whose culture uses a comma.
                cmd.Parameters.AddWithValue("firmware_version", firmwareVersion.Value.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                // Without a value, the literal text NULL is bound, matching the string binding
                // used for every other parameter here.
                cmd.Parameters.AddWithValue("firmware_version", "NULL");
            }

            string devMac = string.Empty;
            if (deviceMac != string.Empty)
            {
                devMac = deviceMac;
            }
            cmd.Parameters.AddWithValue("device_mac", devMac); //device_mac			   

            if (deviceSdCardSize.HasValue) // device_sd_card_size
            {
                cmd.Parameters.AddWithValue("device_sd_card_size", deviceSdCardSize.Value.ToString()); //device_sd_card_size			   
            }
            else
            {
                cmd.Parameters.AddWithValue("device_sd_card_size", "NULL"); //device_sd_card_size
            }

            // 3) get result
            int res1;
            try
            {
                // Any result other than -1 counts as success; the value itself is not passed back
                // to the caller.
                res1 = Conversion.ToInteger(cmd.ExecuteScalar(), 0);

                if (res1 == -1)
                {
                    throw new Exception("res = -1");
                }
            }
            catch (Exception ex)
            {
                lastError = cmd.CommandText + "---" + ex.Message;
                res = false;
            }
            finally
            {
                this.myConn.Close();
            }

            return res;
        }
        #endregion

        #region With Api
        /// <summary>
        /// API form of FT_Installation_Step. Parameters are positional and typed, so their order
        /// must match the procedure's parameter list, the same order as the named MySQL
        /// placeholders.
        /// </summary>
        private bool SendInstallationStepApi(int deviceID, string serialNumber, decimal? firmwareVersion, string deviceMac, long? deviceSdCardSize, int step, bool status, string message)
        {
            lastError = string.Empty;

            bool res = true;

            // 1) setup the server request  
            ServerDatabaseConnection request = new ServerDatabaseConnection();

            // 2) create the parameters string            
            request.DbProcName = "FT_Installation_Step";
            request.AddDbIntParam(deviceID); // device_id 
            request.AddDbStringParam(serialNumber); // serial number
            request.AddDbStringParam(MainSettings.FactoryID); // factory_id
            request.AddDbStringParam(MainSettings.StationID); // Station_id
            request.AddDbStringParam(MainSettings.ProgrammerID); // Programmer_id
            request.AddDbIntParam(step); // step id
            request.AddDbBoolParam(status); // status
            request.AddDbStringParam(message); // message

            if (firmwareVersion.HasValue) // firmware_version
            {
                // The decimal version is converted to double for the request, so precision beyond
                // what a double holds is lost.
                request.AddDbDoubleParam((double)firmwareVersion.Value);
            }
            else
            {
                request.AddDbNullParam();
            }

            string devMac = string.Empty;
            if (deviceMac != string.Empty)
            {
                // Backslashes are doubled before quotes are escaped; the reverse order would
                // double the backslash added for each quote. For a'b\c, the first step gives
                // a'b\\c and the second gives a\'b\\c.
                devMac = deviceMac.Replace("\\", "\\\\");
                devMac = devMac.Replace("'", "\\'");
            }
            request.AddDbStringParam(devMac); // device_mac

            if (deviceSdCardSize.HasValue) // device_sd_card_size
            {
                request.AddDbLongParam(deviceSdCardSize.Value); 			   
            }
            else
            {
                request.AddDbNullParam(); 
            }

            // 4) get result
            try
            {
                object oRes;
                if (!request.ExecuteScalar(out oRes))
                {
                    throw new Exception(request.LastError);
                }

                int res1 = Conversion.ToInteger(oRes, 0);

                if (res1 == -1)
                {
                    throw new Exception("res = -1");
                }
            }
            catch (Exception ex)
            {
                lastError = request.DbProcName + "---" + ex.Message;
                res = false;
            }

            return res;
        }
        #endregion
        #endregion

        #region Events

        /// <summary>
        /// If the Database connection fails it will fire this event (from the watchdog thread!)
        /// </summary>
        private void Deadlock()
        {
            // Only sets the message. The running operation still ends through its own error
            // handling, which may replace this text with its own message.
            lastError = "connection timeout (deadlock occurred)";
        }
        #endregion
    }
}
