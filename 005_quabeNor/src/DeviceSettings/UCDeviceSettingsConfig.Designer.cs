namespace quabeNor.DeviceSettings
{
    partial class UCDeviceSettingsConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_SpeedSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_SpeedSettings = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_TriggerSpeedSeconds = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TriggerSuperSpeed = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TriggerSpeed = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_SpeedEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_SpeedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl_PeriodicSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_PeriodicSettings = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_PeriodicMinutes = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_PeriodicRandom = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PeriodicEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_PeriodicSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl_GeneralSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_GeneralSettings = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_ContRecordingEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InsideCameraEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SoundEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_SleepMode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_GeneralSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_EventsSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_EventsSettings = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_TelematicsLed = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_TelematicsLength = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_SpeedLed = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_SpeedLength = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_PeriodicLed = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_PeriodicLength = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_AlarmLed = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_AlarmLength = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_PanicLed = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_PanicLength = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_DoorLed = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_DoorLength = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_ShockLed = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_ShockLength = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_EventsSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_EventsSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PeriodicSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SpeedSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GeneralSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit_FaceRecLength = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit_FaceRecLed = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit_DadLength = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit_DadLed = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit_SdwLength = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit_SdwLed = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit_CoveredLength = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit_CoveredLed = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit_SeatbeltLength = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit_SeatbeltLed = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SpeedSettings)).BeginInit();
            this.groupControl_SpeedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_SpeedSettings)).BeginInit();
            this.layoutControl_SpeedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TriggerSpeedSeconds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TriggerSuperSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TriggerSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SpeedEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SpeedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PeriodicSettings)).BeginInit();
            this.groupControl_PeriodicSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PeriodicSettings)).BeginInit();
            this.layoutControl_PeriodicSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PeriodicMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PeriodicRandom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PeriodicEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_PeriodicSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralSettings)).BeginInit();
            this.groupControl_GeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralSettings)).BeginInit();
            this.layoutControl_GeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ContRecordingEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InsideCameraEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SoundEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SleepMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EventsSettings)).BeginInit();
            this.groupControl_EventsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_EventsSettings)).BeginInit();
            this.layoutControl_EventsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TelematicsLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TelematicsLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SpeedLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpeedLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PeriodicLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PeriodicLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AlarmLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AlarmLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PanicLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PanicLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DoorLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DoorLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShockLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShockLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_EventsSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventsSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PeriodicSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SpeedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GeneralSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FaceRecLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FaceRecLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DadLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DadLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SdwLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SdwLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CoveredLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CoveredLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SeatbeltLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SeatbeltLed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Controls.Add(this.groupControl_SpeedSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_PeriodicSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_GeneralSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_EventsSettings);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(756, 425);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(7, 387);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(146, 31);
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            // 
            // groupControl_SpeedSettings
            // 
            this.groupControl_SpeedSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SpeedSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SpeedSettings.Controls.Add(this.layoutControl_SpeedSettings);
            this.groupControl_SpeedSettings.Location = new System.Drawing.Point(307, 117);
            this.groupControl_SpeedSettings.Name = "groupControl_SpeedSettings";
            this.groupControl_SpeedSettings.Size = new System.Drawing.Size(296, 131);
            this.groupControl_SpeedSettings.TabIndex = 8;
            this.groupControl_SpeedSettings.Text = "Speed";
            // 
            // layoutControl_SpeedSettings
            // 
            this.layoutControl_SpeedSettings.Controls.Add(this.textEdit_TriggerSpeedSeconds);
            this.layoutControl_SpeedSettings.Controls.Add(this.textEdit_TriggerSuperSpeed);
            this.layoutControl_SpeedSettings.Controls.Add(this.textEdit_TriggerSpeed);
            this.layoutControl_SpeedSettings.Controls.Add(this.checkEdit_SpeedEnabled);
            this.layoutControl_SpeedSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_SpeedSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_SpeedSettings.Name = "layoutControl_SpeedSettings";
            this.layoutControl_SpeedSettings.Root = this.layoutControlGroup_SpeedSettings;
            this.layoutControl_SpeedSettings.Size = new System.Drawing.Size(292, 109);
            this.layoutControl_SpeedSettings.TabIndex = 0;
            this.layoutControl_SpeedSettings.Text = "layoutControl1";
            // 
            // textEdit_TriggerSpeedSeconds
            // 
            this.textEdit_TriggerSpeedSeconds.Location = new System.Drawing.Point(106, 78);
            this.textEdit_TriggerSpeedSeconds.Name = "textEdit_TriggerSpeedSeconds";
            this.textEdit_TriggerSpeedSeconds.Properties.Mask.EditMask = "\\d{1,2}";
            this.textEdit_TriggerSpeedSeconds.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_TriggerSpeedSeconds.Size = new System.Drawing.Size(133, 20);
            this.textEdit_TriggerSpeedSeconds.StyleController = this.layoutControl_SpeedSettings;
            this.textEdit_TriggerSpeedSeconds.TabIndex = 11;
            // 
            // textEdit_TriggerSuperSpeed
            // 
            this.textEdit_TriggerSuperSpeed.Location = new System.Drawing.Point(106, 54);
            this.textEdit_TriggerSuperSpeed.Name = "textEdit_TriggerSuperSpeed";
            this.textEdit_TriggerSuperSpeed.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TriggerSuperSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TriggerSuperSpeed.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TriggerSuperSpeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TriggerSuperSpeed.Properties.Mask.EditMask = "N0";
            this.textEdit_TriggerSuperSpeed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TriggerSuperSpeed.Size = new System.Drawing.Size(133, 20);
            this.textEdit_TriggerSuperSpeed.StyleController = this.layoutControl_SpeedSettings;
            this.textEdit_TriggerSuperSpeed.TabIndex = 10;
            // 
            // textEdit_TriggerSpeed
            // 
            this.textEdit_TriggerSpeed.Location = new System.Drawing.Point(106, 30);
            this.textEdit_TriggerSpeed.Name = "textEdit_TriggerSpeed";
            this.textEdit_TriggerSpeed.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TriggerSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TriggerSpeed.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TriggerSpeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TriggerSpeed.Properties.Mask.EditMask = "N0";
            this.textEdit_TriggerSpeed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TriggerSpeed.Size = new System.Drawing.Size(133, 20);
            this.textEdit_TriggerSpeed.StyleController = this.layoutControl_SpeedSettings;
            this.textEdit_TriggerSpeed.TabIndex = 9;
            // 
            // checkEdit_SpeedEnabled
            // 
            this.checkEdit_SpeedEnabled.AutoSizeInLayoutControl = true;
            this.checkEdit_SpeedEnabled.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_SpeedEnabled.Name = "checkEdit_SpeedEnabled";
            this.checkEdit_SpeedEnabled.Properties.Caption = "Trigger enabled";
            this.checkEdit_SpeedEnabled.Size = new System.Drawing.Size(97, 19);
            this.checkEdit_SpeedEnabled.StyleController = this.layoutControl_SpeedSettings;
            this.checkEdit_SpeedEnabled.TabIndex = 5;
            // 
            // layoutControlGroup_SpeedSettings
            // 
            this.layoutControlGroup_SpeedSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_SpeedSettings.GroupBordersVisible = false;
            this.layoutControlGroup_SpeedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.emptySpaceItem4,
            this.layoutControlItem28,
            this.emptySpaceItem5,
            this.layoutControlItem29,
            this.emptySpaceItem6});
            this.layoutControlGroup_SpeedSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_SpeedSettings.Name = "layoutControlGroup_SpeedSettings";
            this.layoutControlGroup_SpeedSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_SpeedSettings.Size = new System.Drawing.Size(292, 109);
            this.layoutControlGroup_SpeedSettings.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.checkEdit_SpeedEnabled;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(282, 23);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.textEdit_TriggerSpeed;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem27.Text = "Trigger speed";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(96, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(236, 23);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(46, 24);
            this.emptySpaceItem4.Text = "MPH";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(96, 0);
            this.emptySpaceItem4.TextVisible = true;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEdit_TriggerSuperSpeed;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem28.Text = "Trigger super speed";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(96, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(236, 47);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(46, 24);
            this.emptySpaceItem5.Text = "MPH";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(96, 0);
            this.emptySpaceItem5.TextVisible = true;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEdit_TriggerSpeedSeconds;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(236, 28);
            this.layoutControlItem29.Text = "Trigger after";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(96, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(236, 71);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(46, 28);
            this.emptySpaceItem6.Text = "seconds";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(96, 0);
            this.emptySpaceItem6.TextVisible = true;
            // 
            // groupControl_PeriodicSettings
            // 
            this.groupControl_PeriodicSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_PeriodicSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_PeriodicSettings.Controls.Add(this.layoutControl_PeriodicSettings);
            this.groupControl_PeriodicSettings.Location = new System.Drawing.Point(307, 7);
            this.groupControl_PeriodicSettings.Name = "groupControl_PeriodicSettings";
            this.groupControl_PeriodicSettings.Size = new System.Drawing.Size(296, 106);
            this.groupControl_PeriodicSettings.TabIndex = 7;
            this.groupControl_PeriodicSettings.Text = "Periodic";
            // 
            // layoutControl_PeriodicSettings
            // 
            this.layoutControl_PeriodicSettings.Controls.Add(this.textEdit_PeriodicMinutes);
            this.layoutControl_PeriodicSettings.Controls.Add(this.checkEdit_PeriodicRandom);
            this.layoutControl_PeriodicSettings.Controls.Add(this.checkEdit_PeriodicEnabled);
            this.layoutControl_PeriodicSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_PeriodicSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_PeriodicSettings.Name = "layoutControl_PeriodicSettings";
            this.layoutControl_PeriodicSettings.Root = this.layoutControlGroup_PeriodicSettings;
            this.layoutControl_PeriodicSettings.Size = new System.Drawing.Size(292, 84);
            this.layoutControl_PeriodicSettings.TabIndex = 0;
            this.layoutControl_PeriodicSettings.Text = "layoutControl1";
            // 
            // textEdit_PeriodicMinutes
            // 
            this.textEdit_PeriodicMinutes.Location = new System.Drawing.Point(75, 53);
            this.textEdit_PeriodicMinutes.Name = "textEdit_PeriodicMinutes";
            this.textEdit_PeriodicMinutes.Properties.Mask.EditMask = "\\d{1,4}";
            this.textEdit_PeriodicMinutes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_PeriodicMinutes.Size = new System.Drawing.Size(164, 20);
            this.textEdit_PeriodicMinutes.StyleController = this.layoutControl_PeriodicSettings;
            this.textEdit_PeriodicMinutes.TabIndex = 8;
            // 
            // checkEdit_PeriodicRandom
            // 
            this.checkEdit_PeriodicRandom.Location = new System.Drawing.Point(7, 30);
            this.checkEdit_PeriodicRandom.Name = "checkEdit_PeriodicRandom";
            this.checkEdit_PeriodicRandom.Properties.Caption = "Is periodic (uncheck for random)";
            this.checkEdit_PeriodicRandom.Size = new System.Drawing.Size(278, 19);
            this.checkEdit_PeriodicRandom.StyleController = this.layoutControl_PeriodicSettings;
            this.checkEdit_PeriodicRandom.TabIndex = 7;
            // 
            // checkEdit_PeriodicEnabled
            // 
            this.checkEdit_PeriodicEnabled.AutoSizeInLayoutControl = true;
            this.checkEdit_PeriodicEnabled.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_PeriodicEnabled.Name = "checkEdit_PeriodicEnabled";
            this.checkEdit_PeriodicEnabled.Properties.Caption = "Trigger enabled";
            this.checkEdit_PeriodicEnabled.Size = new System.Drawing.Size(97, 19);
            this.checkEdit_PeriodicEnabled.StyleController = this.layoutControl_PeriodicSettings;
            this.checkEdit_PeriodicEnabled.TabIndex = 6;
            // 
            // layoutControlGroup_PeriodicSettings
            // 
            this.layoutControlGroup_PeriodicSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_PeriodicSettings.GroupBordersVisible = false;
            this.layoutControlGroup_PeriodicSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.emptySpaceItem3});
            this.layoutControlGroup_PeriodicSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_PeriodicSettings.Name = "layoutControlGroup_PeriodicSettings";
            this.layoutControlGroup_PeriodicSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_PeriodicSettings.Size = new System.Drawing.Size(292, 84);
            this.layoutControlGroup_PeriodicSettings.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.checkEdit_PeriodicEnabled;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(282, 23);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.checkEdit_PeriodicRandom;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(282, 23);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.textEdit_PeriodicMinutes;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(236, 28);
            this.layoutControlItem25.Text = "Trigger every";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(65, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(236, 46);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(46, 28);
            this.emptySpaceItem3.Text = "minutes";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(65, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // groupControl_GeneralSettings
            // 
            this.groupControl_GeneralSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GeneralSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GeneralSettings.Controls.Add(this.layoutControl_GeneralSettings);
            this.groupControl_GeneralSettings.Location = new System.Drawing.Point(307, 252);
            this.groupControl_GeneralSettings.Name = "groupControl_GeneralSettings";
            this.groupControl_GeneralSettings.Size = new System.Drawing.Size(296, 131);
            this.groupControl_GeneralSettings.TabIndex = 6;
            this.groupControl_GeneralSettings.Text = "Others";
            // 
            // layoutControl_GeneralSettings
            // 
            this.layoutControl_GeneralSettings.Controls.Add(this.checkEdit_ContRecordingEnabled);
            this.layoutControl_GeneralSettings.Controls.Add(this.checkEdit_InsideCameraEnabled);
            this.layoutControl_GeneralSettings.Controls.Add(this.checkEdit_SoundEnabled);
            this.layoutControl_GeneralSettings.Controls.Add(this.textEdit_SleepMode);
            this.layoutControl_GeneralSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GeneralSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_GeneralSettings.Name = "layoutControl_GeneralSettings";
            this.layoutControl_GeneralSettings.Root = this.layoutControlGroup_GeneralSettings;
            this.layoutControl_GeneralSettings.Size = new System.Drawing.Size(292, 109);
            this.layoutControl_GeneralSettings.TabIndex = 0;
            this.layoutControl_GeneralSettings.Text = "layoutControl1";
            // 
            // checkEdit_ContRecordingEnabled
            // 
            this.checkEdit_ContRecordingEnabled.AutoSizeInLayoutControl = true;
            this.checkEdit_ContRecordingEnabled.Location = new System.Drawing.Point(7, 77);
            this.checkEdit_ContRecordingEnabled.Name = "checkEdit_ContRecordingEnabled";
            this.checkEdit_ContRecordingEnabled.Properties.Caption = "Continuous recording enabled";
            this.checkEdit_ContRecordingEnabled.Size = new System.Drawing.Size(165, 19);
            this.checkEdit_ContRecordingEnabled.StyleController = this.layoutControl_GeneralSettings;
            this.checkEdit_ContRecordingEnabled.TabIndex = 40;
            // 
            // checkEdit_InsideCameraEnabled
            // 
            this.checkEdit_InsideCameraEnabled.AutoSizeInLayoutControl = true;
            this.checkEdit_InsideCameraEnabled.Location = new System.Drawing.Point(7, 54);
            this.checkEdit_InsideCameraEnabled.Name = "checkEdit_InsideCameraEnabled";
            this.checkEdit_InsideCameraEnabled.Properties.Caption = "Inside camera enabled";
            this.checkEdit_InsideCameraEnabled.Size = new System.Drawing.Size(130, 19);
            this.checkEdit_InsideCameraEnabled.StyleController = this.layoutControl_GeneralSettings;
            this.checkEdit_InsideCameraEnabled.TabIndex = 39;
            // 
            // checkEdit_SoundEnabled
            // 
            this.checkEdit_SoundEnabled.AutoSizeInLayoutControl = true;
            this.checkEdit_SoundEnabled.Location = new System.Drawing.Point(7, 31);
            this.checkEdit_SoundEnabled.Name = "checkEdit_SoundEnabled";
            this.checkEdit_SoundEnabled.Properties.Caption = "Sound enabled";
            this.checkEdit_SoundEnabled.Size = new System.Drawing.Size(93, 19);
            this.checkEdit_SoundEnabled.StyleController = this.layoutControl_GeneralSettings;
            this.checkEdit_SoundEnabled.TabIndex = 12;
            // 
            // textEdit_SleepMode
            // 
            this.textEdit_SleepMode.Location = new System.Drawing.Point(65, 7);
            this.textEdit_SleepMode.Name = "textEdit_SleepMode";
            this.textEdit_SleepMode.Properties.Mask.EditMask = "\\d{1,4}";
            this.textEdit_SleepMode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_SleepMode.Size = new System.Drawing.Size(132, 20);
            this.textEdit_SleepMode.StyleController = this.layoutControl_GeneralSettings;
            this.textEdit_SleepMode.TabIndex = 11;
            // 
            // layoutControlGroup_GeneralSettings
            // 
            this.layoutControlGroup_GeneralSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GeneralSettings.GroupBordersVisible = false;
            this.layoutControlGroup_GeneralSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.emptySpaceItem2,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem33});
            this.layoutControlGroup_GeneralSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GeneralSettings.Name = "layoutControlGroup_GeneralSettings";
            this.layoutControlGroup_GeneralSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GeneralSettings.Size = new System.Drawing.Size(292, 104);
            this.layoutControlGroup_GeneralSettings.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.textEdit_SleepMode;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem20.Text = "Sleep mode";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(194, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(88, 24);
            this.emptySpaceItem2.Text = "(0-1440 minutes)";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(55, 0);
            this.emptySpaceItem2.TextVisible = true;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.checkEdit_SoundEnabled;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(282, 23);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.checkEdit_InsideCameraEnabled;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(282, 23);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.checkEdit_ContRecordingEnabled;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(282, 29);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // groupControl_EventsSettings
            // 
            this.groupControl_EventsSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_EventsSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_EventsSettings.Controls.Add(this.layoutControl_EventsSettings);
            this.groupControl_EventsSettings.Location = new System.Drawing.Point(7, 7);
            this.groupControl_EventsSettings.Name = "groupControl_EventsSettings";
            this.groupControl_EventsSettings.Size = new System.Drawing.Size(296, 326);
            this.groupControl_EventsSettings.TabIndex = 4;
            this.groupControl_EventsSettings.Text = "Length and Led";
            // 
            // layoutControl_EventsSettings
            // 
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_SeatbeltLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_SeatbeltLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_CoveredLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_CoveredLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_SdwLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_SdwLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_DadLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_DadLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_FaceRecLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_FaceRecLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_TelematicsLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_TelematicsLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_SpeedLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_SpeedLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_PeriodicLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_PeriodicLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_AlarmLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_AlarmLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_PanicLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_PanicLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_DoorLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_DoorLength);
            this.layoutControl_EventsSettings.Controls.Add(this.checkEdit_ShockLed);
            this.layoutControl_EventsSettings.Controls.Add(this.textEdit_ShockLength);
            this.layoutControl_EventsSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_EventsSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_EventsSettings.Name = "layoutControl_EventsSettings";
            this.layoutControl_EventsSettings.Root = this.layoutControlGroup_EventsSettings;
            this.layoutControl_EventsSettings.Size = new System.Drawing.Size(292, 304);
            this.layoutControl_EventsSettings.TabIndex = 0;
            this.layoutControl_EventsSettings.Text = "layoutControl1";
            // 
            // checkEdit_TelematicsLed
            // 
            this.checkEdit_TelematicsLed.AutoSizeInLayoutControl = true;
            this.checkEdit_TelematicsLed.Location = new System.Drawing.Point(228, 151);
            this.checkEdit_TelematicsLed.Name = "checkEdit_TelematicsLed";
            this.checkEdit_TelematicsLed.Properties.Caption = "Led ON";
            this.checkEdit_TelematicsLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_TelematicsLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_TelematicsLed.TabIndex = 17;
            // 
            // textEdit_TelematicsLength
            // 
            this.textEdit_TelematicsLength.Location = new System.Drawing.Point(113, 151);
            this.textEdit_TelematicsLength.Name = "textEdit_TelematicsLength";
            this.textEdit_TelematicsLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_TelematicsLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_TelematicsLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_TelematicsLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_TelematicsLength.TabIndex = 16;
            // 
            // checkEdit_SpeedLed
            // 
            this.checkEdit_SpeedLed.AutoSizeInLayoutControl = true;
            this.checkEdit_SpeedLed.Location = new System.Drawing.Point(228, 127);
            this.checkEdit_SpeedLed.Name = "checkEdit_SpeedLed";
            this.checkEdit_SpeedLed.Properties.Caption = "Led ON";
            this.checkEdit_SpeedLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_SpeedLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_SpeedLed.TabIndex = 15;
            // 
            // textEdit_SpeedLength
            // 
            this.textEdit_SpeedLength.Location = new System.Drawing.Point(113, 127);
            this.textEdit_SpeedLength.Name = "textEdit_SpeedLength";
            this.textEdit_SpeedLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_SpeedLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_SpeedLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_SpeedLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_SpeedLength.TabIndex = 14;
            // 
            // checkEdit_PeriodicLed
            // 
            this.checkEdit_PeriodicLed.AutoSizeInLayoutControl = true;
            this.checkEdit_PeriodicLed.Location = new System.Drawing.Point(228, 103);
            this.checkEdit_PeriodicLed.Name = "checkEdit_PeriodicLed";
            this.checkEdit_PeriodicLed.Properties.Caption = "Led ON";
            this.checkEdit_PeriodicLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_PeriodicLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_PeriodicLed.TabIndex = 13;
            // 
            // textEdit_PeriodicLength
            // 
            this.textEdit_PeriodicLength.Location = new System.Drawing.Point(113, 103);
            this.textEdit_PeriodicLength.Name = "textEdit_PeriodicLength";
            this.textEdit_PeriodicLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_PeriodicLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_PeriodicLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_PeriodicLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_PeriodicLength.TabIndex = 12;
            // 
            // checkEdit_AlarmLed
            // 
            this.checkEdit_AlarmLed.AutoSizeInLayoutControl = true;
            this.checkEdit_AlarmLed.Location = new System.Drawing.Point(228, 79);
            this.checkEdit_AlarmLed.Name = "checkEdit_AlarmLed";
            this.checkEdit_AlarmLed.Properties.Caption = "Led ON";
            this.checkEdit_AlarmLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_AlarmLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_AlarmLed.TabIndex = 11;
            // 
            // textEdit_AlarmLength
            // 
            this.textEdit_AlarmLength.Location = new System.Drawing.Point(113, 79);
            this.textEdit_AlarmLength.Name = "textEdit_AlarmLength";
            this.textEdit_AlarmLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_AlarmLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_AlarmLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_AlarmLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_AlarmLength.TabIndex = 10;
            // 
            // checkEdit_PanicLed
            // 
            this.checkEdit_PanicLed.AutoSizeInLayoutControl = true;
            this.checkEdit_PanicLed.Location = new System.Drawing.Point(228, 55);
            this.checkEdit_PanicLed.Name = "checkEdit_PanicLed";
            this.checkEdit_PanicLed.Properties.Caption = "Led ON";
            this.checkEdit_PanicLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_PanicLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_PanicLed.TabIndex = 9;
            // 
            // textEdit_PanicLength
            // 
            this.textEdit_PanicLength.Location = new System.Drawing.Point(113, 55);
            this.textEdit_PanicLength.Name = "textEdit_PanicLength";
            this.textEdit_PanicLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_PanicLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_PanicLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_PanicLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_PanicLength.TabIndex = 8;
            // 
            // checkEdit_DoorLed
            // 
            this.checkEdit_DoorLed.AutoSizeInLayoutControl = true;
            this.checkEdit_DoorLed.Location = new System.Drawing.Point(228, 31);
            this.checkEdit_DoorLed.Name = "checkEdit_DoorLed";
            this.checkEdit_DoorLed.Properties.Caption = "Led ON";
            this.checkEdit_DoorLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_DoorLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_DoorLed.TabIndex = 7;
            // 
            // textEdit_DoorLength
            // 
            this.textEdit_DoorLength.Location = new System.Drawing.Point(113, 31);
            this.textEdit_DoorLength.Name = "textEdit_DoorLength";
            this.textEdit_DoorLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_DoorLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_DoorLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_DoorLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_DoorLength.TabIndex = 6;
            // 
            // checkEdit_ShockLed
            // 
            this.checkEdit_ShockLed.AutoSizeInLayoutControl = true;
            this.checkEdit_ShockLed.Location = new System.Drawing.Point(228, 7);
            this.checkEdit_ShockLed.Name = "checkEdit_ShockLed";
            this.checkEdit_ShockLed.Properties.Caption = "Led ON";
            this.checkEdit_ShockLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_ShockLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_ShockLed.TabIndex = 5;
            // 
            // textEdit_ShockLength
            // 
            this.textEdit_ShockLength.Location = new System.Drawing.Point(113, 7);
            this.textEdit_ShockLength.Name = "textEdit_ShockLength";
            this.textEdit_ShockLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_ShockLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_ShockLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_ShockLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_ShockLength.TabIndex = 4;
            // 
            // layoutControlGroup_EventsSettings
            // 
            this.layoutControlGroup_EventsSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_EventsSettings.GroupBordersVisible = false;
            this.layoutControlGroup_EventsSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44});
            this.layoutControlGroup_EventsSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_EventsSettings.Name = "layoutControlGroup_EventsSettings";
            this.layoutControlGroup_EventsSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_EventsSettings.Size = new System.Drawing.Size(292, 304);
            this.layoutControlGroup_EventsSettings.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_ShockLength;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem1.Text = "Shock length";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_AlarmLength;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem7.Text = "Alarm length";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit_PeriodicLength;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem9.Text = "Periodic length";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_SpeedLength;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem11.Text = "Speed length";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit_TelematicsLength;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem13.Text = "Live telematics length";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEdit_ShockLed;
            this.layoutControlItem2.Location = new System.Drawing.Point(221, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEdit_DoorLed;
            this.layoutControlItem4.Location = new System.Drawing.Point(221, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_DoorLength;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem3.Text = "Door length";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_PanicLength;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem5.Text = "Panic length";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEdit_PanicLed;
            this.layoutControlItem6.Location = new System.Drawing.Point(221, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.checkEdit_AlarmLed;
            this.layoutControlItem8.Location = new System.Drawing.Point(221, 72);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkEdit_PeriodicLed;
            this.layoutControlItem10.Location = new System.Drawing.Point(221, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkEdit_SpeedLed;
            this.layoutControlItem12.Location = new System.Drawing.Point(221, 120);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.checkEdit_TelematicsLed;
            this.layoutControlItem14.Location = new System.Drawing.Point(221, 144);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_EventsSettings,
            this.layoutControlItem_PeriodicSettings,
            this.layoutControlItem_SpeedSettings,
            this.layoutControlItem37,
            this.layoutControlItem_GeneralSettings});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(756, 425);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_EventsSettings
            // 
            this.layoutControlItem_EventsSettings.Control = this.groupControl_EventsSettings;
            this.layoutControlItem_EventsSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_EventsSettings.MaxSize = new System.Drawing.Size(300, 330);
            this.layoutControlItem_EventsSettings.MinSize = new System.Drawing.Size(300, 330);
            this.layoutControlItem_EventsSettings.Name = "layoutControlItem_EventsSettings";
            this.layoutControlItem_EventsSettings.Size = new System.Drawing.Size(300, 380);
            this.layoutControlItem_EventsSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_EventsSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_EventsSettings.TextVisible = false;
            // 
            // layoutControlItem_PeriodicSettings
            // 
            this.layoutControlItem_PeriodicSettings.Control = this.groupControl_PeriodicSettings;
            this.layoutControlItem_PeriodicSettings.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem_PeriodicSettings.MaxSize = new System.Drawing.Size(300, 110);
            this.layoutControlItem_PeriodicSettings.MinSize = new System.Drawing.Size(300, 110);
            this.layoutControlItem_PeriodicSettings.Name = "layoutControlItem_PeriodicSettings";
            this.layoutControlItem_PeriodicSettings.Size = new System.Drawing.Size(446, 110);
            this.layoutControlItem_PeriodicSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_PeriodicSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_PeriodicSettings.TextVisible = false;
            // 
            // layoutControlItem_SpeedSettings
            // 
            this.layoutControlItem_SpeedSettings.Control = this.groupControl_SpeedSettings;
            this.layoutControlItem_SpeedSettings.Location = new System.Drawing.Point(300, 110);
            this.layoutControlItem_SpeedSettings.MaxSize = new System.Drawing.Size(300, 135);
            this.layoutControlItem_SpeedSettings.MinSize = new System.Drawing.Size(300, 135);
            this.layoutControlItem_SpeedSettings.Name = "layoutControlItem_SpeedSettings";
            this.layoutControlItem_SpeedSettings.Size = new System.Drawing.Size(446, 135);
            this.layoutControlItem_SpeedSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SpeedSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SpeedSettings.TextVisible = false;
            // 
            // layoutControlItem_GeneralSettings
            // 
            this.layoutControlItem_GeneralSettings.Control = this.groupControl_GeneralSettings;
            this.layoutControlItem_GeneralSettings.Location = new System.Drawing.Point(300, 245);
            this.layoutControlItem_GeneralSettings.MaxSize = new System.Drawing.Size(300, 135);
            this.layoutControlItem_GeneralSettings.MinSize = new System.Drawing.Size(300, 135);
            this.layoutControlItem_GeneralSettings.Name = "layoutControlItem_GeneralSettings";
            this.layoutControlItem_GeneralSettings.Size = new System.Drawing.Size(446, 135);
            this.layoutControlItem_GeneralSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GeneralSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GeneralSettings.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.btnSave;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 380);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(746, 35);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // textEdit_FaceRecLength
            // 
            this.textEdit_FaceRecLength.Location = new System.Drawing.Point(113, 175);
            this.textEdit_FaceRecLength.Name = "textEdit_FaceRecLength";
            this.textEdit_FaceRecLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_FaceRecLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_FaceRecLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_FaceRecLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_FaceRecLength.TabIndex = 18;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.textEdit_FaceRecLength;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem34.Text = "Face Rec length";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(103, 13);
            // 
            // checkEdit_FaceRecLed
            // 
            this.checkEdit_FaceRecLed.AutoSizeInLayoutControl = true;
            this.checkEdit_FaceRecLed.Location = new System.Drawing.Point(228, 175);
            this.checkEdit_FaceRecLed.Name = "checkEdit_FaceRecLed";
            this.checkEdit_FaceRecLed.Properties.Caption = "Led ON";
            this.checkEdit_FaceRecLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_FaceRecLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_FaceRecLed.TabIndex = 19;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.checkEdit_FaceRecLed;
            this.layoutControlItem35.Location = new System.Drawing.Point(221, 168);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // textEdit_DadLength
            // 
            this.textEdit_DadLength.Location = new System.Drawing.Point(113, 199);
            this.textEdit_DadLength.Name = "textEdit_DadLength";
            this.textEdit_DadLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_DadLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_DadLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_DadLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_DadLength.TabIndex = 20;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.textEdit_DadLength;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem36.Text = "Dad length";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(103, 13);
            // 
            // checkEdit_DadLed
            // 
            this.checkEdit_DadLed.AutoSizeInLayoutControl = true;
            this.checkEdit_DadLed.Location = new System.Drawing.Point(228, 199);
            this.checkEdit_DadLed.Name = "checkEdit_DadLed";
            this.checkEdit_DadLed.Properties.Caption = "Led ON";
            this.checkEdit_DadLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_DadLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_DadLed.TabIndex = 21;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.checkEdit_DadLed;
            this.layoutControlItem38.Location = new System.Drawing.Point(221, 192);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // textEdit_SdwLength
            // 
            this.textEdit_SdwLength.Location = new System.Drawing.Point(113, 223);
            this.textEdit_SdwLength.Name = "textEdit_SdwLength";
            this.textEdit_SdwLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_SdwLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_SdwLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_SdwLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_SdwLength.TabIndex = 22;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.textEdit_SdwLength;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem39.Text = "Sdw length";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(103, 13);
            // 
            // checkEdit_SdwLed
            // 
            this.checkEdit_SdwLed.AutoSizeInLayoutControl = true;
            this.checkEdit_SdwLed.Location = new System.Drawing.Point(228, 223);
            this.checkEdit_SdwLed.Name = "checkEdit_SdwLed";
            this.checkEdit_SdwLed.Properties.Caption = "Led ON";
            this.checkEdit_SdwLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_SdwLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_SdwLed.TabIndex = 23;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.checkEdit_SdwLed;
            this.layoutControlItem40.Location = new System.Drawing.Point(221, 216);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(61, 23);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // textEdit_CoveredLength
            // 
            this.textEdit_CoveredLength.Location = new System.Drawing.Point(113, 247);
            this.textEdit_CoveredLength.Name = "textEdit_CoveredLength";
            this.textEdit_CoveredLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_CoveredLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_CoveredLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_CoveredLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_CoveredLength.TabIndex = 24;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.textEdit_CoveredLength;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem41.Text = "Cover camera length";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(103, 13);
            // 
            // checkEdit_CoveredLed
            // 
            this.checkEdit_CoveredLed.AutoSizeInLayoutControl = true;
            this.checkEdit_CoveredLed.Location = new System.Drawing.Point(228, 246);
            this.checkEdit_CoveredLed.Name = "checkEdit_CoveredLed";
            this.checkEdit_CoveredLed.Properties.Caption = "Led ON";
            this.checkEdit_CoveredLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_CoveredLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_CoveredLed.TabIndex = 25;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.checkEdit_CoveredLed;
            this.layoutControlItem42.Location = new System.Drawing.Point(221, 239);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(61, 25);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // textEdit_SeatbeltLength
            // 
            this.textEdit_SeatbeltLength.Location = new System.Drawing.Point(113, 271);
            this.textEdit_SeatbeltLength.Name = "textEdit_SeatbeltLength";
            this.textEdit_SeatbeltLength.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_SeatbeltLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_SeatbeltLength.Size = new System.Drawing.Size(111, 20);
            this.textEdit_SeatbeltLength.StyleController = this.layoutControl_EventsSettings;
            this.textEdit_SeatbeltLength.TabIndex = 26;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.textEdit_SeatbeltLength;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(221, 30);
            this.layoutControlItem43.Text = "Seatbelt length";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(103, 13);
            // 
            // checkEdit_SeatbeltLed
            // 
            this.checkEdit_SeatbeltLed.AutoSizeInLayoutControl = true;
            this.checkEdit_SeatbeltLed.Location = new System.Drawing.Point(228, 271);
            this.checkEdit_SeatbeltLed.Name = "checkEdit_SeatbeltLed";
            this.checkEdit_SeatbeltLed.Properties.Caption = "Led ON";
            this.checkEdit_SeatbeltLed.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_SeatbeltLed.StyleController = this.layoutControl_EventsSettings;
            this.checkEdit_SeatbeltLed.TabIndex = 27;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.checkEdit_SeatbeltLed;
            this.layoutControlItem44.Location = new System.Drawing.Point(221, 264);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(61, 30);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // UCDeviceSettingsConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCDeviceSettingsConfig";
            this.Size = new System.Drawing.Size(756, 425);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SpeedSettings)).EndInit();
            this.groupControl_SpeedSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_SpeedSettings)).EndInit();
            this.layoutControl_SpeedSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TriggerSpeedSeconds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TriggerSuperSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TriggerSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SpeedEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SpeedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PeriodicSettings)).EndInit();
            this.groupControl_PeriodicSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PeriodicSettings)).EndInit();
            this.layoutControl_PeriodicSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PeriodicMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PeriodicRandom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PeriodicEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_PeriodicSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralSettings)).EndInit();
            this.groupControl_GeneralSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralSettings)).EndInit();
            this.layoutControl_GeneralSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ContRecordingEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InsideCameraEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SoundEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SleepMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EventsSettings)).EndInit();
            this.groupControl_EventsSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_EventsSettings)).EndInit();
            this.layoutControl_EventsSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TelematicsLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TelematicsLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SpeedLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpeedLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PeriodicLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PeriodicLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AlarmLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AlarmLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PanicLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PanicLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DoorLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DoorLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShockLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShockLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_EventsSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventsSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PeriodicSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SpeedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GeneralSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FaceRecLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FaceRecLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DadLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DadLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SdwLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SdwLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CoveredLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CoveredLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SeatbeltLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SeatbeltLed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.GroupControl groupControl_EventsSettings;
        private DevExpress.XtraLayout.LayoutControl layoutControl_EventsSettings;
        private DevExpress.XtraEditors.TextEdit textEdit_DoorLength;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShockLed;
        private DevExpress.XtraEditors.TextEdit textEdit_ShockLength;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_EventsSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventsSettings;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AlarmLed;
        private DevExpress.XtraEditors.TextEdit textEdit_AlarmLength;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PanicLed;
        private DevExpress.XtraEditors.TextEdit textEdit_PanicLength;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DoorLed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SpeedLed;
        private DevExpress.XtraEditors.TextEdit textEdit_SpeedLength;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PeriodicLed;
        private DevExpress.XtraEditors.TextEdit textEdit_PeriodicLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckEdit checkEdit_TelematicsLed;
        private DevExpress.XtraEditors.TextEdit textEdit_TelematicsLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.GroupControl groupControl_GeneralSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GeneralSettings;
        private DevExpress.XtraLayout.LayoutControl layoutControl_GeneralSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_GeneralSettings;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InsideCameraEnabled;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SoundEnabled;
        private DevExpress.XtraEditors.TextEdit textEdit_SleepMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.GroupControl groupControl_PeriodicSettings;
        private DevExpress.XtraLayout.LayoutControl layoutControl_PeriodicSettings;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PeriodicEnabled;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_PeriodicSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PeriodicSettings;
        private DevExpress.XtraEditors.TextEdit textEdit_PeriodicMinutes;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PeriodicRandom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.GroupControl groupControl_SpeedSettings;
        private DevExpress.XtraLayout.LayoutControl layoutControl_SpeedSettings;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SpeedEnabled;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_SpeedSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SpeedSettings;
        private DevExpress.XtraEditors.TextEdit textEdit_TriggerSuperSpeed;
        private DevExpress.XtraEditors.TextEdit textEdit_TriggerSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit textEdit_TriggerSpeedSeconds;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ContRecordingEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.CheckEdit checkEdit_FaceRecLed;
        private DevExpress.XtraEditors.TextEdit textEdit_FaceRecLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DadLed;
        private DevExpress.XtraEditors.TextEdit textEdit_DadLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SdwLed;
        private DevExpress.XtraEditors.TextEdit textEdit_SdwLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CoveredLed;
        private DevExpress.XtraEditors.TextEdit textEdit_CoveredLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SeatbeltLed;
        private DevExpress.XtraEditors.TextEdit textEdit_SeatbeltLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
    }
}
