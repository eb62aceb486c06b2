/*
 * Keeps one device's event, trigger and recording settings and delivers them in three forms: a
 * size.cfg text file, an upload through UploadSettings over a WlanFileInterface, and a readable
 * summary shown in a dialog. Values start from DeviceSettingsConfig defaults in
 * InitDefaultValuesFactory, which both the constructor and the DeviceType setter run. LoadData
 * then overlays server rows whose keys match ServerSettingsType names and replaces the custom
 * key/value list. The device type decides which lines the file, the upload and the summary carry.
 * LoadData also sets the flags that gate uploading, logging and cellular download.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using quaviVia.Wifi;
using quaviVia.Settings;


namespace quabeNor.DeviceSettings
{
    /// <summary>
    /// All state lives in instance fields. Each output method reads whatever the fields hold at
    /// call time, so the same instance gives different output after LoadData or a DeviceType
    /// change.
    /// </summary>
    class DeviceSettings
    {
        /// <summary>
        /// Member names are matched against the key column of the server rows in LoadData, with
        /// Enum.TryParse's default case-sensitive comparison. Renaming a member stops that key from
        /// loading, and a server key with no member here is ignored.
        /// </summary>
        private enum ServerSettingsType
        {
            length_event_shock,
            length_event_panic,
            length_event_wire_panic,
            length_event_door,
            length_event_power_off,
            length_event_alarm,
            length_event_speed,
            length_event_periodic,
            length_event_telematics,
            length_event_face_recognized,
            length_event_distractions,
            length_event_sdw,
            length_event_covered_camera,
            length_event_seatbelt,
            led_on_shock,
            led_on_panic,
            led_on_wire_panic,
            led_on_door,
            led_on_power_off,
            led_on_alarm,
            led_on_speed,
            led_on_periodic,
            led_on_telematics,
            led_on_face_recognized,
            led_on_distractions,
            led_on_sdw,
            led_on_covered_camera,
            led_on_seatbelt,
            gforce,
            gforce_sleep,
            periodic_enabled,
            periodic_random,
            periodic_minutes,
            speed_enabled,
            speed,
            super_speed,
            speed_seconds,
            resolution_mode,
            sleep_minutes,
            sound_enabled,
            frontal_axis_enabled,
            lateral_axis_enabled,
            vertical_axis_enabled,
            inside_camera_enabled,
            cont_recording_enabled,
            cont_recording_video_percentage,
            cont_recording_video_minutes,
            power_up_enabled
        }

        /// <summary>
        /// An immutable key/value pair taken from the custom source table. CreateUploader forwards
        /// each pair to the uploader, and GetLogSettings lists them for non-X1 types.
        /// </summary>
        public class CustomSettings
        {
            public string key { get; private set; }
            public string value { get; private set; }

            public CustomSettings(string key, string value)
            {
                this.key = key;
                this.value = value;
            }
        }


        /// <summary>
        /// This is assigned only through the DeviceType setter. Until then it holds the enum's
        /// default value, and that is the value the constructor's InitDefaultValuesFactory call
        /// sees when it chooses resolutionMode.
        /// </summary>
        private Main.DeviceTypeFactory deviceType;
        public Main.DeviceTypeFactory DeviceType
        {
            set 
            { 
                deviceType = value;
                // deviceType is assigned before the reset because the reset reads it to choose
                // resolutionMode: 3 for X1, 1 for any other type.
                InitDefaultValuesFactory();
                // Assigning DeviceType also resets every value to the factory defaults. Set it
                // before LoadData, or the loaded values are overwritten. Only X1 turns uploading
                // off.
                if (deviceType != Main.DeviceTypeFactory.X1)
                {
                    uploadSettings = true;
                }
                else
                {
                    uploadSettings = false;
                }
            }
        }

        /// <summary>
        /// Read only in CreateUploader. For types other than X1 and X2, comparing it with one
        /// DeviceTypeX3 member sets the uploader's integration flag.
        /// </summary>
        private DeviceInstallX3.DeviceTypeX3 deviceTypeX3;
        public DeviceInstallX3.DeviceTypeX3 DeviceTypeX3
        {
            set { deviceTypeX3 = value; }
        }

        /// <summary>
        /// Handed to the uploader as ModuleApn only for types other than X1 and X2. The initializer
        /// value applies until ModuleApnX3 is set.
        /// </summary>
        private string moduleApnX3 = "data641003";
        public string ModuleApnX3
        {
            set { moduleApnX3 = value; }
        }

        // Sensor settings
        public int doorEventLength { get; private set; }
        /// <summary>
        /// Each LED flag becomes one digit of the LED map line in size.cfg, and ON or OFF in the
        /// log summary.
        /// </summary>
        public bool doorLedOn { get; private set; }
        /// <summary>
        /// Event lengths are plain integers that the log shows with a "sec" label. size.cfg writes
        /// all of them halved with integer division, except the telematics length.
        /// </summary>
        public int shockEventLength { get; private set; }
        public bool shockLedOn { get; private set; }
        public int powerOffEventLength { get; private set; }
        public bool powerOffLedOn { get; private set; }
        public int panicEventLength { get; private set; }
        public bool panicLedOn { get; private set; }
        /// <summary>
        /// The wire-panic and power-off pairs get fixed defaults rather than config defaults, and
        /// the log shows them only for X1.
        /// </summary>
        public int wirePanicEventLength { get; private set; }
        public bool wirePanicLedOn { get; private set; }
        public int alarmEventLength { get; private set; }
        public bool alarmLedOn { get; private set; }
        public int periodicEventLength { get; private set; }
        public bool periodicLedOn { get; private set; }
        public int speedEventLength { get; private set; }
        public bool speedLedOn { get; private set; }
        public int telematicsEventLength { get; private set; }
        public bool telematicsLedOn { get; private set; }
        public int faceRecEventLength { get; private set; }
        public bool faceRecLedOn { get; private set; }
        public int dadEventLength { get; private set; }
        public bool dadLedOn { get; private set; }
        public int sdwEventLength { get; private set; }
        public bool sdwLedOn { get; private set; }
        public int coveredEventLength { get; private set; }
        public bool coveredLedOn { get; private set; }
        public int seatbeltEventLength { get; private set; }
        public bool seatbeltLedOn { get; private set; }
        /// <summary>
        /// CreateUploader passes periodicRandom and periodicMinutes only when this flag is true.
        /// size.cfg writes all three whatever the flag says.
        /// </summary>
        public bool periodicTriggerEnabled { get; private set; }
        public bool periodicRandom { get; private set; }
        public int periodicMinutes { get; private set; }

        /// <summary>
        /// Both g-force values go into the shock line of size.cfg with the invariant culture, so
        /// the decimal separator is a dot under any system locale.
        /// </summary>
        public decimal gforceValue { get; private set; }
        public decimal gforceValueSleepMode { get; private set; }
        public bool frontalAxisEnabled { get; private set; }
        public bool lateralAxisEnabled { get; private set; }
        public bool verticalAxisEnabled { get; private set; }
        public bool speedTriggerEnabled { get; private set; }
        /// <summary>
        /// This stored number is what the uploader and the log use. See InitDefaultValuesFactory
        /// and CreateSizeFile for how it relates to the config value and to the file value.
        /// </summary>
        public decimal speedValue { get; private set; }
        public decimal superSpeedValue { get; private set; }
        public int speedTriggerSeconds { get; private set; }

        /// <summary>
        /// This is a code whose meaning depends on the device type, as GetResolutionName shows. The
        /// default is 3 for X1 and 1 for any other type.
        /// </summary>
        public int resolutionMode { get; private set; }
        public int sleepMinutes { get; private set; }
        public bool soundEnabled { get; private set; }
        /// <summary>
        /// Written to size.cfg negated. The uploader and the log use it as it is.
        /// </summary>
        public bool insideCameraEnabled { get; private set; }

        /// <summary>
        /// Only the enabled flag reaches the uploader. The percentage and minutes go only into
        /// size.cfg, and only for non-X1 types.
        /// </summary>
        public bool contRecordingEnabled { get; private set; }
        public int contRecordingPercentage { get; private set; }
        public int contRecordingMinutes { get; private set; }

        public bool powerUpEnabled { get; private set; }

        // Others
        private bool uploadSettings;
        /// <summary>
        /// False after construction and true after LoadData. After a DeviceType assignment it is
        /// true for every type but X1. ShowLogSettings does nothing while it is false.
        /// </summary>
        public bool UploadSettings { get { return uploadSettings; } }

        /// <summary>
        /// False until LoadData runs or a caller sets it. While it is false, GetLogSettings returns
        /// an empty string.
        /// </summary>
        private bool enableLogInfo;
        public bool EnableLogInfo
        {
            get { return enableLogInfo; }
            set { enableLogInfo = value; }
        }

        /// <summary>
        /// Cleared by every defaults reset and set by LoadData. For types other than X1 and X2,
        /// CreateUploader uses it to choose between cellular download and
        /// single-package-on-request.
        /// </summary>
        private bool cellularActivated;

        /// <summary>
        /// Created once in the constructor, then cleared and refilled by each LoadData. A
        /// DeviceType assignment leaves it untouched.
        /// </summary>
        public List<CustomSettings> CustomSettingsList { get; private set; }


        /// <summary>
        /// With uploadSettings false, ShowLogSettings does nothing until LoadData or a non-X1
        /// DeviceType assignment sets it. The list is empty until LoadData fills it.
        /// </summary>
        public DeviceSettings()
        {
            uploadSettings = false;
            InitDefaultValuesFactory();

            CustomSettingsList = new List<CustomSettings>();
        }

        /// <summary>
        /// Overlays rows onto the current values without resetting them first, so a key missing
        /// from ConfigSource keeps its default or the value from an earlier load. ConfigSource is
        /// read by position, with column 0 as the key and column 1 as the value. CustomSource is
        /// read by the column names config_key and config_value.
        /// </summary>
        public void LoadData(DataTable ConfigSource, DataTable CustomSource)
        {
            // These flags are set true for every device type, X1 included, before any row is read.
            // A DeviceType assigned later sets uploadSettings again by type and clears
            // cellularActivated.
            uploadSettings   = true;
            enableLogInfo    = true;
            cellularActivated = true;

            ServerSettingsType knownType;
            foreach (DataRow dr in ConfigSource.Rows)
            {
                // Enum.TryParse also accepts numeric text, so a key of "3" maps to the member at
                // that position, length_event_door. A number beyond the members, such as "99",
                // still parses but matches no case in parseValue and changes nothing.
                if (Enum.TryParse<ServerSettingsType>(Conversion.ToString(dr[0]), out knownType))
                {
                    // Rows are applied in table order, so when a key repeats, the later row is
                    // applied last.
                    parseValue(knownType, dr[1]);
                }
            }

            // Clearing first means repeated loads replace the list instead of appending to it.
            CustomSettingsList.Clear();
            foreach (DataRow dr in CustomSource.Rows)
            {
                // Rows with an empty key are dropped. A non-empty key with an empty value is kept.
                if (Conversion.ToString(dr["config_key"]) != string.Empty)
                {
                    CustomSettingsList.Add(new CustomSettings(Conversion.ToString(dr["config_key"]), Conversion.ToString(dr["config_value"])));
                }
            }
        }

        /// <summary>
        /// Uploads the current values without setting any device identity or network fields on the
        /// uploader. The result and the error text come straight from UploadSettings.DoUpload.
        /// </summary>
        public bool DoUploadNewDevices(WlanFileInterface wlanObj, out string error)
        {
            UploadSettings settingsUploader = CreateUploader(wlanObj);

            return settingsUploader.DoUpload(false, out error);
        }

        /// <summary>
        /// Works like the other overload, but fills in the serial and network addresses after
        /// CreateUploader has copied the settings and before DoUpload runs.
        /// </summary>
        public bool DoUploadNewDevices(WlanFileInterface wlanObj, string deviceSerial, string deviceIP, string subnetMask, string serverIP, out string error)
        {
            UploadSettings settingsUploader = CreateUploader(wlanObj);

            settingsUploader.DeviceSerial = deviceSerial;
            settingsUploader.DeviceIP = deviceIP;
            settingsUploader.SubnetMask = subnetMask;
            settingsUploader.ServerIP = serverIP;

            return settingsUploader.DoUpload(false, out error);
        }

        /// <summary>
        /// Writes size.cfg into folder, creating the folder if needed and deleting any existing
        /// file first. It returns false at the first failing step, with the exception message in
        /// error; on success error stays empty. Each line's position in the file is set by the
        /// order of the writes below, so inserting or moving a write shifts every later line.
        /// </summary>
        public bool CreateSizeFile(string folder, out string error)
        {
            error = string.Empty;

            if (!Directory.Exists(folder))
            {
                try 
                {
                    Directory.CreateDirectory(folder);
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    return false;
                }
            }

            // The path is built by appending a backslash and the file name; folder "C:\out" gives
            // "C:\out\size.cfg".
            string sizePath = folder + @"\size.cfg";
            // An existing file is removed first. A failed delete ends the method with its message
            // before anything is written.
            if (File.Exists(sizePath))
            {
                try
                {
                    File.Delete(sizePath);
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    return false;
                }
            }

            StreamWriter sw;
            try
            {
                sw = File.CreateText(sizePath);

                string line = string.Empty;
                // Example: shockEventLength 15, gforceValue 1.5 and gforceValueSleepMode 2.5 give
                // "7,1.5,2.5  shock". Because 15 / 2 is integer division, the odd second is
                // dropped.
                line += ((shockEventLength / 2).ToString() + ",");
                line += gforceValue.ToString(CultureInfo.InvariantCulture) + ",";
                line += gforceValueSleepMode.ToString(CultureInfo.InvariantCulture);
                line += "  shock";
                WriteLinuxLine(sw, line);

                // Each of these lines is the halved length, two spaces and a label. For example,
                // doorEventLength 20 gives "10  door".
                WriteLinuxLine(sw, (doorEventLength / 2).ToString() + "  door");
                WriteLinuxLine(sw, (panicEventLength / 2).ToString() + "  panic");
                WriteLinuxLine(sw, (wirePanicEventLength / 2).ToString() + "  wpanic");
                WriteLinuxLine(sw, (alarmEventLength / 2).ToString() + "  alarm");
                WriteLinuxLine(sw, (powerOffEventLength / 2).ToString() + "  shutdown");
                // The start line is a constant 6 and is not taken from any setting.
                WriteLinuxLine(sw, "6  start");

                // led map status
                string ledStatus = String.Empty;   
                // This builds a ten-digit LED map, one character per slot in this fixed order,
                // with the last slot always "0". The gforce slot takes the shock LED, the one setting of
                // the g-force (shock) events.
                ledStatus += Conversion.ToIntFromBool(shockLedOn).ToString();    // shock
                ledStatus += Conversion.ToIntFromBool(doorLedOn).ToString();     // door
                ledStatus += Conversion.ToIntFromBool(panicLedOn).ToString();    // panic
                ledStatus += Conversion.ToIntFromBool(wirePanicLedOn).ToString(); // wpanic
                ledStatus += Conversion.ToIntFromBool(alarmLedOn).ToString();    // alarm
                ledStatus += Conversion.ToIntFromBool(powerOffLedOn).ToString(); // power off
                ledStatus += Conversion.ToIntFromBool(periodicLedOn).ToString(); // periodic
                ledStatus += Conversion.ToIntFromBool(speedLedOn).ToString();    // speed
                ledStatus += Conversion.ToIntFromBool(shockLedOn).ToString();    // gforce
                ledStatus += "0"; // reserved
                WriteLinuxLine(sw, ledStatus);

                // periodic event(optional)
                string periodicCfg = String.Empty;
                // The periodic line holds the enabled flag, the halved length, the random flag,
                // then the minutes twice. A length of 30 and 15 minutes give a line of the form
                // flag,15,flag,15,15.
                periodicCfg += Conversion.ToIntFromBool(periodicTriggerEnabled).ToString() + ",";
                periodicCfg += (periodicEventLength / 2).ToString() + ",";
                periodicCfg += Conversion.ToIntFromBool(periodicRandom).ToString() + ",";
                periodicCfg += periodicMinutes.ToString() + ",";
                periodicCfg += periodicMinutes.ToString();
                WriteLinuxLine(sw, periodicCfg);

                // speed event(optional)
                string speedCfg = String.Empty;
                speedCfg += Conversion.ToIntFromBool(speedTriggerEnabled).ToString() + ",";
                speedCfg += (speedEventLength / 2).ToString() + ",";
                // Dividing by the same factor that InitDefaultValuesFactory multiplies with turns
                // a default speed back into its config value. Config 50 is stored as about 57.54
                // and written as "50.00", while a speed of 60 loaded from the server is written as
                // "52.14".
                decimal speedKph = speedValue / 1.15077944802M;
                speedCfg += speedKph.ToString("N2", CultureInfo.InvariantCulture) + ",";
                speedCfg += speedTriggerSeconds.ToString();
                // Example: a speedEventLength of 20, a loaded speed of 60 and 5 trigger seconds
                // give a line of the form flag,10,52.14,5.
                WriteLinuxLine(sw, speedCfg);

                // super speed event(optional)
                string superSpeedCfg = String.Empty;
                // A super speed equal to the speed is written as disabled, with 0 as the first
                // field, whatever speedTriggerEnabled says. Otherwise the first field follows the
                // speed trigger flag. The length and seconds fields are shared with the speed
                // line.
                if (superSpeedValue == speedValue)
                {
                    superSpeedCfg += "0,";
                }
                else
                {
                    superSpeedCfg += Conversion.ToIntFromBool(speedTriggerEnabled).ToString() + ",";
                }
                superSpeedCfg += (speedEventLength / 2).ToString() + ",";
                decimal superSpeedKph = superSpeedValue / 1.15077944802M;
                superSpeedCfg += superSpeedKph.ToString("N2", CultureInfo.InvariantCulture) + ",";
                superSpeedCfg += speedTriggerSeconds.ToString();
                WriteLinuxLine(sw, superSpeedCfg);
     
                // sleep time
                string sleepTime = (sleepMinutes * 60).ToString(); // convert minutes to seconds
                WriteLinuxLine(sw, sleepTime);

                string deviceConfig = String.Empty;
                // The resolution code is written raw, as a number, not as the name
                // GetResolutionName gives. For example, code 1 makes the line start "1,".
                deviceConfig += resolutionMode.ToString() + ",";
                deviceConfig += Conversion.ToIntFromBool(soundEnabled).ToString() + ",";
                deviceConfig += "0" + ",";                                                 // microphone input | reserved for future use
                deviceConfig += Conversion.ToIntFromBool(!insideCameraEnabled).ToString(); // value is negated when saved to file in order to reuse the x1 logic
                WriteLinuxLine(sw, deviceConfig);

                string axisConfig = string.Empty;
                // The frontal, lateral and vertical flags are written in that order, separated by
                // commas with no trailing comma.
                axisConfig += Conversion.ToIntFromBool(frontalAxisEnabled).ToString() + ",";
                axisConfig += Conversion.ToIntFromBool(lateralAxisEnabled).ToString() + ",";
                axisConfig += Conversion.ToIntFromBool(verticalAxisEnabled).ToString();
                WriteLinuxLine(sw, axisConfig);

                // Only non-X1 files get the continuous recording line and the telematics line. An
                // X1 file therefore ends after the axis line. The continuous recording minutes are
                // written as seconds, and the telematics length is written unhalved.
                if (deviceType != Main.DeviceTypeFactory.X1)
                {
                    string contRecordingConfig = string.Empty;
                    contRecordingConfig += Conversion.ToIntFromBool(contRecordingEnabled).ToString() + ",";
                    contRecordingConfig += contRecordingPercentage.ToString() + ",";
                    // Example: 50 percent and 10 minutes give a line ending in ",50,600".
                    contRecordingConfig += (contRecordingMinutes * 60).ToString();
                    WriteLinuxLine(sw, contRecordingConfig);
                }

                if (deviceType != Main.DeviceTypeFactory.X1)
                {
                    string telematicsCfg = string.Empty;
                    // Example: a telematicsEventLength of 30 is written as 30, where any of the
                    // event lines above would write 15.
                    telematicsCfg += (telematicsEventLength).ToString() + ",";
                    telematicsCfg += (Conversion.ToIntFromBool(telematicsLedOn)).ToString();
                    WriteLinuxLine(sw, telematicsCfg);
                }

                sw.Flush();
                sw.Close();
            }
            catch (Exception ex)
            {
                // Any failure after the file is opened lands here, returning false with the
                // exception message.
                error = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes the folder and everything in it, because Directory.Delete is called with
        /// recursive true. A missing folder is a no-op, and a failed delete is swallowed, so the
        /// method returns normally either way.
        /// </summary>
        public void DeleteSizeFolder(string folder)
        {
            if (Directory.Exists(folder))
            {
                try
                {
                    Directory.Delete(folder, true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds the summary as lines that start with bof and end with eof, with separator between
        /// items that share a line. Event lengths appear as stored, not halved as in size.cfg. X1
        /// adds remote panic, power off, g-forces, axes and resolution. Other types add telematics,
        /// face, distraction, distance, covered-camera and seatbelt events, plus continuous
        /// recording and the custom pairs.
        /// </summary>
        public string GetLogSettings(string bof, string separator, string eof)
        {
            if (!enableLogInfo)
            {
                return string.Empty;
            }

            string txt = string.Empty;
            // With the arguments from ShowLogSettings, this gives for example "Shock: 20 sec (ON)"
            // followed by a newline.
            txt = txt + bof + "Shock: " + shockEventLength.ToString()      + " sec (" + GetLedOn(shockLedOn)      + ")" + eof;
            txt = txt + bof + "Door: "  + doorEventLength.ToString()       + " sec (" + GetLedOn(doorLedOn)       + ")" + eof;
            txt = txt + bof + "Panic: " + panicEventLength.ToString()      + " sec (" + GetLedOn(panicLedOn)      + ")" + eof;
            txt = txt + bof + "Alarm: " + alarmEventLength.ToString()      + " sec (" + GetLedOn(alarmLedOn)      + ")" + eof;
            txt = txt + bof + "Periodic: " + periodicEventLength.ToString() + " sec (" + GetLedOn(periodicLedOn) + ")" + eof;
            txt = txt + bof + "Speed: "  + speedEventLength.ToString()     + " sec (" + GetLedOn(speedLedOn)      + ")" + eof;

            if (deviceType == Main.DeviceTypeFactory.X1)
            {
                // "Remote Panic" is the label for the wire-panic values. Both this line and the
                // power-off line appear only for X1.
                txt = txt + bof + "Remote Panic: " + wirePanicEventLength.ToString() + " sec (" + GetLedOn(wirePanicLedOn) + ")" + eof;
                txt = txt + bof + "Power OFF: "    + powerOffEventLength.ToString()  + " sec (" + GetLedOn(powerOffLedOn)  + ")" + eof;
            }

            if (deviceType != Main.DeviceTypeFactory.X1)
            {
                txt = txt + bof + "Live Telematics: " + telematicsEventLength.ToString() + " sec (" + GetLedOn(telematicsLedOn) + ")" + eof;
                txt = txt + bof + "Face Recognized: " + faceRecEventLength.ToString()     + " sec (" + GetLedOn(faceRecLedOn)    + ")" + eof;
                txt = txt + bof + "Distractions: "    + dadEventLength.ToString()          + " sec (" + GetLedOn(dadLedOn)        + ")" + eof;
                txt = txt + bof + "Safe dist warning: " + sdwEventLength.ToString()      + " sec (" + GetLedOn(sdwLedOn)        + ")" + eof;
                txt = txt + bof + "Covered camera: "  + coveredEventLength.ToString()    + " sec (" + GetLedOn(coveredLedOn)    + ")" + eof;
                txt = txt + bof + "Seatbelt: "        + seatbeltEventLength.ToString()   + " sec (" + GetLedOn(seatbeltLedOn)   + ")" + eof;
            }

            if (deviceType == Main.DeviceTypeFactory.X1)
            {
                // The g-forces print with the decimal's default formatting under the current
                // culture, both on one line split by separator.
                txt = txt + bof + "G-Forces: " + gforceValue + separator + gforceValueSleepMode + eof;
                txt = txt + bof + "Frontal axis: " + GetEnabledDisabled(frontalAxisEnabled) + separator;
                txt = txt + "Lateral axis: "       + GetEnabledDisabled(lateralAxisEnabled) + separator;
                txt = txt + "Vertical axis: "      + GetEnabledDisabled(verticalAxisEnabled) + eof;
            }

            // When the periodic trigger is off, this line ends with separator and no eof, so the
            // speed trigger item follows on the same line, as in "Periodic trigger: disabled /
            // Speed trigger: ...".
            txt = txt + bof + "Periodic trigger: " + GetEnabledDisabled(periodicTriggerEnabled) + separator;
            if (periodicTriggerEnabled)
            {
                txt = txt + "Type: " + IsPeriodicRandom(periodicRandom) + separator;
                txt = txt + "Trigger minutes: " + periodicMinutes.ToString() + eof;
            }

            // The same applies here: with the speed trigger off, "Sleep after" continues on this
            // line after the separator.
            txt = txt + bof + "Speed trigger: " + GetEnabledDisabled(speedTriggerEnabled) + separator;
            if (speedTriggerEnabled)
            {
                // The stored speeds carry an MPH label and use "N2" formatting under the current
                // culture, unlike the invariant formatting in size.cfg.
                txt = txt + "Speed: " + speedValue.ToString("N2") + " MPH" + separator;
                txt = txt + "Super speed: " + superSpeedValue.ToString("N2") + " MPH" + separator;
                txt = txt + "Trigger seconds: " + speedTriggerSeconds.ToString() + eof;
            }

            if (deviceType == Main.DeviceTypeFactory.X1)
            {
                // The name comes from the X1 table, so any code other than 1, 3, 5 or 8 prints an
                // empty name.
                txt = txt + bof + "Resolution: " + GetResolutionName(resolutionMode, true) + eof;
            }
            txt = txt + bof + "Sleep after: " + sleepMinutes.ToString() + " minutes" + eof;
            txt = txt + bof + "Sound enabled: " + GetYesNo(soundEnabled) + eof;
            // This line has no eof of its own. For non-X1 types it is terminated below, and for X1
            // the text ends here without a trailing eof.
            txt = txt + bof + "Inside camera enabled: " + GetYesNo(insideCameraEnabled);

            if (deviceType != Main.DeviceTypeFactory.X1)
            {
                txt += eof;
                txt = txt + bof + "Cont recording enabled: " + GetYesNo(contRecordingEnabled) + eof;
                // Custom pairs appear only for non-X1 types, after a blank line, one key=value per
                // line.
                if (CustomSettingsList.Count != 0)
                {
                    txt += eof;
                    foreach (CustomSettings setting in CustomSettingsList)
                    {
                        // Example: key a with value b prints as "a=b" between bof and eof.
                        txt = txt + bof + setting.key + "=" + setting.value + eof;
                    }
                }
            }

            return txt;
        }

        /// <summary>
        /// Shows the summary in a modal dialog at location, one item per line with " / " between
        /// items on a line, and returns after the dialog closes. If enableLogInfo is false, the
        /// dialog opens with empty text.
        /// </summary>
        public void ShowLogSettings(Point location)
        {
            if (!uploadSettings) // if no settings are uploaded don't block the process showing the log form to the user
            {
                return;
            }

            string log = GetLogSettings("", " / ", System.Environment.NewLine);
            FormDeviceSettingsLog formLog  = new FormDeviceSettingsLog();
            formLog.Log = log;
            formLog.Location = location;
            formLog.ShowDialog();
            formLog.Close();
        }

        public static string GetLedOn(bool ledOn)
        {
            return ledOn ? "ON" : "OFF";
        }

        public static string GetYesNo(bool value)
        {
            return value ? "yes" : "no";
        }

        public static string GetEnabledDisabled(bool enabled)
        {
            return enabled ? "enabled" : "disabled";
        }

        public static string IsPeriodicRandom(bool periodic)
        {
            return periodic ? "periodic" : "random";
        }

        public string GetResolutionName()
        {
            return GetResolutionName(resolutionMode, true);
        }

        /// <summary>
        /// Returns an empty string for any code not in the chosen table. X1 knows 1, 3, 5 and 8;
        /// other types know 1 and 2. Example: code 2 gives "640x480" for non-X1 but "" for X1.
        /// </summary>
        public static string GetResolutionName(int resolutionMode, bool isX1Device)
        {
            if (isX1Device)
            {
                if (resolutionMode == 1)
                {
                    return "1600x1200";
                }
                else if (resolutionMode == 3)
                {
                    return "1024x768";
                }
                else if (resolutionMode == 5)
                {
                    return "800x600";
                }
                else if (resolutionMode == 8)
                {
                    return "640x480";
                }
                else
                {
                    return string.Empty;
                }
            }
            else // X2 & X3: 1280x720 and VGA
            {
                if (resolutionMode == 1)
                {
                    return "1280x720";
                }
                else if (resolutionMode == 2)
                {
                    return "640x480";
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #region --PRIVATE--

        /// <summary>
        /// Resets every setting field to the values of a fresh DeviceSettingsConfig, plus fixed
        /// values for power off, wire panic and resolution. It does not touch CustomSettingsList,
        /// uploadSettings or enableLogInfo, but it does clear cellularActivated.
        /// </summary>
        private void InitDefaultValuesFactory()
        {
            DeviceSettingsConfig settings = new DeviceSettingsConfig();
            doorEventLength   = settings.DoorEventLength;
            doorLedOn         = settings.DoorLedOn;
            shockEventLength  = settings.ShockEventLength;
            shockLedOn        = settings.ShockLedOn;
            panicEventLength  = settings.PanicEventLength;
            panicLedOn        = settings.PanicLedOn;
            alarmEventLength  = settings.AlarmEventLength;
            alarmLedOn        = settings.AlarmLedOn;
            periodicEventLength  = settings.PeriodicEventLength;
            periodicLedOn        = settings.PeriodicLedOn;
            speedEventLength  = settings.SpeedEventLength;
            speedLedOn        = settings.SpeedLedOn;
            telematicsEventLength = settings.TelematicsEventLength;
            telematicsLedOn = settings.TelematicsLedOn;
            faceRecEventLength = settings.FaceRecEventLength;
            faceRecLedOn = settings.FaceRecLedOn;
            dadEventLength = settings.DadEventLength;
            dadLedOn = settings.DadLedOn;
            sdwEventLength = settings.SdwEventLength;
            sdwLedOn = settings.SdwLedOn;
            coveredEventLength = settings.CoveredEventLength;
            coveredLedOn = settings.CoveredLedOn;
            seatbeltEventLength = settings.SeatbeltEventLength;
            seatbeltLedOn = settings.SeatbeltLedOn;

            // Values used only in X1 devices
            powerOffEventLength = 6;
            powerOffLedOn       = true;
            wirePanicEventLength = 10;
            wirePanicLedOn      = true;

            gforceValue          = settings.GforceValue;
            gforceValueSleepMode = settings.GforceValueSleepMode;
            frontalAxisEnabled   = settings.FrontalAxisEnabled;
            lateralAxisEnabled   = settings.LateralAxisEnabled;
            verticalAxisEnabled  = settings.VerticalAxisEnabled;
            periodicTriggerEnabled = settings.PeriodicTriggerEnabled;
            periodicRandom     = settings.PeriodicRandom;
            periodicMinutes    = settings.PeriodicMinutes;
            speedTriggerEnabled  = settings.SpeedTriggerEnabled;
            // Config speeds are scaled by 1.15077944802 on the way in, and CreateSizeFile divides
            // by the same factor. Speeds from LoadData are stored as received, without this
            // scaling.
            speedValue           = settings.SpeedValue * 1.15077944802M;
            superSpeedValue      = settings.SuperSpeedValue * 1.15077944802M;
            speedTriggerSeconds  = settings.SpeedTriggerSeconds;
            sleepMinutes  = settings.SleepMinutes;
            // The X1 default 3 names 1024x768, and the default 1 for other types names 1280x720,
            // in GetResolutionName.
            resolutionMode = (deviceType == Main.DeviceTypeFactory.X1) ? 3 : 1;
            soundEnabled   = settings.SoundEnabled;
            insideCameraEnabled = settings.InsideCameraEnabled;
            contRecordingEnabled = settings.ContRecordingEnabled;
            contRecordingPercentage = settings.ContRecordingPercentage;
            contRecordingMinutes = settings.ContRecordingMinutes;
            powerUpEnabled = settings.PowerUpEnabled;

            cellularActivated = false; // in factory there is no cellular
        }

        /// <summary>
        /// Each case converts the raw cell with the Conversion helper for the field's type, passing
        /// the field's current value as the second argument. Every enum member has a case, so only
        /// a parsed value outside the members falls through and changes nothing.
        /// </summary>
        private void parseValue(ServerSettingsType settingsType, object value)
        {
            switch(settingsType)
            {
                case ServerSettingsType.length_event_shock:
                    shockEventLength = Conversion.ToInteger(value, shockEventLength);
                    break;

                case ServerSettingsType.length_event_panic:
                    panicEventLength = Conversion.ToInteger(value, panicEventLength);
                    break;

                case ServerSettingsType.length_event_wire_panic:
                    wirePanicEventLength = Conversion.ToInteger(value, wirePanicEventLength);
                    break;

                case ServerSettingsType.length_event_door:
                    doorEventLength = Conversion.ToInteger(value, doorEventLength);
                    break;

                case ServerSettingsType.length_event_power_off:
                    powerOffEventLength = Conversion.ToInteger(value, powerOffEventLength);
                    break;

                case ServerSettingsType.length_event_alarm:
                    alarmEventLength = Conversion.ToInteger(value, alarmEventLength);
                    break;

                case ServerSettingsType.length_event_speed:
                    speedEventLength = Conversion.ToInteger(value, speedEventLength);
                    break;

                case ServerSettingsType.length_event_periodic:
                    periodicEventLength = Conversion.ToInteger(value, periodicEventLength);
                    break;

                case ServerSettingsType.length_event_telematics:
                    telematicsEventLength = Conversion.ToInteger(value, telematicsEventLength);
                    break;

                case ServerSettingsType.length_event_face_recognized:
                    faceRecEventLength = Conversion.ToInteger(value, faceRecEventLength);
                    break;

                case ServerSettingsType.length_event_distractions:
                    dadEventLength = Conversion.ToInteger(value, dadEventLength);
                    break;

                case ServerSettingsType.length_event_sdw:
                    sdwEventLength = Conversion.ToInteger(value, sdwEventLength);
                    break;

                case ServerSettingsType.length_event_covered_camera:
                    coveredEventLength = Conversion.ToInteger(value, coveredEventLength);
                    break;

                case ServerSettingsType.length_event_seatbelt:
                    seatbeltEventLength = Conversion.ToInteger(value, seatbeltEventLength);
                    break;

                case ServerSettingsType.led_on_shock:
                    shockLedOn = Conversion.ToBool(value, shockLedOn);
                    break;

                case ServerSettingsType.led_on_panic:
                    panicLedOn = Conversion.ToBool(value, panicLedOn);
                    break;

                case ServerSettingsType.led_on_wire_panic:
                    wirePanicLedOn = Conversion.ToBool(value, wirePanicLedOn);
                    break;

                case ServerSettingsType.led_on_door:
                    doorLedOn = Conversion.ToBool(value, doorLedOn);
                    break;

                case ServerSettingsType.led_on_power_off:
                    powerOffLedOn = Conversion.ToBool(value, powerOffLedOn);
                    break;

                case ServerSettingsType.led_on_alarm:
                    alarmLedOn = Conversion.ToBool(value, alarmLedOn);
                    break;

                case ServerSettingsType.led_on_speed:
                    speedLedOn = Conversion.ToBool(value, speedLedOn);
                    break;

                case ServerSettingsType.led_on_periodic:
                    periodicLedOn = Conversion.ToBool(value, periodicLedOn);
                    break;

                case ServerSettingsType.led_on_telematics:
                    telematicsLedOn = Conversion.ToBool(value, telematicsLedOn);
                    break;

                case ServerSettingsType.led_on_face_recognized:
                    faceRecLedOn = Conversion.ToBool(value, faceRecLedOn);
                    break;

                case ServerSettingsType.led_on_distractions:
                    dadLedOn = Conversion.ToBool(value, dadLedOn);
                    break;

                case ServerSettingsType.led_on_sdw:
                    sdwLedOn = Conversion.ToBool(value, sdwLedOn);
                    break;

                case ServerSettingsType.led_on_covered_camera:
                    coveredLedOn = Conversion.ToBool(value, coveredLedOn);
                    break;

                case ServerSettingsType.led_on_seatbelt:
                    seatbeltLedOn = Conversion.ToBool(value, seatbeltLedOn);
                    break;

                case ServerSettingsType.gforce:
                    gforceValue = Conversion.ToDecimal(value, gforceValue);
                    break;

                case ServerSettingsType.gforce_sleep:
                    gforceValueSleepMode = Conversion.ToDecimal(value, gforceValueSleepMode);
                    break;

                case ServerSettingsType.periodic_enabled:
                    periodicTriggerEnabled = Conversion.ToBool(value, periodicTriggerEnabled);
                    break;

                case ServerSettingsType.periodic_random:
                    periodicRandom = Conversion.ToBool(value, periodicRandom);
                    break;

                case ServerSettingsType.periodic_minutes:
                    periodicMinutes = Conversion.ToInteger(value, periodicMinutes);
                    break;

                case ServerSettingsType.speed_enabled:
                    speedTriggerEnabled = Conversion.ToBool(value, speedTriggerEnabled);
                    break;

                case ServerSettingsType.speed:
                    speedValue = Conversion.ToDecimal(value, speedValue);
                    break;

                case ServerSettingsType.super_speed:
                    superSpeedValue = Conversion.ToDecimal(value, superSpeedValue);
                    break;

                case ServerSettingsType.speed_seconds:
                    speedTriggerSeconds = Conversion.ToInteger(value, speedTriggerSeconds);
                    break;

                case ServerSettingsType.resolution_mode:
                    // The code is stored raw, with no check against the device type's table; an
                    // unknown code later shows as an empty name.
                    resolutionMode = Conversion.ToInteger(value, resolutionMode);
                    break;

                case ServerSettingsType.sleep_minutes:
                    sleepMinutes = Conversion.ToInteger(value, sleepMinutes);
                    break;

                case ServerSettingsType.sound_enabled:
                    soundEnabled = Conversion.ToBool(value, soundEnabled);
                    break;

                case ServerSettingsType.frontal_axis_enabled:
                    frontalAxisEnabled = Conversion.ToBool(value, frontalAxisEnabled);
                    break;

                case ServerSettingsType.lateral_axis_enabled:
                    lateralAxisEnabled = Conversion.ToBool(value, lateralAxisEnabled);
                    break;

                case ServerSettingsType.vertical_axis_enabled:
                    verticalAxisEnabled = Conversion.ToBool(value, verticalAxisEnabled);
                    break;

                case ServerSettingsType.inside_camera_enabled:
                    insideCameraEnabled = Conversion.ToBool(value, insideCameraEnabled);
                    break;

                case ServerSettingsType.cont_recording_enabled:
                    contRecordingEnabled = Conversion.ToBool(value, contRecordingEnabled);
                    break;

                case ServerSettingsType.cont_recording_video_percentage:
                    contRecordingPercentage = Conversion.ToInteger(value, contRecordingPercentage);
                    break;

                case ServerSettingsType.cont_recording_video_minutes:
                    contRecordingMinutes = Conversion.ToInteger(value, contRecordingMinutes);
                    break;

                case ServerSettingsType.power_up_enabled:
                    powerUpEnabled = Conversion.ToBool(value, powerUpEnabled);
                    break;
            }

        }

        /// <summary>
        /// Copies the current settings onto a new UploadSettings for wlanObj, then the custom
        /// pairs, then the type-specific flags. Periodic and speed detail values are set only when
        /// their trigger is enabled. G-force, axis, resolution, wire-panic, power-off and
        /// continuous-recording percentage and minutes are not handed to the uploader.
        /// </summary>
        private UploadSettings CreateUploader(WlanFileInterface wlanObj)
        {
            UploadSettings settingsUploader = new UploadSettings(wlanObj);
            settingsUploader.DoorEventLength = doorEventLength;
            settingsUploader.DoorLedOn = doorLedOn;
            settingsUploader.ShockEventLength = shockEventLength;
            settingsUploader.ShockLedOn = shockLedOn;
            settingsUploader.PanicEventLength = panicEventLength;
            settingsUploader.PanicLedOn = panicLedOn;
            settingsUploader.AlarmEventLength = alarmEventLength;
            settingsUploader.AlarmLedOn = alarmLedOn;
            settingsUploader.PeriodicEventLength = periodicEventLength;
            settingsUploader.PeriodicLedOn = periodicLedOn;
            settingsUploader.SpeedEventLength = speedEventLength;
            settingsUploader.SpeedLedOn = speedLedOn;
            settingsUploader.TelematicsEventLength = telematicsEventLength;
            settingsUploader.TelematicsLedOn = telematicsLedOn;
            settingsUploader.FaceRecognizedEventLength = faceRecEventLength;
            settingsUploader.FaceRecognizedLedOn = faceRecLedOn;
            settingsUploader.DistractionsEventLength = dadEventLength;
            settingsUploader.DistractionsLedOn = dadLedOn;
            settingsUploader.SdwEventLength = sdwEventLength;
            settingsUploader.SdwLedOn = sdwLedOn;
            settingsUploader.CoveredCameraEventLength = coveredEventLength;
            settingsUploader.CoveredCameraLedOn = coveredLedOn;
            settingsUploader.SeatbeltEventLength = seatbeltEventLength;
            settingsUploader.SeatbeltLedOn = seatbeltLedOn;
            settingsUploader.PeriodicTriggerEnabled = periodicTriggerEnabled;
            if (periodicTriggerEnabled)
            {
                settingsUploader.PeriodicRandom = periodicRandom;
                settingsUploader.PeriodicMinutes = periodicMinutes;
            }
            settingsUploader.SpeedTriggerEnabled = speedTriggerEnabled;
            if (speedTriggerEnabled)
            {
                // The stored speed goes over unchanged, so a default arrives as the config value
                // times the factor, unlike in size.cfg.
                settingsUploader.SpeedValue = speedValue;
                settingsUploader.SuperSpeedValue = superSpeedValue;
                settingsUploader.SpeedTriggerSeconds = speedTriggerSeconds;
            }
            settingsUploader.SleepMinutes = sleepMinutes;
            settingsUploader.SoundEnabled = soundEnabled;
            settingsUploader.InsideCameraEnabled = insideCameraEnabled;
            settingsUploader.ContRecordingEnabled = contRecordingEnabled;

            // Custom pairs are added after the fixed settings, in list order.
            foreach (CustomSettings setting in CustomSettingsList)
            {
                settingsUploader.AddCustomSettings(setting.key, setting.value);
            }

            // This branch covers every type that is neither X1 nor X2. Factory-prepared units,
            // where cellularActivated is false, get single-package-on-request instead of cellular
            // download.
            if ((deviceType != Main.DeviceTypeFactory.X1) && (deviceType != Main.DeviceTypeFactory.X2)) // X3
            {
                if (cellularActivated)
                {
                    settingsUploader.CellularDownloadEnabled = true;
                    settingsUploader.SinglePackageOnRequest = false;
                }
                else
                {
                    settingsUploader.CellularDownloadEnabled = false;
                    settingsUploader.SinglePackageOnRequest = true;
                }
            }

            // Uses the same type test as the block above. The APN and the integration flag are set
            // only for types other than X1 and X2.
            if ((deviceType != Main.DeviceTypeFactory.X1) && (deviceType != Main.DeviceTypeFactory.X2))
            {
                settingsUploader.ModuleApn = moduleApnX3;
                settingsUploader.CartrackIntegrationEnabled = deviceTypeX3 == DeviceInstallX3.DeviceTypeX3.Zenlera;
            }

            return settingsUploader;
        }

        /// <summary>
        /// Ends each line with a lone \n instead of the writer's NewLine, which is \r\n on Windows,
        /// so size.cfg has LF line endings whatever the host.
        /// </summary>
        private static void WriteLinuxLine(StreamWriter sw, string s)
        {
            sw.Write(s + "\n");
        }
        #endregion

    }
}
