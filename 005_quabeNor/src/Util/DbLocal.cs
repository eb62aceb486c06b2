/*
 * Reads and writes key/value rows of a settings table in a password-protected Access database
 * opened through Jet OLEDB, with the file path taken from the path settings. GetAllSettings loads
 * the rows into the shared Main.MainSettings object, and GetSettings and UpdateSettings read or
 * upsert one key. Each operation gets its own Database from GetDatabase and calls Clear on it when
 * done. Failures are swallowed and surface only as null, false or an unchanged setting. Keys are
 * matched against DbLocalSettings member names, so renaming a member leaves its stored row
 * unrecognised.
 */
using System;
using System.Data.OleDb;
using System.IO.Ports;
using System.Windows.Forms;
using quaviVia.Settings;
using quaviVia.Database;

namespace quabeNor.Util
{
    class DbLocal
    {
        /// <summary>
        /// Built once by the static constructor before the class is first used and shared by every
        /// GetDatabase call. The database path is read at that moment, so a later change to the
        /// path setting is not picked up until the process restarts.
        /// </summary>
        private static string connString;

        static DbLocal()
        {
            connString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + PathSettingsExt.GetSettings(PathSettings.PathFactoryToolMdb) + ";" +
                "Jet OLEDB:Database Password=<jet-db-password>;";
        }

