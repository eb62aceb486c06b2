/*
 * Keeps a fixed set of device settings as properties that raise PropertyChanged, and persists them
 * as key/value rows in a local settings table. The constructor fills the properties from that
 * table with one IN query. Each row's key is matched back to a DbLocalSettings member by comparing
 * names. SaveSettings writes every property back one key at a time and stops at the first failed
 * write. Booleans are stored in integer form through Conversion, and decimals as invariant-culture
 * text. A setting keeps its field initializer whenever no readable row exists for it.
 */
using quaviVia.Settings;
using quaviVia.Database;
using quabeNor.Util;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace quabeNor.DeviceSettings
{
    /// <summary>
    /// Each setting appears in four places that must stay in step: its backing field and property,
    /// the key list in GetDbSettings, the else-if chain that assigns read values, and the write
    /// sequence in SaveSettings. A key left out of the query is never loaded. A key left out of the
    /// chain is fetched but ignored. A key left out of SaveSettings is never persisted.
    /// </summary>
    class DeviceSettingsConfig : INotifyPropertyChanged
    {
        #region Property Change
         
        /// <summary>
        /// Raised by every property setter. That includes the assignments made while loading in the
        /// constructor, but no handler can be attached before the constructor returns, so those
        /// loads notify nobody.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Field initializers run before this body, so every property starts at its coded default,
        /// and GetDbSettings then overwrites only the keys it finds and can convert.
        /// </summary>
        public DeviceSettingsConfig()
        {
            // If the database is unavailable or the read throws, the object is still constructed,
            // holding defaults or a partial load, and no error reaches the caller.
            GetDbSettings();
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Writes each property to its key through DbLocal.UpdateSettings, with the unquoted key
        /// name from GetDbKey. Returns true only if every write reports success. After the first
        /// false, the remaining writes are skipped, and this method does not undo the writes that
        /// already succeeded. The caller therefore sees false with the table partly updated.
        /// </summary>
        public bool SaveSettings()
        {
            // The first write is unconditional and seeds done. Every later write is guarded by
            // done, which gives the stop-at-first-failure chain.
            bool done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_DoorEventLength, false), DoorEventLength.ToString());
            // Booleans go through SetDbBool so that the stored text is the integer form GetDbBool
            // expects when reading back.
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_DoorLedOn, false), SetDbBool(DoorLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_ShockEventLength, false), ShockEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_ShockLedOn, false), SetDbBool(ShockLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_PanicEventLength, false), PanicEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_PanicLedOn, false), SetDbBool(PanicLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_AlarmEventLength, false), AlarmEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_AlarmLedOn, false), SetDbBool(AlarmLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_PeriodicEventLength, false), PeriodicEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_PeriodicLedOn, false), SetDbBool(PeriodicLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SpeedEventLength, false), SpeedEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SpeedLedOn, false), SetDbBool(SpeedLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_TelematicsEventLength, false), TelematicsEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_TelematicsLedOn, false), SetDbBool(TelematicsLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_FaceRecEventLength, false), FaceRecEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_FaceRecLedOn, false), SetDbBool(FaceRecLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_DadEventLength, false), DadEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_DadLedOn, false), SetDbBool(DadLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SdwEventLength, false), SdwEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SdwLedOn, false), SetDbBool(SdwLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_CoveredEventLength, false), CoveredEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_CoveredLedOn, false), SetDbBool(CoveredLedOn));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SeatbeltEventLength, false), SeatbeltEventLength.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SeatbeltLedOn, false), SetDbBool(SeatbeltLedOn));

            // Decimals are formatted with the invariant culture, so 0.9m is stored as "0.9" even
            // when the current culture uses a comma separator and would give "0,9".
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_GforceValue, false), GforceValue.ToString(CultureInfo.InvariantCulture));
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_GforceValueSleepMode, false), GforceValueSleepMode.ToString(CultureInfo.InvariantCulture));

            // The three axis flags are stored one key per axis, each in the same integer form as
            // the LED flags.
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_FrontalAxisEnabled, false), SetDbBool(FrontalAxisEnabled));
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_LateralAxisEnabled, false), SetDbBool(LateralAxisEnabled));
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_VerticalAxisEnabled, false), SetDbBool(VerticalAxisEnabled));
            // Integers use a plain ToString, so the default of 0 is stored as "0".
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SleepMinutes, false), SleepMinutes.ToString());

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SoundEnabled, false), SetDbBool(SoundEnabled));
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_InsideCameraEnabled, false), SetDbBool(InsideCameraEnabled));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_PowerUpEnabled, false), SetDbBool(PowerUpEnabled));

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_PeriodicTriggerEnabled, false), SetDbBool(PeriodicTriggerEnabled));
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_PeriodicRandom, false), SetDbBool(PeriodicRandom));
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_PeriodicMinutes, false), PeriodicMinutes.ToString());

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SpeedTriggerEnabled, false), SetDbBool(SpeedTriggerEnabled));
            // SpeedValue and SuperSpeedValue are decimals, so they take the invariant-culture path
            // as well. The default 60 is written as "60".
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SpeedValue, false), SpeedValue.ToString(CultureInfo.InvariantCulture));
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SuperSpeedValue, false), SuperSpeedValue.ToString(CultureInfo.InvariantCulture));
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_SpeedTriggerSeconds, false), SpeedTriggerSeconds.ToString());

            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_ContRecordingEnabled, false), SetDbBool(ContRecordingEnabled));
            // The percentage is saved exactly as held. No range such as 0 to 100 is enforced here
            // or in the property setter.
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_ContRecordingPercentage, false), ContRecordingPercentage.ToString());
            if (done) done = Util.DbLocal.UpdateSettings(GetDbKey(quabeNor.Util.DbLocalSettings.DC_ContRecordingMinutes, false), ContRecordingMinutes.ToString());

            // True means every write reported success. False means at least one write failed, and
            // every write after it was skipped.
            return done;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Loads all settings in one query instead of one query per key. Rows are applied as they
        /// are read, so the properties are assigned in row order, not in the order the keys are
        /// listed.
        /// </summary>
        private void GetDbSettings()
        {
            // Takes a database handle from DbLocal, which is released again in the finally block
            // below.
            quaviVia.Database.Database db = DbLocal.GetDatabase();
            // Without a database, every property keeps its field initializer and no query is
            // attempted.
            if (db == null) return;

            // The keys are spliced into the SQL text as quoted literals produced by GetDbKey with
            // useQuote true. A member whose ToString gives X contributes 'X'.
            string qSql = "select * from settings where settings_key in (";

            // Every entry except the last appends a trailing comma, so a new key added anywhere
            // but the end must follow the same pattern.
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_DoorEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_DoorLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_ShockEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_ShockLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_PanicEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_PanicLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_AlarmEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_AlarmLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_PeriodicEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_PeriodicLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SpeedEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SpeedLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_TelematicsEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_TelematicsLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_FaceRecEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_FaceRecLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_DadEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_DadLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SdwEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SdwLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_CoveredEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_CoveredLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SeatbeltEventLength, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SeatbeltLedOn, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_GforceValue, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_GforceValueSleepMode, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_FrontalAxisEnabled, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_LateralAxisEnabled, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_VerticalAxisEnabled, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SleepMinutes, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SoundEnabled, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_InsideCameraEnabled, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_PowerUpEnabled, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_PeriodicTriggerEnabled, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_PeriodicRandom, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_PeriodicMinutes, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SpeedTriggerEnabled, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SpeedValue, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SuperSpeedValue, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_SpeedTriggerSeconds, true) + ", ";

            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_ContRecordingEnabled, true) + ", ";
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_ContRecordingPercentage, true) + ", ";
            // The final key closes the IN list with a parenthesis instead of a comma. Appending
            // after it means moving that parenthesis.
            qSql += GetDbKey(quabeNor.Util.DbLocalSettings.DC_ContRecordingMinutes, true) + ")";

            // Any exception from the query, the reader or a conversion ends the load at that
            // point. Properties assigned so far keep their loaded values, and the rest keep their
            // defaults.
            try
            {
                // Only keys that have a row come back. A key absent from the table simply produces
                // no row, so its default is kept.
                System.Data.IDataReader rDataReader = db.ExecuteDataReader(qSql);
                // If the table holds the same key more than once, each row is applied in turn and
                // the last one read wins.
                while (rDataReader.Read())
                {
                    // The key column is converted to a string before matching, because FoundDbKey
                    // compares strings.
                    string sKey = Conversion.ToString(rDataReader["settings_key"]);
                    // The value is kept as a raw object, because each branch converts it according
                    // to the type of its target property.
                    object oValue = rDataReader["settings_value"];
                    // Only the first matching branch runs, and rows whose key matches no branch
                    // are ignored. Each conversion receives the property's current value as its
                    // default argument, so a value that cannot be converted leaves the coded
                    // default in place.
                    if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_DoorEventLength)) DoorEventLength = Conversion.ToInteger(oValue, DoorEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_DoorLedOn)) DoorLedOn = GetDbBool(oValue, DoorLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_ShockEventLength)) ShockEventLength = Conversion.ToInteger(oValue, ShockEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_ShockLedOn)) ShockLedOn = GetDbBool(oValue, ShockLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_PanicEventLength)) PanicEventLength = Conversion.ToInteger(oValue, PanicEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_PanicLedOn)) PanicLedOn = GetDbBool(oValue, PanicLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_AlarmEventLength)) AlarmEventLength = Conversion.ToInteger(oValue, AlarmEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_AlarmLedOn)) AlarmLedOn = GetDbBool(oValue, AlarmLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_PeriodicEventLength)) PeriodicEventLength = Conversion.ToInteger(oValue, PeriodicEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_PeriodicLedOn)) PeriodicLedOn = GetDbBool(oValue, PeriodicLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SpeedEventLength)) SpeedEventLength = Conversion.ToInteger(oValue, SpeedEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SpeedLedOn)) SpeedLedOn = GetDbBool(oValue, SpeedLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_TelematicsEventLength)) TelematicsEventLength = Conversion.ToInteger(oValue, TelematicsEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_TelematicsLedOn)) TelematicsLedOn = GetDbBool(oValue, TelematicsLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_FaceRecEventLength)) FaceRecEventLength = Conversion.ToInteger(oValue, FaceRecEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_FaceRecLedOn)) FaceRecLedOn = GetDbBool(oValue, FaceRecLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_DadEventLength)) DadEventLength = Conversion.ToInteger(oValue, DadEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_DadLedOn)) DadLedOn = GetDbBool(oValue, DadLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SdwEventLength)) SdwEventLength = Conversion.ToInteger(oValue, SdwEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SdwLedOn)) SdwLedOn = GetDbBool(oValue, SdwLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_CoveredEventLength)) CoveredEventLength = Conversion.ToInteger(oValue, CoveredEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_CoveredLedOn)) CoveredLedOn = GetDbBool(oValue, CoveredLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SeatbeltEventLength)) SeatbeltEventLength = Conversion.ToInteger(oValue, SeatbeltEventLength);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SeatbeltLedOn)) SeatbeltLedOn = GetDbBool(oValue, SeatbeltLedOn);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_GforceValue)) GforceValue = Conversion.ToDecimal(oValue, GforceValue);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_GforceValueSleepMode)) GforceValueSleepMode = Conversion.ToDecimal(oValue, GforceValueSleepMode);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_FrontalAxisEnabled)) FrontalAxisEnabled = GetDbBool(oValue, FrontalAxisEnabled);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_LateralAxisEnabled)) LateralAxisEnabled = GetDbBool(oValue, LateralAxisEnabled);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_VerticalAxisEnabled)) VerticalAxisEnabled = GetDbBool(oValue, VerticalAxisEnabled);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SleepMinutes)) SleepMinutes = Conversion.ToInteger(oValue, SleepMinutes);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SoundEnabled)) SoundEnabled = GetDbBool(oValue, SoundEnabled);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_InsideCameraEnabled)) InsideCameraEnabled = GetDbBool(oValue, InsideCameraEnabled);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_PowerUpEnabled)) PowerUpEnabled = GetDbBool(oValue, PowerUpEnabled);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_PeriodicTriggerEnabled)) PeriodicTriggerEnabled = GetDbBool(oValue, PeriodicTriggerEnabled);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_PeriodicRandom)) PeriodicRandom = GetDbBool(oValue, PeriodicRandom);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_PeriodicMinutes)) PeriodicMinutes = Conversion.ToInteger(oValue, PeriodicMinutes);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SpeedTriggerEnabled)) SpeedTriggerEnabled = GetDbBool(oValue, SpeedTriggerEnabled);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SpeedValue)) SpeedValue = Conversion.ToDecimal(oValue, SpeedValue);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SuperSpeedValue)) SuperSpeedValue = Conversion.ToDecimal(oValue, SuperSpeedValue);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_SpeedTriggerSeconds)) SpeedTriggerSeconds = Conversion.ToInteger(oValue, SpeedTriggerSeconds);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_ContRecordingEnabled)) ContRecordingEnabled = GetDbBool(oValue, ContRecordingEnabled);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_ContRecordingPercentage)) ContRecordingPercentage = Conversion.ToInteger(oValue, ContRecordingPercentage);
                    else if (FoundDbKey(sKey, quabeNor.Util.DbLocalSettings.DC_ContRecordingMinutes)) ContRecordingMinutes = Conversion.ToInteger(oValue, ContRecordingMinutes);
                }
                // Releases the reader once every row has been consumed, before the database handle
                // is cleared.
                rDataReader.Close();
            }
            catch { }
            finally
            {
                // Runs whether the load finished or threw, so the handle from GetDatabase is
                // always released.
                db.Clear();
            }
        }

        /// <summary>
        /// Reads a stored boolean in two steps: first to an integer, then to a bool. The default
        /// boolean is turned into its integer form so that the first step has a matching default.
        /// For example, if defValue is true and the stored value cannot be read as an integer, i
        /// takes the integer form of true, and the result comes out as true.
        /// </summary>
        private static bool GetDbBool(object value, bool defValue)
        {
            // Converting through ToIntFromBool keeps the default in the same integer encoding that
            // SetDbBool writes.
            int i = Conversion.ToInteger(value, Conversion.ToIntFromBool(defValue));
            // The bool default is passed again so that an integer the conversion does not accept
            // still yields the prior value.
            return Conversion.ToBool(i, defValue);
        }

        /// <summary>
        /// Writes a boolean in the integer text form, the inverse of GetDbBool, so that a save
        /// followed by a load gives back the same value.
        /// </summary>
        private static String SetDbBool(bool value)
        {
            // Uses the same ToIntFromBool mapping that GetDbBool relies on for its default, so
            // both directions share one encoding.
            return Conversion.ToIntFromBool(value).ToString();
        }

        /// <summary>
        /// Turns a settings member into the key string used in the table. Quoting is requested only
        /// when the key is spliced into SQL text. UpdateSettings receives the bare name.
        /// </summary>
        private string GetDbKey(DbLocalSettings dbKey, bool useQuote)
        {
            // The key is the member's ToString result, so renaming a DbLocalSettings member
            // changes its stored key, and rows saved under the old name will no longer load.
            string sDbKey = dbKey.ToString();
            // Wraps the name in single quotes for use as a SQL string literal inside the IN list.
            if (useQuote) return "'" + sDbKey + "'";
            return sDbKey;
        }

        /// <summary>
        /// Matches a key read from the table against a member's name. The key-to-property mapping
        /// depends entirely on this name comparison.
        /// </summary>
        private bool FoundDbKey(string value, quabeNor.Util.DbLocalSettings dbKey)
        {
            string sDbKey = dbKey.ToString();
            // string.Equals(string) compares ordinally and is case-sensitive, so a row whose key
            // differs only in case is not matched and is ignored.
            return value.Equals(sDbKey);
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// The CallerMemberName default would fill in the calling property's name, but every setter
        /// here passes its name explicitly. Each passed string must match its property name
        /// exactly, or listeners see the wrong name.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // The event is null until a handler attaches, which is always the case during the
            // constructor's load.
            if (PropertyChanged != null)
            {
                // Raised on every assignment, even when the new value equals the old one. Each
                // load in GetDbSettings and each caller write therefore notifies listeners.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Defaults to 8 and is stored as plain integer text. Most event lengths below share this
        /// default; the shock and panic lengths do not.
        /// </summary>
        private int doorEventLength = 8;
        public int DoorEventLength
        {
            get { return doorEventLength; }
            set
            {
                doorEventLength = value;
                NotifyPropertyChanged("DoorEventLength");
            }
        }

        /// <summary>
        /// Defaults to true. It is stored in integer form through SetDbBool and read back through
        /// GetDbBool.
        /// </summary>
        private bool doorLedOn = true;
        public bool DoorLedOn
        {
            get { return doorLedOn; }
            set
            {
                doorLedOn = value;
                NotifyPropertyChanged("DoorLedOn");
            }
        }

        /// <summary>
        /// Defaults to 24, unlike the 8 used by most event lengths.
        /// </summary>
        private int shockEventLength = 24;
        public int ShockEventLength
        {
            get { return shockEventLength; }
            set
            {
                shockEventLength = value;
                NotifyPropertyChanged("ShockEventLength");
            }
        }

        /// <summary>
        /// Defaults to true, and is replaced at load only when its key has a row that can be
        /// converted.
        /// </summary>
        private bool shockLedOn = true;
        public bool ShockLedOn
        {
            get { return shockLedOn; }
            set
            {
                shockLedOn = value;
                NotifyPropertyChanged("ShockLedOn");
            }
        }

        /// <summary>
        /// Defaults to 30, the largest coded event length.
        /// </summary>
        private int panicEventLength = 30;
        public int PanicEventLength
        {
            get { return panicEventLength; }
            set
            {
                panicEventLength = value;
                NotifyPropertyChanged("PanicEventLength");
            }
        }

        /// <summary>
        /// Defaults to true. Like every setter here, it performs no validation, and it notifies on
        /// each set.
        /// </summary>
        private bool panicLedOn = true;
        public bool PanicLedOn
        {
            get { return panicLedOn; }
            set
            {
                panicLedOn = value;
                NotifyPropertyChanged("PanicLedOn");
            }
        }

        /// <summary>
        /// Defaults to 8. It is replaced at load only by a value Conversion.ToInteger can read.
        /// </summary>
        private int alarmEventLength = 8;
        public int AlarmEventLength
        {
            get { return alarmEventLength; }
            set
            {
                alarmEventLength = value;
                NotifyPropertyChanged("AlarmEventLength");
            }
        }

        /// <summary>
        /// Defaults to true and is saved in the same integer encoding as the other flags.
        /// </summary>
        private bool alarmLedOn = true;
        public bool AlarmLedOn
        {
            get { return alarmLedOn; }
            set
            {
                alarmLedOn = value;
                NotifyPropertyChanged("AlarmLedOn");
            }
        }

        /// <summary>
        /// Defaults to 8. This is separate from PeriodicMinutes, which has its own key.
        /// </summary>
        private int periodicEventLength = 8;
        public int PeriodicEventLength
        {
            get { return periodicEventLength; }
            set
            {
                periodicEventLength = value;
                NotifyPropertyChanged("PeriodicEventLength");
            }
        }

        /// <summary>
        /// Defaults to true, and is persisted under its own LED key.
        /// </summary>
        private bool periodicLedOn = true;
        public bool PeriodicLedOn
        {
            get { return periodicLedOn; }
            set
            {
                periodicLedOn = value;
                NotifyPropertyChanged("PeriodicLedOn");
            }
        }

        /// <summary>
        /// Defaults to 8. This is separate from the speed thresholds and from SpeedTriggerSeconds,
        /// each of which has its own key.
        /// </summary>
        private int speedEventLength = 8;
        public int SpeedEventLength
        {
            get { return speedEventLength; }
            set
            {
                speedEventLength = value;
                NotifyPropertyChanged("SpeedEventLength");
            }
        }

        /// <summary>
        /// Defaults to true, the same as most LED flags.
        /// </summary>
        private bool speedLedOn = true;
        public bool SpeedLedOn
        {
            get { return speedLedOn; }
            set
            {
                speedLedOn = value;
                NotifyPropertyChanged("SpeedLedOn");
            }
        }

        /// <summary>
        /// Defaults to 8 and is stored as plain integer text.
        /// </summary>
        private int telematicsEventLength = 8;
        public int TelematicsEventLength
        {
            get { return telematicsEventLength; }
            set
            {
                telematicsEventLength = value;
                NotifyPropertyChanged("TelematicsEventLength");
            }
        }

        /// <summary>
        /// Defaults to true, and is read back through GetDbBool with this value as the fallback.
        /// </summary>
        private bool telematicsLedOn = true;
        public bool TelematicsLedOn
        {
            get { return telematicsLedOn; }
            set
            {
                telematicsLedOn = value;
                NotifyPropertyChanged("TelematicsLedOn");
            }
        }

        /// <summary>
        /// Defaults to 8, the same as most event lengths.
        /// </summary>
        private int faceRecEventLength = 8;
        public int FaceRecEventLength
        {
            get { return faceRecEventLength; }
            set
            {
                faceRecEventLength = value;
                NotifyPropertyChanged("FaceRecEventLength");
            }
        }

        /// <summary>
        /// Defaults to false, the only LED flag here that starts off.
        /// </summary>
        private bool faceRecLedOn = false;
        public bool FaceRecLedOn
        {
            get { return faceRecLedOn; }
            set
            {
                faceRecLedOn = value;
                NotifyPropertyChanged("FaceRecLedOn");
            }
        }

        /// <summary>
        /// Defaults to 8. It is loaded and saved like the other event lengths.
        /// </summary>
        private int dadEventLength = 8;
        public int DadEventLength
        {
            get { return dadEventLength; }
            set
            {
                dadEventLength = value;
                NotifyPropertyChanged("DadEventLength");
            }
        }

        /// <summary>
        /// Defaults to true and is stored in integer form.
        /// </summary>
        private bool dadLedOn = true;
        public bool DadLedOn
        {
            get { return dadLedOn; }
            set
            {
                dadLedOn = value;
                NotifyPropertyChanged("DadLedOn");
            }
        }

        /// <summary>
        /// Defaults to 8. It is loaded and saved like the other event lengths.
        /// </summary>
        private int sdwEventLength = 8;
        public int SdwEventLength
        {
            get { return sdwEventLength; }
            set
            {
                sdwEventLength = value;
                NotifyPropertyChanged("SdwEventLength");
            }
        }

        /// <summary>
        /// Defaults to true and is stored in integer form.
        /// </summary>
        private bool sdwLedOn = true;
        public bool SdwLedOn
        {
            get { return sdwLedOn; }
            set
            {
                sdwLedOn = value;
                NotifyPropertyChanged("SdwLedOn");
            }
        }

        /// <summary>
        /// Defaults to 8 and is persisted as plain integer text.
        /// </summary>
        private int coveredEventLength = 8;
        public int CoveredEventLength
        {
            get { return coveredEventLength; }
            set
            {
                coveredEventLength = value;
                NotifyPropertyChanged("CoveredEventLength");
            }
        }

        /// <summary>
        /// Defaults to true and follows the same boolean round trip as the other LED flags.
        /// </summary>
        private bool coveredLedOn = true;
        public bool CoveredLedOn
        {
            get { return coveredLedOn; }
            set
            {
                coveredLedOn = value;
                NotifyPropertyChanged("CoveredLedOn");
            }
        }

        /// <summary>
        /// Defaults to 8, the last of the event lengths. It is stored as plain integer text.
        /// </summary>
        private int seatbeltEventLength = 8;
        public int SeatbeltEventLength
        {
            get { return seatbeltEventLength; }
            set
            {
                seatbeltEventLength = value;
                NotifyPropertyChanged("SeatbeltEventLength");
            }
        }

        /// <summary>
        /// Defaults to true and follows the same boolean round trip as the other LED flags.
        /// </summary>
        private bool seatbeltLedOn = true;
        public bool SeatbeltLedOn
        {
            get { return seatbeltLedOn; }
            set
            {
                seatbeltLedOn = value;
                NotifyPropertyChanged("SeatbeltLedOn");
            }
        }

        /// <summary>
        /// Defaults to 0.9. It is written with the invariant culture and read back through
        /// Conversion.ToDecimal, with the current value as the fallback.
        /// </summary>
        private decimal gforceValue = 0.9m;
        public decimal GforceValue
        {
            get { return gforceValue; }
            set
            {
                gforceValue = value;
                NotifyPropertyChanged("GforceValue");
            }
        }

        /// <summary>
        /// Defaults to 0.3, lower than GforceValue. This relationship is not enforced, and both
        /// values can be set freely.
        /// </summary>
        private decimal gforceValueSleepMode = 0.3m;
        public decimal GforceValueSleepMode
        {
            get { return gforceValueSleepMode; }
            set
            {
                gforceValueSleepMode = value;
                NotifyPropertyChanged("GforceValueSleepMode");
            }
        }

        /// <summary>
        /// Defaults to true. Each axis flag is independent, and nothing here prevents all three
        /// from being false.
        /// </summary>
        private bool frontalAxisEnabled = true;
        public bool FrontalAxisEnabled
        {
            get { return frontalAxisEnabled; }
            set
            {
                frontalAxisEnabled = value;
                NotifyPropertyChanged("FrontalAxisEnabled");
            }
        }

        /// <summary>
        /// Defaults to true and is stored in integer form like the other axis flags.
        /// </summary>
        private bool lateralAxisEnabled = true;
        public bool LateralAxisEnabled
        {
            get { return lateralAxisEnabled; }
            set
            {
                lateralAxisEnabled = value;
                NotifyPropertyChanged("LateralAxisEnabled");
            }
        }

        /// <summary>
        /// Defaults to false, unlike the other two axis flags.
        /// </summary>
        private bool verticalAxisEnabled = false;
        public bool VerticalAxisEnabled
        {
            get { return verticalAxisEnabled; }
            set
            {
                verticalAxisEnabled = value;
                NotifyPropertyChanged("VerticalAxisEnabled");
            }
        }

        /// <summary>
        /// Defaults to 0 and is stored as plain integer text. No range is checked here.
        /// </summary>
        private int sleepMinutes = 0;
        public int SleepMinutes
        {
            get { return sleepMinutes; }
            set
            {
                sleepMinutes = value;
                NotifyPropertyChanged("SleepMinutes");
            }
        }

        /// <summary>
        /// Defaults to true and is persisted in integer form.
        /// </summary>
        private bool soundEnabled = true;
        public bool SoundEnabled
        {
            get { return soundEnabled; }
            set
            {
                soundEnabled = value;
                NotifyPropertyChanged("SoundEnabled");
            }
        }

        /// <summary>
        /// Defaults to true and is persisted in integer form.
        /// </summary>
        private bool insideCameraEnabled = true;
        public bool InsideCameraEnabled
        {
            get { return insideCameraEnabled; }
            set
            {
                insideCameraEnabled = value;
                NotifyPropertyChanged("InsideCameraEnabled");
            }
        }

        /// <summary>
        /// Defaults to false and is stored in integer form.
        /// </summary>
        private bool powerUpEnabled = false;
        public bool PowerUpEnabled
        {
            get { return powerUpEnabled; }
            set
            {
                powerUpEnabled = value;
                NotifyPropertyChanged("PowerUpEnabled");
            }
        }

        /// <summary>
        /// Defaults to false. It is stored separately from PeriodicRandom and PeriodicMinutes, and
        /// this class applies no dependency between the three.
        /// </summary>
        private bool periodicTriggerEnabled = false;
        public bool PeriodicTriggerEnabled
        {
            get { return periodicTriggerEnabled; }
            set
            {
                periodicTriggerEnabled = value;
                NotifyPropertyChanged("PeriodicTriggerEnabled");
            }
        }

        /// <summary>
        /// Defaults to true, and is loaded and saved independently of the periodic trigger flag.
        /// </summary>
        private bool periodicRandom = true;
        public bool PeriodicRandom
        {
            get { return periodicRandom; }
            set
            {
                periodicRandom = value;
                NotifyPropertyChanged("PeriodicRandom");
            }
        }

        /// <summary>
        /// Defaults to 120. It is an integer written with a plain ToString, with no minimum
        /// enforced.
        /// </summary>
        private int periodicMinutes = 120;
        public int PeriodicMinutes
        {
            get { return periodicMinutes; }
            set
            {
                periodicMinutes = value;
                NotifyPropertyChanged("PeriodicMinutes");
            }
        }

        /// <summary>
        /// Defaults to false. It is saved next to the speed values, but nothing links the flag to
        /// them.
        /// </summary>
        private bool speedTriggerEnabled = false;
        public bool SpeedTriggerEnabled
        {
            get { return speedTriggerEnabled; }
            set
            {
                speedTriggerEnabled = value;
                NotifyPropertyChanged("SpeedTriggerEnabled");
            }
        }

        /// <summary>
        /// Defaults to 60. It is a decimal, so it is written as invariant-culture text.
        /// </summary>
        private decimal speedValue = 60;
        public decimal SpeedValue
        {
            get { return speedValue; }
            set
            {
                speedValue = value;
                NotifyPropertyChanged("SpeedValue");
            }
        }

        /// <summary>
        /// Defaults to 80, higher than SpeedValue. Nothing keeps the two in that order once either
        /// is assigned.
        /// </summary>
        private decimal superSpeedValue = 80;
        public decimal SuperSpeedValue
        {
            get { return superSpeedValue; }
            set
            {
                superSpeedValue = value;
                NotifyPropertyChanged("SuperSpeedValue");
            }
        }

        /// <summary>
        /// Defaults to 5 and is stored as plain integer text.
        /// </summary>
        private int speedTriggerSeconds = 5;
        public int SpeedTriggerSeconds
        {
            get { return speedTriggerSeconds; }
            set
            {
                speedTriggerSeconds = value;
                NotifyPropertyChanged("SpeedTriggerSeconds");
            }
        }

        /// <summary>
        /// Defaults to true and is stored in integer form.
        /// </summary>
        private bool contRecordingEnabled = true;
        public bool ContRecordingEnabled
        {
            get { return contRecordingEnabled; }
            set
            {
                contRecordingEnabled = value;
                NotifyPropertyChanged("ContRecordingEnabled");
            }
        }

        /// <summary>
        /// Defaults to 80. Any integer is accepted, since no bounds are applied on set or on load.
        /// </summary>
        private int contRecordingPercentage = 80;
        public int ContRecordingPercentage
        {
            get { return contRecordingPercentage; }
            set
            {
                contRecordingPercentage = value;
                NotifyPropertyChanged("ContRecordingPercentage");
            }
        }

        /// <summary>
        /// Defaults to 2. It is the last key in both the query list and the save sequence, so it
        /// closes the IN list.
        /// </summary>
        private int contRecordingMinutes = 2;
        public int ContRecordingMinutes
        {
            get { return contRecordingMinutes; }
            set
            {
                contRecordingMinutes = value;
                NotifyPropertyChanged("ContRecordingMinutes");
            }
        }


        #endregion
    }
}
