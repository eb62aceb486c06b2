using System.Collections.Generic;
using quaviVia.Extract;

namespace quaviVia.Settings
{
    /// <summary>
    /// Player settings events.
    /// </summary>
    public class PlayerSettingsEvents
    {
        /// <summary>
        /// Inside movie settings.
        /// </summary>
        private Dictionary<X1EventType, bool> InsideMovieSettings;

        /// <summary>
        /// Player sound settings.
        /// </summary>
        private Dictionary<X1EventType, bool> PlayerSoundSettings;

        /// <summary>
        /// Initializes a new instance of the PlayerSettingsEvents class.
        /// </summary>
        public PlayerSettingsEvents()
        {
            // Both maps start empty. Until InitDefaultSettings or a setter runs, every getter
            // returns true, because a missing key counts as enabled.
            InsideMovieSettings = new Dictionary<X1EventType, bool>();
            PlayerSoundSettings = new Dictionary<X1EventType, bool>();
        }

        /// <summary>
        /// Init default settings.
        /// </summary>
        public void InitDefaultSettings()
        {
            // Every listed type is set to true, the same result a missing key gives. The effect is
            // that each listed type gets an entry.
            SetInsideMovie(true, X1EventType.Door);
            SetInsideMovie(true, X1EventType.Shock);
            SetInsideMovie(true, X1EventType.PowerOff);
            SetInsideMovie(true, X1EventType.Panic);
            SetInsideMovie(true, X1EventType.WirePanic);
            SetInsideMovie(true, X1EventType.Alarm);
            SetInsideMovie(true, X1EventType.Periodic);
            SetInsideMovie(true, X1EventType.Speed);
            SetInsideMovie(true, X1EventType.SuperSpeed);
            SetInsideMovie(true, X1EventType.ContinuousRecording);
            SetInsideMovie(true, X1EventType.Telematics);
            SetInsideMovie(true, X1EventType.Sdw);
            SetInsideMovie(true, X1EventType.FaceUnrecognized);
            SetInsideMovie(true, X1EventType.FaceRecognized);
            SetInsideMovie(true, X1EventType.Distractions);
            SetInsideMovie(true, X1EventType.CoveredCamera);
            SetInsideMovie(true, X1EventType.Seatbelt);
            
            // Sound defaults mirror the movie defaults above, type for type. A type added to one
            // list needs adding to the other to stay in step.
            SetPlayerSound(true, X1EventType.Door);
            SetPlayerSound(true, X1EventType.Shock);
            SetPlayerSound(true, X1EventType.PowerOff);
            SetPlayerSound(true, X1EventType.Panic);
            SetPlayerSound(true, X1EventType.WirePanic);
            SetPlayerSound(true, X1EventType.Alarm);
            SetPlayerSound(true, X1EventType.Periodic);
            SetPlayerSound(true, X1EventType.Speed);
            SetPlayerSound(true, X1EventType.SuperSpeed);
            SetPlayerSound(true, X1EventType.ContinuousRecording);
            SetPlayerSound(true, X1EventType.Telematics);
            SetPlayerSound(true, X1EventType.Sdw);
            SetPlayerSound(true, X1EventType.FaceUnrecognized);
            SetPlayerSound(true, X1EventType.FaceRecognized);
            SetPlayerSound(true, X1EventType.Distractions);
            SetPlayerSound(true, X1EventType.CoveredCamera);
            SetPlayerSound(true, X1EventType.Seatbelt);
        }

        /// <summary>
        /// Set inside movie setting.
        /// </summary>
        /// <param name="value">Boolean value.</param>
        /// <param name="eventType">Event type.</param>
        public void SetInsideMovie(object value, X1EventType eventType)
        {
            // value is an object and is converted through Conversion.ToBool, not cast.
            Dictionary<X1EventType, bool> Settings = GetSettings(SettingsType.InsideMovie);
            SetSettingsValue(Settings, eventType, value);
        }

