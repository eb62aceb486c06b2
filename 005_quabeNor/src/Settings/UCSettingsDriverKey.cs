/*
 * Settings panel for the driver key's serial port and, optionally, its LED validation and
 * validation timeout. The constructor only builds the controls, so the editors stay empty until
 * InitSettings copies in the reported port names and the current MainSettings values. Saving
 * checks that a port is chosen and writes each value through DbLocal.UpdateSettings. Only when
 * every write succeeds are the values copied into MainSettings. EnableSpecialSettings decides both
 * whether the extra rows show and whether their values are saved.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using quabeNor.Main;

namespace quabeNor.Settings
{
    public class UCSettingsDriverKey : XtraUserControl
    {

        #region Declaration

        /// <summary>
        /// Changed only through EnableSpecialSettings; while false, btnSave_Click writes and
        /// applies the port name alone.
        /// </summary>
        bool enableSpecialSettings = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CommPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CommPort;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ValidateLed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ValidateLed;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutomaticallyStartConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_AutomaticallyStartConfiguration;
        private DevExpress.XtraEditors.TextEdit textEdit_WaitBeep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_WaitBeep;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_WaitBeep;

        #endregion

        #region Properties

        /// <summary>
        /// Write-only switch. True shows the LED, auto-start and wait-beep rows plus the seconds
        /// label. False sets them to LayoutVisibility.Never.
        /// </summary>
        public bool EnableSpecialSettings
        {
            set
            {
                enableSpecialSettings = value;
                layoutControlItem_ValidateLed.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_AutomaticallyStartConfiguration.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_WaitBeep.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem_WaitBeep.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        #endregion

        #region Constructor

        public UCSettingsDriverKey()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        public void InitSettings()
        {
            // Init all components

            // CommPort
            comboBoxEdit_CommPort.Properties.Items.Clear();
            // An exception while listing ports is swallowed, keeping whatever names were already
            // added; the LED and timeout values below still load.
            try
            {
                // The saved port is selected only if the system still reports it, so a missing
                // port leaves the combo empty and blocks saving until one is picked.
                bool readSettings = false;
                foreach (string portName in System.IO.Ports.SerialPort.GetPortNames())
                {
                    if (MainSettings.CommPortDriverKey == portName) readSettings = true;
                    comboBoxEdit_CommPort.Properties.Items.Add(portName);
                }

                // Read Settings
                if (readSettings) comboBoxEdit_CommPort.EditValue = MainSettings.CommPortDriverKey;
            }
            catch
            {

            }
            // ValidateLed
            checkEdit_ValidateLed.Checked = MainSettings.ValidateLedOnDriverKey;
            // Validation Timeout
            textEdit_WaitBeep.Text = MainSettings.ValidationTimeoutDriverKey.ToString();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Only the port is checked: a combo value that converts to an empty string shows a
        /// message, focuses the combo and stops the save.
        /// </summary>
        bool ValidateSettings()
        {
            // Port Name
            if (Conversion.ToString(comboBoxEdit_CommPort.EditValue) == string.Empty)
            {
                MessageBox.Show("Please enter the port name !");
                comboBoxEdit_CommPort.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region Event

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validate Settings
            if (!ValidateSettings()) return;

            // Each write runs only while all earlier ones succeeded, so the first failure skips
            // the rest and nothing reaches MainSettings, though writes already done stay stored.
            bool retVal = true;
            // CommPort
            if (retVal) retVal = quabeNor.Util.DbLocal.UpdateSettings(quabeNor.Util.DbLocalSettings.CommPortDriverKey, Conversion.ToString(comboBoxEdit_CommPort.EditValue));
            if (enableSpecialSettings)
            {
                // ValidateLed
                if (retVal) retVal = quabeNor.Util.DbLocal.UpdateSettings(quabeNor.Util.DbLocalSettings.ValidateLedOnDriverKey, Conversion.ToIntFromBool(checkEdit_ValidateLed.Checked).ToString());

                // ValidationTimeout
                if (retVal) retVal = quabeNor.Util.DbLocal.UpdateSettings(quabeNor.Util.DbLocalSettings.ValidationTimeoutDriverKey, textEdit_WaitBeep.Text);
            }
            // Save Settings finish
            if (retVal)
            {
                // Apply port name
                MainSettings.CommPortDriverKey = Conversion.ToString(comboBoxEdit_CommPort.EditValue);

                // The database got the timeout as raw text, while memory gets Conversion.ToInteger
                // of it with the current MainSettings value passed as the second argument.
                if (enableSpecialSettings)
                {
                    // Apply ValidateLed
                    MainSettings.ValidateLedOnDriverKey = checkEdit_ValidateLed.Checked;
                    // Apply ValidationTimeout
                    MainSettings.ValidationTimeoutDriverKey = Conversion.ToInteger(textEdit_WaitBeep.Text, MainSettings.ValidationTimeoutDriverKey);
                }

                MessageBox.Show("Done !");
            }
            else MessageBox.Show("Save Settings failed !");
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The port combo hides its text editor, so a port can only be picked from the list. The
        /// wait-beep editor takes a numeric "d" mask. The empty space item beside it displays the
        /// text seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_WaitBeep = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_AutomaticallyStartConfiguration = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ValidateLed = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit_CommPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_CommPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ValidateLed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_AutomaticallyStartConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_WaitBeep = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_WaitBeep = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WaitBeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutomaticallyStartConfiguration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ValidateLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValidateLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AutomaticallyStartConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WaitBeep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_WaitBeep)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.textEdit_WaitBeep);
            this.layoutControlMain.Controls.Add(this.checkEdit_AutomaticallyStartConfiguration);
            this.layoutControlMain.Controls.Add(this.checkEdit_ValidateLed);
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Controls.Add(this.comboBoxEdit_CommPort);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(573, 407);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // textEdit_WaitBeep
            // 
            this.textEdit_WaitBeep.Location = new System.Drawing.Point(76, 77);
            this.textEdit_WaitBeep.Name = "textEdit_WaitBeep";
            this.textEdit_WaitBeep.Properties.Mask.EditMask = "d";
            this.textEdit_WaitBeep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_WaitBeep.Size = new System.Drawing.Size(177, 20);
            this.textEdit_WaitBeep.StyleController = this.layoutControlMain;
            this.textEdit_WaitBeep.TabIndex = 12;
            // 
            // checkEdit_AutomaticallyStartConfiguration
            // 
            this.checkEdit_AutomaticallyStartConfiguration.AutoSizeInLayoutControl = true;
            this.checkEdit_AutomaticallyStartConfiguration.Location = new System.Drawing.Point(7, 54);
            this.checkEdit_AutomaticallyStartConfiguration.Name = "checkEdit_AutomaticallyStartConfiguration";
            this.checkEdit_AutomaticallyStartConfiguration.Properties.Caption = "Automatically Start Configuration";
            this.checkEdit_AutomaticallyStartConfiguration.Size = new System.Drawing.Size(181, 19);
            this.checkEdit_AutomaticallyStartConfiguration.StyleController = this.layoutControlMain;
            this.checkEdit_AutomaticallyStartConfiguration.TabIndex = 11;
            // 
            // checkEdit_ValidateLed
            // 
            this.checkEdit_ValidateLed.AutoSizeInLayoutControl = true;
            this.checkEdit_ValidateLed.Location = new System.Drawing.Point(7, 31);
            this.checkEdit_ValidateLed.Name = "checkEdit_ValidateLed";
            this.checkEdit_ValidateLed.Properties.Caption = "Validate Led On";
            this.checkEdit_ValidateLed.Size = new System.Drawing.Size(97, 19);
            this.checkEdit_ValidateLed.StyleController = this.layoutControlMain;
            this.checkEdit_ValidateLed.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(7, 101);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(146, 31);
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save Settings";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // comboBoxEdit_CommPort
            // 
            this.comboBoxEdit_CommPort.Location = new System.Drawing.Point(76, 7);
            this.comboBoxEdit_CommPort.Name = "comboBoxEdit_CommPort";
            this.comboBoxEdit_CommPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CommPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_CommPort.Size = new System.Drawing.Size(177, 20);
            this.comboBoxEdit_CommPort.StyleController = this.layoutControlMain;
            this.comboBoxEdit_CommPort.TabIndex = 8;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_CommPort,
            this.layoutControlItem2,
            this.layoutControlItem_ValidateLed,
            this.layoutControlItem_AutomaticallyStartConfiguration,
            this.layoutControlItem_WaitBeep,
            this.emptySpaceItem_WaitBeep});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(573, 407);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_CommPort
            // 
            this.layoutControlItem_CommPort.Control = this.comboBoxEdit_CommPort;
            this.layoutControlItem_CommPort.CustomizationFormText = "Port Name";
            this.layoutControlItem_CommPort.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_CommPort.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPort.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPort.Name = "layoutControlItem_CommPort";
            this.layoutControlItem_CommPort.Size = new System.Drawing.Size(563, 24);
            this.layoutControlItem_CommPort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_CommPort.Text = "Port Name";
            this.layoutControlItem_CommPort.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSave;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(563, 303);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem_ValidateLed
            // 
            this.layoutControlItem_ValidateLed.Control = this.checkEdit_ValidateLed;
            this.layoutControlItem_ValidateLed.CustomizationFormText = "layoutControlItem_ValidateLed";
            this.layoutControlItem_ValidateLed.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_ValidateLed.Name = "layoutControlItem_ValidateLed";
            this.layoutControlItem_ValidateLed.Size = new System.Drawing.Size(563, 23);
            this.layoutControlItem_ValidateLed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ValidateLed.TextVisible = false;
            // 
            // layoutControlItem_AutomaticallyStartConfiguration
            // 
            this.layoutControlItem_AutomaticallyStartConfiguration.Control = this.checkEdit_AutomaticallyStartConfiguration;
            this.layoutControlItem_AutomaticallyStartConfiguration.CustomizationFormText = "layoutControlItem_AutomaticallyStartConfiguration";
            this.layoutControlItem_AutomaticallyStartConfiguration.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem_AutomaticallyStartConfiguration.Name = "layoutControlItem_AutomaticallyStartConfiguration";
            this.layoutControlItem_AutomaticallyStartConfiguration.Size = new System.Drawing.Size(563, 23);
            this.layoutControlItem_AutomaticallyStartConfiguration.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_AutomaticallyStartConfiguration.TextVisible = false;
            // 
            // layoutControlItem_WaitBeep
            // 
            this.layoutControlItem_WaitBeep.Control = this.textEdit_WaitBeep;
            this.layoutControlItem_WaitBeep.CustomizationFormText = "Wait beep for";
            this.layoutControlItem_WaitBeep.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem_WaitBeep.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_WaitBeep.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_WaitBeep.Name = "layoutControlItem_WaitBeep";
            this.layoutControlItem_WaitBeep.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem_WaitBeep.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_WaitBeep.Text = "Wait beep for";
            this.layoutControlItem_WaitBeep.TextSize = new System.Drawing.Size(66, 13);
            // 
            // emptySpaceItem_WaitBeep
            // 
            this.emptySpaceItem_WaitBeep.AllowHotTrack = false;
            this.emptySpaceItem_WaitBeep.CustomizationFormText = "seconds";
            this.emptySpaceItem_WaitBeep.Location = new System.Drawing.Point(250, 70);
            this.emptySpaceItem_WaitBeep.Name = "emptySpaceItem_WaitBeep";
            this.emptySpaceItem_WaitBeep.Size = new System.Drawing.Size(313, 24);
            this.emptySpaceItem_WaitBeep.Text = "seconds";
            this.emptySpaceItem_WaitBeep.TextSize = new System.Drawing.Size(66, 0);
            this.emptySpaceItem_WaitBeep.TextVisible = true;
            // 
            // UCSettingsDriverKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCSettingsDriverKey";
            this.Size = new System.Drawing.Size(573, 407);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WaitBeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutomaticallyStartConfiguration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ValidateLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValidateLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AutomaticallyStartConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WaitBeep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_WaitBeep)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
