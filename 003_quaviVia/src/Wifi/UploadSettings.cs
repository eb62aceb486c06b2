/*
 * Collects device configuration values as formatted key/value strings and pushes them to a device
 * through a WlanFileInterface. Write-only properties turn typed inputs such as bools, minutes and
 * decimals into strings and store them under names taken from the Keys enum, keeping the first
 * value stored for each key. DoUpload sends every queued pair one at a time and asks the device to
 * save only if all were accepted. VerifyUpload reads each queued key back from the device so it
 * can be compared with Log, which shows what was queued. The static GetValue overloads read single
 * values and need no queued settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using quaviVia.Settings;
using System.Text;

namespace quaviVia.Wifi
{
    /// <summary>
    /// One instance builds up a single batch. No member here removes or clears entries, so a
    /// different batch needs a new instance.
    /// </summary>
    public class UploadSettings
    {
        /// <summary>
        /// Queued values keyed by configuration key string, each already formatted for sending.
        /// Once added, an entry is never replaced by any member here.
        /// </summary>
        private Dictionary<string, string> Settings;
        /// <summary>
        /// Transport used both to upload and to read values back. It is supplied once by the
        /// constructor and is not checked for null here.
        /// </summary>
        private WlanFileInterface wlanObj;

        #region Keys

        /// <summary>
        /// Every setter calls ToString on these members, so their names are the literal key strings
        /// sent to the device. Renaming a member changes the key that is uploaded and read back.
        /// </summary>
        public enum Keys
        {
            // Configuration
            SERIAL_NUMBER,
            IP_ADDRESS,
            NETMASK_ADDRESS,
            SERVER_IP_ADDRESS,

            // Event Length
            SIZE_EVENT_DOOR,
            SIZE_EVENT_SHOCK,
            SIZE_EVENT_PANIC,
            SIZE_EVENT_ALARM,
            SIZE_EVENT_PERIODIC,
            SIZE_EVENT_SPEED,
            SIZE_EVENT_SUPERSPEED,
            SIZE_EVENT_L_TELEM,
            SIZE_EVENT_SDW,
            SIZE_EVENT_FACE_RECOGNIZED,
            SIZE_EVENT_DAD,
            SIZE_EVENT_COVERED_CAMERA,
            SIZE_EVENT_SEATBELT,

            // Event LED On
            LED_STATUS_EVENT_DOOR,
            LED_STATUS_EVENT_SHOCK,
            LED_STATUS_EVENT_PANIC,
            LED_STATUS_EVENT_ALARM,
            LED_STATUS_EVENT_PERIODIC,
            LED_STATUS_EVENT_SPEED,
            LED_STATUS_EVENT_SUPERSPEED,
            LED_STATUS_EVENT_L_TELEMATICS,
            LED_STATUS_EVENT_SDW,
            LED_STATUS_EVENT_FACE_RECOGNIZED,
            LED_STATUS_EVENT_DAD,
            LED_STATUS_EVENT_COVERED_CAMERA,
            LED_STATUS_EVENT_SEATBELT,

            // Event Periodic
            EVENT_PERIODIC_ACTIVE,
            EVENT_PERIODIC_TYPE,
            EVENT_PERIODIC_INTERVAL_MIN,
            EVENT_PERIODIC_INTERVAL_MAX,

            // GForce
            GFORCE_TRIGGER_VALUE,
            GFORCE_TRIGGER_VALUE_SLEEPMODE,

            // GForce Axis
            ACC_FORWARD_AXIS_ENABLED,
            ACC_LATERAL_AXIS_ENABLED,
            ACC_VERTICAL_AXIS_ENABLED,

            // GForce Window Time
            GFORCE_WINDOW_X,
            GFORCE_WINDOW_Y,

            // GForce Threshold
            GFORCE_THRESHOLD_X,
            GFORCE_THRESHOLD_Y,

            // Event Speed
            EVENT_SPEED_ACTIVE,
            EVENT_SUPERSPEED_ACTIVE,

            // Event Speed Value
            SPEED_TRIGGER_LIMIT,
            SUPERSPEED_TRIGGER_LIMIT,
            SPEED_TRIGGER_TIME_LIMIT,
            SUPERSPEED_TRIGGER_TIME_LIMIT,

            // Camera & Recording
            CAMERA_MODE,
            SLEEP_PERIOD,
            SOUND_ENABLED,
            INSIDE_CAMERA_DISABLED,
            LOG_ENABLED,
            CONTINUOUS_RECORDING_ENABLED, 
            EVENT_FRACTION, 
            CONTINUOUS_RECORDING_TIME_INTERVAL, 
            POWER_UP_ENABLED,

            // 3G Configuration
            MODULE_3G_ENABLE,
            SEND_REQUEST_TIME,
            SEND_3G_MODULE_LOG,

            // 3G Read
            GSM_IMEI,
            GSM_IMSI,
            GSM_MSISDN,

            // Face ReCognition
            FR_DRIVER_POSITION,
            FR_TRIGGER_FACE_RECOGNIZED_EVENT,

            // Covered Camera Trigger
            COVERED_CAMERA_ENABLE,

            // Cellular Download
            CELLULAR_DOWNLOAD_ENABLE,

            // Single file on request file
            SINGLE_PACKAGE_ON_REQUEST,

            // APN
            MODULE_APN,

            // Cartrack integration
            CARTRACK_INTEGRATION_ENABLED,
        };

        #endregion Keys

        #region Setting Data

        public string DeviceSerial
        {
            // A second assignment to this or any other setter is ignored, because AddSettings
            // keeps the first value stored for a key.
            set { AddSettings(Keys.SERIAL_NUMBER.ToString(), value); }
        }

        public string DeviceIP
        {
            set { AddSettings(Keys.IP_ADDRESS.ToString(), value); }
        }

        public string SubnetMask
        {
            set { AddSettings(Keys.NETMASK_ADDRESS.ToString(), value); }
        }

        public string ServerIP
        {
            set { AddSettings(Keys.SERVER_IP_ADDRESS.ToString(), value); }
        }

        public string ModuleApn
        {
            set { AddSettings(Keys.MODULE_APN.ToString(), value); }
        }

        public bool CartrackIntegrationEnabled
        {
            // Booleans are stored as the int that ToIntFromBool returns for them, written with
            // ToString.
            set { AddSettings(Keys.CARTRACK_INTEGRATION_ENABLED.ToString(), value); }
        }

        public int DoorEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_DOOR.ToString(), value); }
        }

        public int ShockEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_SHOCK.ToString(), value); }
        }

        public int PowerOffEventLength
        {
            set { }
        }

        public int PanicEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_PANIC.ToString(), value); }
        }

        public int WirePanicEventLength
        {
            set { }
        }

        public int AlarmEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_ALARM.ToString(), value); }
        }

        public int PeriodicEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_PERIODIC.ToString(), value); }
        }

        public int SpeedEventLength
        {
            set
            {
                AddSettings(Keys.SIZE_EVENT_SPEED.ToString(), value);
                // One length feeds both the speed and superspeed keys, so this class cannot give
                // them different lengths.
                AddSettings(Keys.SIZE_EVENT_SUPERSPEED.ToString(), value);
            }
        }

        public int TelematicsEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_L_TELEM.ToString(), value); }
        }

        public int SdwEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_SDW.ToString(), value); }
        }

        public int FaceRecognizedEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_FACE_RECOGNIZED.ToString(), value); }
        }

        public int DistractionsEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_DAD.ToString(), value); }
        }

        public int CoveredCameraEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_COVERED_CAMERA.ToString(), value); }
        }

        public int SeatbeltEventLength
        {
            set { AddSettings(Keys.SIZE_EVENT_SEATBELT.ToString(), value); }
        }

        public bool DoorLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_DOOR.ToString(), value); }
        }

        public bool ShockLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_SHOCK.ToString(), value); }
        }

        public bool PowerOffLedOn
        {
            set { }
        }

        public bool PanicLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_PANIC.ToString(), value); }
        }

        public bool WirePanicLedOn
        {
            set { }
        }

        public bool AlarmLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_ALARM.ToString(), value); }
        }

        public bool PeriodicLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_PERIODIC.ToString(), value); }
        }

        public bool SpeedLedOn
        {
            set
            {
                AddSettings(Keys.LED_STATUS_EVENT_SPEED.ToString(), value);
                // The speed and superspeed LED keys always receive the same flag from this setter.
                AddSettings(Keys.LED_STATUS_EVENT_SUPERSPEED.ToString(), value);
            }
        }

        public bool TelematicsLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_L_TELEMATICS.ToString(), value); }
        }

        public bool SdwLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_SDW.ToString(), value); }
        }

        public bool FaceRecognizedLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_FACE_RECOGNIZED.ToString(), value); }
        }

        public bool DistractionsLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_DAD.ToString(), value); }
        }

        public bool CoveredCameraLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_COVERED_CAMERA.ToString(), value); }
        }

        public bool SeatbeltLedOn
        {
            set { AddSettings(Keys.LED_STATUS_EVENT_SEATBELT.ToString(), value); }
        }

        public bool PeriodicTriggerEnabled
        {
            set { AddSettings(Keys.EVENT_PERIODIC_ACTIVE.ToString(), value); }
        }

        public bool PeriodicRandom
        {
            set { AddSettings(Keys.EVENT_PERIODIC_TYPE.ToString(), value); }
        }

        public int PeriodicMinutes
        {
            set
            {
                // Minimum and maximum interval keys both receive the same value, and no other
                // member here sets them separately.
                AddSettings(Keys.EVENT_PERIODIC_INTERVAL_MIN.ToString(), value);
                AddSettings(Keys.EVENT_PERIODIC_INTERVAL_MAX.ToString(), value);
            }
        }

        public decimal GforceValue
        {
            // The invariant-culture overload always writes a period as the decimal separator and
            // keeps the decimal's own scale: 0.50m becomes "0.50", while 0.5m becomes "0.5".
            set { AddSettings(Keys.GFORCE_TRIGGER_VALUE.ToString(), value); }
        }

        public decimal GforceValueSleepMode
        {
            set { AddSettings(Keys.GFORCE_TRIGGER_VALUE_SLEEPMODE.ToString(), value); }
        }

        public int GforceWindowX
        {
            set { AddSettings(Keys.GFORCE_WINDOW_X.ToString(), value); }
        }

        public int GforceWindowY
        {
            set { AddSettings(Keys.GFORCE_WINDOW_Y.ToString(), value); }
        }

        public decimal GforceThresholdX
        {
            // Three digits gives format N3, so the text has exactly three decimals plus invariant
            // group separators. For example, 1.5 becomes "1.500", 0.12345 becomes "0.123" and
            // 1234.5 becomes "1,234.500".
            set { AddSettings(Keys.GFORCE_THRESHOLD_X.ToString(), value, 3); }
        }

        public decimal GforceThresholdY
        {
            set { AddSettings(Keys.GFORCE_THRESHOLD_Y.ToString(), value, 3); }
        }

        public bool FrontalAxisEnabled
        {
            set { AddSettings(Keys.ACC_FORWARD_AXIS_ENABLED.ToString(), value); }
        }

        public bool LateralAxisEnabled
        {
            set { AddSettings(Keys.ACC_LATERAL_AXIS_ENABLED.ToString(), value); }
        }

        public bool VerticalAxisEnabled
        {
            set { AddSettings(Keys.ACC_VERTICAL_AXIS_ENABLED.ToString(), value); }
        }

        public bool SpeedTriggerEnabled
        {
            set 
            { 
                AddSettings(Keys.EVENT_SPEED_ACTIVE.ToString(), value);
                AddSettings(Keys.EVENT_SUPERSPEED_ACTIVE.ToString(), value);
            }
        }

        public decimal SpeedValue
        {
            set
            {
                // Divides by the fixed factor and rounds to two places before storing. For
                // example, 100 / 1.15077944802 ≈ 86.8976, which is stored as "86.90". Math.Round
                // on a decimal rounds exact midpoints to the even digit.
                decimal speed = Math.Round( value / 1.15077944802m, 2);
                AddSettings(Keys.SPEED_TRIGGER_LIMIT.ToString(), speed);
            }
        }

        public decimal SuperSpeedValue
        {
            set
            {
                // Same conversion as SpeedValue: 120 / 1.15077944802 ≈ 104.277, which is stored as
                // "104.28".
                decimal superSpeed = Math.Round( value / 1.15077944802m, 2);
                AddSettings(Keys.SUPERSPEED_TRIGGER_LIMIT.ToString(), superSpeed);
            }
        }

        public int SpeedTriggerSeconds
        {
            set
            {
                // Both time-limit keys get the same seconds, matching how SpeedTriggerEnabled
                // pairs the two active flags.
                AddSettings(Keys.SPEED_TRIGGER_TIME_LIMIT.ToString(), value);
                AddSettings(Keys.SUPERSPEED_TRIGGER_TIME_LIMIT.ToString(), value);
            }
        }

        public int ResolutionMode
        {
            set
            {
                int sizeMode = 1;           //Always use the Small resolution
                AddSettings(Keys.CAMERA_MODE.ToString(), sizeMode);
            }
        }

        public int SleepMinutes
        {
            set
            {
                // Minutes are converted to seconds before storing, so 5 becomes "300".
                int seconds = (value * 60);
                AddSettings(Keys.SLEEP_PERIOD.ToString(), seconds);
            }
        }

        public bool SoundEnabled
        {
            set { AddSettings(Keys.SOUND_ENABLED.ToString(), value); }
        }

        public bool InsideCameraEnabled
        {
            // The key has the opposite sense to the property. Assigning true passes false to
            // AddSettings, so the device receives ToIntFromBool(false).
            set { AddSettings(Keys.INSIDE_CAMERA_DISABLED.ToString(), !value); }
        }

        public bool BrivedorLogEnabled
        {
            set { AddSettings(Keys.LOG_ENABLED.ToString(), value); }
        }

        public bool ContRecordingEnabled
        {
            set { AddSettings(Keys.CONTINUOUS_RECORDING_ENABLED.ToString(), value); }
        }

        public int ContRecordingPercentage
        {
            // Stored as given with no range check; this class does not limit it to 0–100.
            set { AddSettings(Keys.EVENT_FRACTION.ToString(), value); }
        }

        public int ContRecordingMinutes
        {
            set
            {
                // Minutes become seconds, so 10 is stored as "600".
                int seconds = (value * 60);
                AddSettings(Keys.CONTINUOUS_RECORDING_TIME_INTERVAL.ToString(), seconds);
            }
        }

        public bool PowerUpEnabled
        {
            set { AddSettings(Keys.POWER_UP_ENABLED.ToString(), value); }
        }

        public bool GsmEnabled
        {
            set { AddSettings(Keys.MODULE_3G_ENABLE.ToString(), value); }
        }

        public int GsmRequestSeconds
        {
            set { AddSettings(Keys.SEND_REQUEST_TIME.ToString(), value); }
        }

        public int GsmLogSeconds
        {
            set { AddSettings(Keys.SEND_3G_MODULE_LOG.ToString(), value); }
        }

        public int DrivingSide
        {
            set { AddSettings(Keys.FR_DRIVER_POSITION.ToString(), value); }
        }

        public bool FaceRecognizedTriggerEnabled
        {
            set { AddSettings(Keys.FR_TRIGGER_FACE_RECOGNIZED_EVENT.ToString(), value); }
        }

        public bool CoveredCameraTriggerEnabled
        {
            set { AddSettings(Keys.COVERED_CAMERA_ENABLE.ToString(), value); }
        }

        public bool CellularDownloadEnabled
        {
            set { AddSettings(Keys.CELLULAR_DOWNLOAD_ENABLE.ToString(), value); }
        }

        public bool SinglePackageOnRequest
        {
            set { AddSettings(Keys.SINGLE_PACKAGE_ON_REQUEST.ToString(), value); }
        }

        public string Log
        {
            get
            {
                // Lists the queued values, not the device's, as one key=value line each in
                // dictionary enumeration order. The result is an empty string when nothing is
                // queued.
                StringBuilder sb = new StringBuilder();

                foreach (var item in Settings)
	            {
                    sb.AppendLine(item.Key + "=" + item.Value);
	            }

                return sb.ToString();
            }
        }

        #endregion Setting Data

        #region Constructors

        public UploadSettings(WlanFileInterface wlanObj)
        {
            Settings = new Dictionary<string, string>();
            this.wlanObj = wlanObj;
        }

        #endregion Constructors

        #region Methods

        public void AddCustomSettings(string key, string value)
        {
            // Stores the text verbatim with no formatting and follows the same first-wins rule. A
            // custom value therefore only takes effect if it is added before any setter that
            // writes the same key. The key does not have to be a Keys name.
            if (!Settings.ContainsKey(key))
                Settings.Add(key, value);
        }

        public bool DoUpload(bool verify, out string error)
        {
            // The verify argument plays no part in the result.
            error = string.Empty;

            // With nothing queued, this returns success without calling UploadConfigSave, so the
            // device is not asked to save.
            if (Settings.Count == 0)
                return true;

            bool result = true;

            foreach (var item in Settings)
            {
                // Sending stops at the first rejected key, and error takes wlanObj.LastError. Keys
                // after it are never sent, and no save is requested for the ones already sent.
                result = wlanObj.UploadConfigKeyValue(item.Key, item.Value);
                if (!result)
                {
                    error = wlanObj.LastError;
                    break;
                }
            }

            if (result)
            {
                // Save changes
                result = wlanObj.UploadConfigSave();
                if (!result)
                {
                    // Something went wrong while saving
                    error = wlanObj.LastError;
                }
            }

            return result;
        }

        public string VerifyUpload()
        {
            StringBuilder sb = new StringBuilder();
            string value, error;

            // Reads each queued key from the device. A success writes key=value, and a failure
            // writes key=Error followed by the error text on its own line. A failed read does not
            // stop the loop.
            foreach (var item in Settings)
            {
                if (GetValue(wlanObj, item.Key, out value, out error))
                {
                    sb.AppendLine(item.Key + "=" + value);
                }
                else
                {
                    sb.AppendLine(item.Key + "=Error");
                    sb.AppendLine(error);
                }
            }

            return sb.ToString();
        }

        public static bool GetValue(WlanFileInterface wlanObj, UploadSettings.Keys key, out string value, out string error)
        {
            // Uses the enum member name as the key, the same mapping the setters use, so values
            // read here line up with the queued ones.
            return GetValue(wlanObj, key.ToString(), out value, out error);
        }

        public static bool GetValue(WlanFileInterface wlanObj, string key, out string value, out string error)
        {
            error = string.Empty;
            // On failure, error takes LastError and value holds whatever GetConfigValue left in
            // it. On success, error stays empty.
            if (!wlanObj.GetConfigValue(key, out value))
            {
                error = wlanObj.LastError;
                return false;
            }

            return true;
        }

        #endregion Methods

        #region Helpers

        private void AddSettings(string key, int value)
        {
            // Every AddSettings overload leaves an existing key untouched, which is what makes the
            // first assignment win. This int overload writes plain ToString.
            if (!Settings.ContainsKey(key))
                Settings.Add(key, value.ToString());
        }

        private void AddSettings(string key, bool value)
        {
            if (!Settings.ContainsKey(key))
            {
                // The conversion to int happens only when the key is new, so a duplicate bool
                // never reaches ToIntFromBool.
                int intValue = value.ToIntFromBool();
                Settings.Add(key, intValue.ToString());
            }
        }

        private void AddSettings(string key, decimal value)
        {
            // Unlike the digits overload, this keeps the value's scale exactly as given, with no
            // grouping or padding.
            if (!Settings.ContainsKey(key))
                Settings.Add(key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void AddSettings(string key, decimal value, int digits)
        {
            if (!Settings.ContainsKey(key))
            {
                // For example, digits 3 gives format "N3". Any digit count works, and N without
                // padding applies the same grouping.
                string format = "N" + digits.ToString();
                Settings.Add(key, value.ToString(format, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        private void AddSettings(string key, string value)
        {
            // A null string is stored as is. Log then shows it as an empty value after the equals
            // sign, and DoUpload passes it unchanged to UploadConfigKeyValue.
            if (!Settings.ContainsKey(key))
                Settings.Add(key, value);
        }

        #endregion Helpers
    }
}