        /// <summary>
        /// Set player sound setting.
        /// </summary>
        /// <param name="value">Boolean value.</param>
        /// <param name="eventType">Event type.</param>
        public void SetPlayerSound(object value, X1EventType eventType)
        {
            Dictionary<X1EventType, bool> Settings = GetSettings(SettingsType.PlayerSound);
            SetSettingsValue(Settings, eventType, value);
        }

        /// <summary>
        /// Get inside movie setting.
        /// </summary>
        /// <param name="eventType">Event type.</param>
        /// <returns>Boolean value.</returns>
        public bool GetInsideMovie(X1EventType eventType)
        {
            Dictionary<X1EventType, bool> Settings = GetSettings(SettingsType.InsideMovie);
            return GetSettingsValue(Settings, eventType);
        }

        /// <summary>
        /// Get player sound setting.
        /// </summary>
        /// <param name="eventType">Event type.</param>
        /// <returns>Boolean value.</returns>
        public bool GetPlayerSound(X1EventType eventType)
        {
            Dictionary<X1EventType, bool> Settings = GetSettings(SettingsType.PlayerSound);
            return GetSettingsValue(Settings, eventType);
        }

        /// <summary>
        /// Show inside movie or not.
        /// </summary>
        /// <param name="fileName">File name.</param>
        /// <returns>True or not.</returns>
        public bool ShowInsideMovie(string fileName)
        {
            X1EventType eventType;
            // Files that ExtractFile.IsBrivedorEvent does not recognise always show the inside
            // movie, whatever the settings hold.
            if (!ExtractFile.IsBrivedorEvent(fileName, out eventType))
            {
                return true;
            }
            return GetInsideMovie(eventType);
        }

        /// <summary>
        /// Enable player sound or not.
        /// </summary>
        /// <param name="fileName">File name.</param>
        /// <returns>True or not.</returns>
        public bool EnablePlayerSound(string fileName)
        {
            X1EventType eventType;
            // Files that IsBrivedorEvent does not recognise always have sound enabled.
            if (!ExtractFile.IsBrivedorEvent(fileName, out eventType))
            {
                return true;
            }
            return GetPlayerSound(eventType);
        }

        /// <summary>
        /// Set settings value.
        /// </summary>
        /// <param name="Settings">Settings.</param>
        /// <param name="key">Key.</param>
        /// <param name="value">Boolean value.</param>
        private static void SetSettingsValue(Dictionary<X1EventType, bool> Settings, X1EventType key, object value)
        {
            // For a new key, Conversion.ToBool gets true as its second argument. For an existing
            // key, it gets the stored value.
            if (!Settings.ContainsKey(key))
            {
                Settings.Add(key, Conversion.ToBool(value, true));
                return;
            }
            Settings[key] = Conversion.ToBool(value, Settings[key]);
        }

        /// <summary>
        /// Get settings value.
        /// </summary>
        /// <param name="Settings">Settings.</param>
        /// <param name="key">Key.</param>
        /// <returns>Boolean value.</returns>
        private static bool GetSettingsValue(Dictionary<X1EventType, bool> Settings, X1EventType key)
        {
            // A missing key counts as enabled.
            if (!Settings.ContainsKey(key))
            {
                return true;
            }
            return Settings[key];
        }

        /// <summary>
        /// Get settings.
        /// </summary>
        /// <param name="settingsType">Settings type.</param>
        /// <returns>Settings.</returns>
        private Dictionary<X1EventType, bool> GetSettings(SettingsType settingsType)
        {
            // Any type other than InsideMovie maps to the sound settings.
            if (settingsType == SettingsType.InsideMovie)
            {
                return InsideMovieSettings;
            }
            return PlayerSoundSettings;
        }

        /// <summary>
        /// Settings type enum.
        /// </summary>
        private enum SettingsType
        {
            InsideMovie = 0,
            PlayerSound = 1,
        }
    }
}