        /// <summary>
        /// Copies the rows of the settings table into Main.MainSettings. A row whose key names no
        /// DbLocalSettings member is skipped. A key stored twice is applied twice, so the row read
        /// last wins. Each conversion receives the current setting as its second argument, so the
        /// values already in MainSettings act as the defaults for anything missing or unreadable.
        /// </summary>
        public static void GetAllSettings()
        {
            Database db = GetDatabase();
            // Without a database, every setting keeps the value it already had.
            if (db == null) return;

            string SQL = "select * from settings";
            try
            {
                System.Data.IDataReader dr = db.ExecuteDataReader(SQL);
                while (dr.Read())
                {
                    // This starting member only satisfies the ref parameter. It is overwritten
                    // when the key parses, and the branch chain is skipped when it does not.
                    DbLocalSettings settingsType = DbLocalSettings.CommPortBarCode;
                    if (ConvertToDbLocalSettings(Conversion.ToString(dr["settings_key"]), ref settingsType))
                    {
                        // The raw value is read once and converted in the branch for its key, with
                        // each conversion typed to match the setting it fills.
                        object value = dr["settings_value"];
                        // Flags are stored as integers. The current bool is turned into an int to
                        // serve as the fallback, the stored value is read as an int, and that int
                        // is turned back into a bool, again with the current flag as the fallback.
                        if (settingsType == DbLocalSettings.CommPortBarCodeEnabled)
                            Main.MainSettings.CommPortBarCodeEnabled = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.CommPortBarCodeEnabled)), Main.MainSettings.CommPortBarCodeEnabled);
                        else if (settingsType == DbLocalSettings.CommPortBarCode)
                            Main.MainSettings.CommPortBarCode = Conversion.ToString(value, Main.MainSettings.CommPortBarCode);
                        else if (settingsType == DbLocalSettings.BitsPerSecondBarCode)
                            Main.MainSettings.BitsPerSecondBarCode = Conversion.ToInteger(value, Main.MainSettings.BitsPerSecondBarCode);
                        else if (settingsType == DbLocalSettings.DataBitsBarCode)
                            Main.MainSettings.DataBitsBarCode = Conversion.ToInteger(value, Main.MainSettings.DataBitsBarCode);
                        else if (settingsType == DbLocalSettings.ParityBarCode)
                        {
                            // Enum.Parse throws on text that names no Parity member, and this
                            // local catch keeps the previous parity. Without it, the outer catch
                            // would end the loop and skip every remaining row. Numeric text such
                            // as "7" is accepted even when no member has that value.
                            try { Main.MainSettings.ParityBarCode = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), Conversion.ToString(value, Main.MainSettings.ParityBarCode.ToString())); }
                            catch { }
                        }
                        else if (settingsType == DbLocalSettings.StopBitsBarCode)
                        {
                            // Same local catch as for parity, so a bad stop-bits value does not
                            // stop the rest of the load.
                            try { Main.MainSettings.StopBitsBarCode = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), Conversion.ToString(value, Main.MainSettings.StopBitsBarCode.ToString())); }
                            catch { }
                        }
                        else if (settingsType == DbLocalSettings.HandshakeBarCode)
                        {
                            // Same local catch again, for the handshake value.
                            try { Main.MainSettings.HandshakeBarCode = (System.IO.Ports.Handshake)Enum.Parse(typeof(System.IO.Ports.Handshake), Conversion.ToString(value, Main.MainSettings.HandshakeBarCode.ToString())); }
                            catch { }
                        }
                        else if (settingsType == DbLocalSettings.DeviceConfigMode)
                            Main.MainSettings.DeviceConfigMode = Conversion.ToInteger(value, Main.MainSettings.DeviceConfigMode);
                        else if (settingsType == DbLocalSettings.CommPort)
                            Main.MainSettings.CommPort = Conversion.ToString(value, Main.MainSettings.CommPort);
                        else if (settingsType == DbLocalSettings.CommPortProgrammerX2)
                            Main.MainSettings.CommPortProgrammerX2 = Conversion.ToString(value, Main.MainSettings.CommPortProgrammerX2);
                        else if (settingsType == DbLocalSettings.CommPortX2)
                            Main.MainSettings.CommPortX2 = Conversion.ToString(value, Main.MainSettings.CommPortX2);
                        else if (settingsType == DbLocalSettings.UseProgrammerX3)
                            Main.MainSettings.UseProgrammerX3 = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.UseProgrammerX3)), Main.MainSettings.UseProgrammerX3);
                        else if (settingsType == DbLocalSettings.CommPortProgrammerX3)
                            Main.MainSettings.CommPortProgrammerX3 = Conversion.ToString(value, Main.MainSettings.CommPortProgrammerX3);
                        else if (settingsType == DbLocalSettings.CommPortX3)
                            Main.MainSettings.CommPortX3 = Conversion.ToString(value, Main.MainSettings.CommPortX3);
                        else if (settingsType == DbLocalSettings.WriteInternalLogX2)
                            Main.MainSettings.WriteInternalLogX2 = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.WriteInternalLogX2)), Main.MainSettings.WriteInternalLogX2);
                        else if (settingsType == DbLocalSettings.WriteInternalLogX3)
                            Main.MainSettings.WriteInternalLogX3 = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.WriteInternalLogX3)), Main.MainSettings.WriteInternalLogX3);
                        else if (settingsType == DbLocalSettings.SkipAospX3)
                            Main.MainSettings.SkipAospX3 = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.SkipAospX3)), Main.MainSettings.SkipAospX3);
                        else if (settingsType == DbLocalSettings.FormatSdCardX2)
                            Main.MainSettings.FormatSdCardX2 = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.FormatSdCardX2)), Main.MainSettings.FormatSdCardX2);
                        else if (settingsType == DbLocalSettings.FormatSdCardX3)
                            Main.MainSettings.FormatSdCardX3 = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.FormatSdCardX3)), Main.MainSettings.FormatSdCardX3);
                        else if (settingsType == DbLocalSettings.FormatSdCardTimeoutX2)
                            Main.MainSettings.FormatSdCardTimeoutX2 = Conversion.ToInteger(value, Main.MainSettings.FormatSdCardTimeoutX2);
                        else if (settingsType == DbLocalSettings.FormatSdCardTimeoutX3)
                            Main.MainSettings.FormatSdCardTimeoutX3 = Conversion.ToInteger(value, Main.MainSettings.FormatSdCardTimeoutX3);
                        else if (settingsType == DbLocalSettings.ValidateIOPortsX2)
                            Main.MainSettings.ValidateIOPortsX2 = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.ValidateIOPortsX2)), Main.MainSettings.ValidateIOPortsX2);
                        else if (settingsType == DbLocalSettings.SleepBeforeIgnitionOffX3)
                            Main.MainSettings.SleepBeforeIgnitionOffX3 = Conversion.ToInteger(value, Main.MainSettings.SleepBeforeIgnitionOffX3);
                        else if (settingsType == DbLocalSettings.SleepAfterIgnitionOffX3)
                            Main.MainSettings.SleepAfterIgnitionOffX3 = Conversion.ToInteger(value, Main.MainSettings.SleepAfterIgnitionOffX3);
                        else if (settingsType == DbLocalSettings.ConfigListenIP)
                            Main.MainSettings.ConfigListenIP = Conversion.ToString(value, Main.MainSettings.ConfigListenIP);
                        else if (settingsType == DbLocalSettings.DeviceIP)
                            Main.MainSettings.DeviceIP = Conversion.ToString(value, Main.MainSettings.DeviceIP);
                        else if (settingsType == DbLocalSettings.SubnetMask)
                            Main.MainSettings.SubnetMask = Conversion.ToString(value, Main.MainSettings.SubnetMask);
                        else if (settingsType == DbLocalSettings.DeviceServerIP)
                            Main.MainSettings.DeviceServerIP = Conversion.ToString(value, Main.MainSettings.DeviceServerIP);
                        else if (settingsType == DbLocalSettings.EventTestListenIP)
                            Main.MainSettings.EventTestListenIP = Conversion.ToString(value, Main.MainSettings.EventTestListenIP);
                        else if (settingsType == DbLocalSettings.DeleteEventTestFolder)
                            Main.MainSettings.DeleteEventTestFolder = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.DeleteEventTestFolder)), Main.MainSettings.DeleteEventTestFolder);
                        else if (settingsType == DbLocalSettings.EventTestValidateShockEventsNumber)
                            Main.MainSettings.EventTestValidateShockEventsNumber = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.EventTestValidateShockEventsNumber)), Main.MainSettings.EventTestValidateShockEventsNumber);
                        else if (settingsType == DbLocalSettings.EventTestValidateGpsConnected)
                            Main.MainSettings.EventTestValidateGpsConnected = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.EventTestValidateGpsConnected)), Main.MainSettings.EventTestValidateGpsConnected);
                        else if (settingsType == DbLocalSettings.EventTestAllowUnknownNetworkType)
                            Main.MainSettings.EventTestAllowUnknownNetworkType = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.EventTestAllowUnknownNetworkType)), Main.MainSettings.EventTestAllowUnknownNetworkType);
                        else if (settingsType == DbLocalSettings.EventTestAllowPrintLabel)
                            Main.MainSettings.EventTestAllowPrintLabel = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.EventTestAllowPrintLabel)), Main.MainSettings.EventTestAllowPrintLabel);
                        else if (settingsType == DbLocalSettings.EventTestKeepAlive)
                            Main.MainSettings.EventTestKeepAlive = Conversion.ToInteger(value, Main.MainSettings.EventTestKeepAlive);
                        else if (settingsType == DbLocalSettings.ConfigValidateGpsConnected)
                            Main.MainSettings.ConfigValidateGpsConnected = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.ConfigValidateGpsConnected)), Main.MainSettings.ConfigValidateGpsConnected);
                        else if (settingsType == DbLocalSettings.CommPortDriverKey)
                            Main.MainSettings.CommPortDriverKey = Conversion.ToString(value, Main.MainSettings.CommPortDriverKey);
                        else if (settingsType == DbLocalSettings.ValidateLedOnDriverKey)
                            Main.MainSettings.ValidateLedOnDriverKey = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.ValidateLedOnDriverKey)), Main.MainSettings.ValidateLedOnDriverKey);
                        else if (settingsType == DbLocalSettings.ValidationTimeoutDriverKey)
                            Main.MainSettings.ValidationTimeoutDriverKey = Conversion.ToInteger(value, Main.MainSettings.ValidationTimeoutDriverKey);
                        else if (settingsType == DbLocalSettings.PrintLabelsGsmShowAllUsers)
                            Main.MainSettings.PrintLabelsGsmShowAllUsers = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.PrintLabelsGsmShowAllUsers)), Main.MainSettings.PrintLabelsGsmShowAllUsers);
                        else if (settingsType == DbLocalSettings.PrintLabelsGsmPerLine)
                            Main.MainSettings.PrintLabelsGsmPerLine = Conversion.ToInteger(value, Main.MainSettings.PrintLabelsGsmPerLine);
                        else if (settingsType == DbLocalSettings.PrintLabelGsmCustomText1)
                            Main.MainSettings.PrintLabelsGsmCustomText1 = Conversion.ToString(value, Main.MainSettings.PrintLabelsGsmCustomText1);
                        else if (settingsType == DbLocalSettings.PrintLabelGsmCustomText2)
                            Main.MainSettings.PrintLabelsGsmCustomText2 = Conversion.ToString(value, Main.MainSettings.PrintLabelsGsmCustomText2);
                        else if (settingsType == DbLocalSettings.PrintLabelGsmImage1)
                            Main.MainSettings.PrintLabelsGsmImage1 = Conversion.ToString(value, Main.MainSettings.PrintLabelsGsmImage1);
                        else if (settingsType == DbLocalSettings.PrintLabelGsmImage2)
                            Main.MainSettings.PrintLabelsGsmImage2 = Conversion.ToString(value, Main.MainSettings.PrintLabelsGsmImage2);
                        else if (settingsType == DbLocalSettings.GsmSettingsValidateNetworkStatus)
                            Main.MainSettings.GsmSettingsValidateNetworkStatus = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.GsmSettingsValidateNetworkStatus)), Main.MainSettings.GsmSettingsValidateNetworkStatus);
                        else if (settingsType == DbLocalSettings.PrintLabelsShowAllUsers)
                            Main.MainSettings.PrintLabelsShowAllUsers = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.PrintLabelsShowAllUsers)), Main.MainSettings.PrintLabelsShowAllUsers);
                        else if (settingsType == DbLocalSettings.PrintLabelsPerLine)
                            Main.MainSettings.PrintLabelsPerLine = Conversion.ToInteger(value, Main.MainSettings.PrintLabelsPerLine);
                        else if (settingsType == DbLocalSettings.PrintLabelCustomText1)
                            Main.MainSettings.PrintLabelsCustomText1 = Conversion.ToString(value, Main.MainSettings.PrintLabelsCustomText1);
                        else if (settingsType == DbLocalSettings.PrintLabelCustomText2)
                            Main.MainSettings.PrintLabelsCustomText2 = Conversion.ToString(value, Main.MainSettings.PrintLabelsCustomText2);
                        else if (settingsType == DbLocalSettings.PrintLabelImage1)
                            Main.MainSettings.PrintLabelsImage1 = Conversion.ToString(value, Main.MainSettings.PrintLabelsImage1);
                        else if (settingsType == DbLocalSettings.PrintLabelImage2)
                            Main.MainSettings.PrintLabelsImage2 = Conversion.ToString(value, Main.MainSettings.PrintLabelsImage2);
                        else if (settingsType == DbLocalSettings.PrintLabelsShowAllUsers_X3)
                            Main.MainSettings.PrintLabelsShowAllUsers_X3 = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.PrintLabelsShowAllUsers_X3)), Main.MainSettings.PrintLabelsShowAllUsers_X3);
                        else if (settingsType == DbLocalSettings.PrintLabelsPerLine_X3)
                            Main.MainSettings.PrintLabelsPerLine_X3 = Conversion.ToInteger(value, Main.MainSettings.PrintLabelsPerLine_X3);
                        else if (settingsType == DbLocalSettings.PrintLabelCustomText1_X3)
                            Main.MainSettings.PrintLabelsCustomText1_X3 = Conversion.ToString(value, Main.MainSettings.PrintLabelsCustomText1_X3);
                        else if (settingsType == DbLocalSettings.PrintLabelCustomText2_X3)
                            Main.MainSettings.PrintLabelsCustomText2_X3 = Conversion.ToString(value, Main.MainSettings.PrintLabelsCustomText2_X3);
                        else if (settingsType == DbLocalSettings.PrintLabelImage1_X3)
                            Main.MainSettings.PrintLabelsImage1_X3 = Conversion.ToString(value, Main.MainSettings.PrintLabelsImage1_X3);
                        else if (settingsType == DbLocalSettings.PrintLabelImage2_X3)
                            Main.MainSettings.PrintLabelsImage2_X3 = Conversion.ToString(value, Main.MainSettings.PrintLabelsImage2_X3);
                        else if (settingsType == DbLocalSettings.FactoryID)
                            Main.MainSettings.FactoryID = Conversion.ToString(value, Main.MainSettings.FactoryID);
                        else if (settingsType == DbLocalSettings.ProgrammerID)
                            Main.MainSettings.ProgrammerID = Conversion.ToString(value, Main.MainSettings.ProgrammerID);
                        else if (settingsType == DbLocalSettings.StationID)
                            Main.MainSettings.StationID = Conversion.ToString(value, Main.MainSettings.StationID);
                        else if (settingsType == DbLocalSettings.MySqlHost)
                            Main.MainSettings.MySqlHost = Conversion.ToString(value, Main.MainSettings.MySqlHost);
                        else if (settingsType == DbLocalSettings.MySqlPort)
                            Main.MainSettings.MySqlPort = Conversion.ToInteger(value, Main.MainSettings.MySqlPort);
                        else if (settingsType == DbLocalSettings.MySqlUser)
                            Main.MainSettings.MySqlUser = Conversion.ToString(value, Main.MainSettings.MySqlUser);
                        else if (settingsType == DbLocalSettings.MySqlPassword)
                            Main.MainSettings.MySqlPassword = Conversion.ToString(value, Main.MainSettings.MySqlPassword);
                        else if (settingsType == DbLocalSettings.MySqlDatabase)
                            Main.MainSettings.MySqlDatabase = Conversion.ToString(value, Main.MainSettings.MySqlDatabase);
                        else if (settingsType == DbLocalSettings.UseMySqlConection)
                            Main.MainSettings.UseMySqlConection = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.UseMySqlConection)), Main.MainSettings.UseMySqlConection);
                        else if (settingsType == DbLocalSettings.EnablePasswords)
                            Main.MainSettings.EnablePasswords = Conversion.ToBool(Conversion.ToInteger(value, Conversion.ToIntFromBool(Main.MainSettings.EnablePasswords)), Main.MainSettings.EnablePasswords);

                    }
                }
                // If a row throws, the remaining rows are not read, but settings assigned from
                // earlier rows keep their new values.
                dr.Close();
            }
            catch { }
            finally { db.Clear(); }
        }

        /// <summary>
        /// Returns the raw settings_value of the row for this key with no conversion; a NULL column
        /// comes back as DBNull. It returns null when the database cannot be opened, when no row
        /// matches or when the query throws, and the caller cannot tell these cases apart.
        /// </summary>
        public static object GetSettings(DbLocalSettings settingsType)
        {
            object ret = null;

            Database db = GetDatabase();
            if (db == null) return ret;

            string SQL = "select settings_value ";
            SQL += "from settings where ";
            // Single quotes are doubled so the key forms a valid SQL string literal. An enum name
            // cannot contain a quote, but an undefined enum value turns into its number and is
            // quoted the same way.
            SQL += "settings_key = '" + settingsType.ToString().Replace("'", "''") + "'";
            try
            {
                System.Data.IDataReader dr = db.ExecuteDataReader(SQL);
                // Only the first matching row is used. Duplicates of a key are ignored here,
                // whereas GetAllSettings applies each one in turn.
                if (dr.Read())
                {
                    ret = dr["settings_value"];
                }
                dr.Close();
            }
            catch { }
            finally { db.Clear(); }

            return ret;
        }

        /// <summary>
        /// Stores under the member name, which is the same text GetAllSettings and GetSettings
        /// parse back.
        /// </summary>
        public static bool UpdateSettings(DbLocalSettings settingsType, string settingsValue)
        {
            return UpdateSettings(settingsType.ToString(), settingsValue);
        }

        /// <summary>
        /// Upserts one row. A select checks whether the key exists, and then an insert or an update
        /// is run. Returns false when the database cannot be opened, when the check throws or when
        /// the write throws. Both arguments must be non-null, because Replace is called on them
        /// outside any try block. The value is always written as a quoted text literal.
        /// </summary>
        public static bool UpdateSettings(string settingsType, string settingsValue)
        {
            Database db = GetDatabase();
            if (db == null) return false;

            string SQL = "select settings_value ";
            SQL += "from settings where ";
            SQL += "settings_key = '" + settingsType.Replace("'", "''") + "'";

            bool bRead = false;
            System.Data.IDataReader dr;
            try
            {
                dr = db.ExecuteDataReader(SQL);
                // Only the key's existence matters, so a single Read decides between insert and
                // update.
                bRead = dr.Read();
                dr.Close();
            } catch {
                // The database is released here because this early return bypasses the finally
                // block further down.
                db.Clear();
                return false;
            }

            if (!bRead)
            {
                // For the key PrintLabelsPerLine with the value 3 and no existing row, this
                // builds: insert into settings (settings_key, settings_value ) values
                // ('PrintLabelsPerLine', '3' ).
                SQL = "insert into settings (";
                SQL += "settings_key, ";
                SQL += "settings_value ";
                SQL += ") values (";
                SQL += "'" + settingsType.Replace("'", "''") + "', ";
                SQL += "'" + settingsValue.Replace("'", "''") + "' ";
                SQL += ")";
            }
            else
            {
                // For an existing key only the value changes. If several rows share the key, the
                // where clause updates all of them.
                SQL = "update settings set ";
                SQL += "settings_value = '" + settingsValue.Replace("'", "''") + "' ";
                SQL += "where settings_key = '" + settingsType.Replace("'", "''") + "'";
            }

            // The write counts as successful unless ExecuteNonQuery throws; the number of affected
            // rows is not checked.
            bool bRet = true;

            try
            {
                db.ExecuteNonQuery(SQL);
            }
            catch
            {
                bRet = false;
            }
            finally { db.Clear(); }

            return bRet;
        }

        /// <summary>
        /// Creates a new Database wrapper over the shared connection string on each call. Any
        /// exception from the constructor becomes null, and every caller here checks for null
        /// before use. The caller owns the instance and releases it with Clear.
        /// </summary>
        public static quaviVia.Database.Database GetDatabase()
        {
            quaviVia.Database.Database db = null;
            try
            {
                db = new quaviVia.Database.Database(connString, Database.ConnType.OLEDB);
            }
            catch
            {
                db = null;
            }

            return db;
        }

        /// <summary>
        /// Maps a stored key to a DbLocalSettings value by exact, case-sensitive name. It returns
        /// true on success; on failure it returns false and leaves settingsType unchanged.
        /// Enum.Parse trims surrounding whitespace and also accepts numeric text and
        /// comma-separated names, so a key such as "3" yields (DbLocalSettings)3.
        /// </summary>
        public static bool ConvertToDbLocalSettings(string key, ref DbLocalSettings settingsType)
        {
            try
            {
                // A null, empty or unknown key makes Parse throw, and the catch turns that into
                // false.
                settingsType = (DbLocalSettings)Enum.Parse(typeof(DbLocalSettings), key);
                return true;
            }
            catch { return false; }
        }
    }
}
