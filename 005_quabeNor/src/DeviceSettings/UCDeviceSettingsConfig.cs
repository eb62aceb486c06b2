/*
 * A user control edits one DeviceSettingsConfig object created in its constructor. Each editor
 * that the designer lays out is two-way bound, by property name, to that object, and edits are
 * written back on every change, so the object always holds the current input. The Save button
 * calls SaveSettings on it inside a wait dialog and then reports the outcome in a message box.
 * InitializeComponent must run before the bindings are added, because it creates the editors.
 */
using quaviVia;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quabeNor.DeviceSettings
{
    public partial class UCDeviceSettingsConfig : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The single object behind every binding and the Save handler. Assigning a new instance
        /// after construction would not move the bindings, which keep the object they were given.
        /// </summary>
        private DeviceSettingsConfig config = null;

        public UCDeviceSettingsConfig()
        {
            // Must run first, because the editor fields it assigns are null until then and the
            // DataBindings.Add calls below would fail on them.
            InitializeComponent();
            // Created before binding, so whatever defaults its constructor sets are the values the
            // editors first show.
            config = new DeviceSettingsConfig();
            //Events length, led
            textEdit_ShockLength.DataBindings.Add("EditValue", config, "ShockEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            // Property names are plain strings, so a renamed or misspelled property fails only at
            // run time. formattingEnabled true lets the binding convert between the editor's value
            // and the property's type. OnPropertyChanged pushes each change at once instead of
            // waiting for validation.
            checkEdit_ShockLed.DataBindings.Add("EditValue", config, "ShockLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_DoorLength.DataBindings.Add("EditValue", config, "DoorEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_DoorLed.DataBindings.Add("EditValue", config, "DoorLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_PanicLength.DataBindings.Add("EditValue", config, "PanicEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_PanicLed.DataBindings.Add("EditValue", config, "PanicLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_AlarmLength.DataBindings.Add("EditValue", config, "AlarmEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_AlarmLed.DataBindings.Add("EditValue", config, "AlarmLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_PeriodicLength.DataBindings.Add("EditValue", config, "PeriodicEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_PeriodicLed.DataBindings.Add("EditValue", config, "PeriodicLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_SpeedLength.DataBindings.Add("EditValue", config, "SpeedEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_SpeedLed.DataBindings.Add("EditValue", config, "SpeedLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_TelematicsLength.DataBindings.Add("EditValue", config, "TelematicsEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_TelematicsLed.DataBindings.Add("EditValue", config, "TelematicsLedOn", true, DataSourceUpdateMode.OnPropertyChanged);

            // These length editors share the regex mask set by the designer, which accepts 4 to 9,
            // 10 to 29, or 30. So 3 and 31 are both refused, and the bound property only receives
            // values from 4 to 30.
            textEdit_FaceRecLength.DataBindings.Add("EditValue", config, "FaceRecEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_FaceRecLed.DataBindings.Add("EditValue", config, "FaceRecLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_DadLength.DataBindings.Add("EditValue", config, "DadEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_DadLed.DataBindings.Add("EditValue", config, "DadLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_SdwLength.DataBindings.Add("EditValue", config, "SdwEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_SdwLed.DataBindings.Add("EditValue", config, "SdwLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_CoveredLength.DataBindings.Add("EditValue", config, "CoveredEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_CoveredLed.DataBindings.Add("EditValue", config, "CoveredLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_SeatbeltLength.DataBindings.Add("EditValue", config, "SeatbeltEventLength", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_SeatbeltLed.DataBindings.Add("EditValue", config, "SeatbeltLedOn", true, DataSourceUpdateMode.OnPropertyChanged);
            //General
            textEdit_SleepMode.DataBindings.Add("EditValue", config, "SleepMinutes", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_SoundEnabled.DataBindings.Add("EditValue", config, "SoundEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_InsideCameraEnabled.DataBindings.Add("EditValue", config, "InsideCameraEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_ContRecordingEnabled.DataBindings.Add("EditValue", config, "ContRecordingEnabled", true, DataSourceUpdateMode.OnPropertyChanged);

            //Periodic
            checkEdit_PeriodicEnabled.DataBindings.Add("EditValue", config, "PeriodicTriggerEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEdit_PeriodicRandom.DataBindings.Add("EditValue", config, "PeriodicRandom", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_PeriodicMinutes.DataBindings.Add("EditValue", config, "PeriodicMinutes", true, DataSourceUpdateMode.OnPropertyChanged);

            //Speed
            checkEdit_SpeedEnabled.DataBindings.Add("EditValue", config, "SpeedTriggerEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
            // The two speed editors use a numeric N0 mask, so they take whole numbers only. The
            // seconds editor beneath uses a regex of one or two digits, which allows 0 to 99.
            textEdit_TriggerSpeed.DataBindings.Add("EditValue", config, "SpeedValue", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_TriggerSuperSpeed.DataBindings.Add("EditValue", config, "SuperSpeedValue", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit_TriggerSpeedSeconds.DataBindings.Add("EditValue", config, "SpeedTriggerSeconds", true, DataSourceUpdateMode.OnPropertyChanged);

            // Runs on the UI thread, and SaveSettings is called synchronously, so the control does
            // not respond until the call returns. The wait dialog is shown before the call and
            // hidden after it.
            btnSave.Click += (sender, e) =>
            {
                quaviVia.Settings.WaitDialog.Show("");
                bool complete = config.SaveSettings();
                quaviVia.Settings.WaitDialog.Hide();

                // A false result from SaveSettings gives only a generic failure message, with no
                // detail of the cause.
                if (complete)
                    MessageBox.Show("Done !");
                else
                    MessageBox.Show("Save Settings failed !");
            };
        }
    }
}
