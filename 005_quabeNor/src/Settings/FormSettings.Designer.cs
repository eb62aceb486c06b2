namespace quabeNor.Settings
{
    public partial class FormSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.xtraTabControl_Settings = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_BarCode = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_BarCode = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_BarCode_UseCommPort = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BarCode_UseHumanInterface = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditBarCode_Handshake = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSaveBarCode = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditBarCode_StopBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBarCode_Parity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBarCode_DataBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBarCode_BitsPerSecond = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBarCode_PortName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup_BarCode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage_Install = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_Install = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_SkipAospX3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UseProgrammerX3 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_FormatSdCardTimeoutX3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FormatSdCardTimeoutX2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SleepAfterIgnitionOffX3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SleepBeforeIgnitionOffX3 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_FormatSdCardX3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_WriteInternalLogX3 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_CommPortX3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_CommPortProgrammerX3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnViewModifyDefaultDeviceSettings = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_ValidateIOPortsX2 = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup_DeviceConfigMode = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_FormatSdCardX2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_WriteInternalLogX2 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_CommPortX2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_CommPortProgrammerX2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_DeviceServerIP = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_Config_ValidateGpsConnectedX2 = new DevExpress.XtraEditors.CheckEdit();
            this.btnSaveInstall = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit_CommPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Config_ListenIP = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SubnetMask = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DeviceIP = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Install = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_DeviceIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SubnetMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_CommPortX1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DeviceServerIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ListenIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_CommPortProgrammerX2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_CommPortX1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem_CommPortProgrammerX2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_CommPortX2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_CommPortX2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_WriteInternalLogX2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_FormatSdCardX2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DeviceConfigMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ValidateIOPortsX2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Config_DefaultDeviceSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_CommPortProgrammerX3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_CommPortProgrammerX3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_CommPortX3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_CommPortX3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_WriteInternalLogX3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_FormatSdCardX3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Config_ValidateGpsConnectedX2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SleepBeforeIgnitionOffX3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_SleepBeforeIgnitionOffX3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_SleepAfterIgnitionOffX3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_SleepAfterIgnitionOffX3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_FormatSdCardTimeoutX2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_FormatSdCardTimeoutX3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_UseProgrammerX3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SkipAospX3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage_EventTest = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_EventTest = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_EventTest_AllowUnknownNetworkType = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_EventTest_KeepAlive = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_EventTest_AllowPrintingLabels = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EventTest_ValidateGpsConnected = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EventTest_ValidateShockEventsNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EventTest_RemoveEventsFolder = new DevExpress.XtraEditors.CheckEdit();
            this.btnSaveEventTest = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_EventTest_ListenIP = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_EventTest = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_EventTest_RemoveEventsFolder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_EventTest_ValidateShockEventsNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_EventTest_ValidateGpsConnected = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_EventTest_AllowPrintingLabels = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_EventTest_KeepAlive = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_EventTest_KeepAlive = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_EventTest_AllowUnknownNetworkType = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage_Printer_Settings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsLabel = new quabeNor.Settings.UCSettingsLabel();
            this.xtraTabPage_DriverKey = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsDriverKey = new quabeNor.Settings.UCSettingsDriverKey();
            this.xtraTabPage_Gsm = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsGsm = new quabeNor.Settings.UCSettingsGsm();
            this.xtraTabPage_Factory = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_FactoryCode = new DevExpress.XtraLayout.LayoutControl();
            this.btnSaveFactory = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_StationID = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProgrammerID = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FactoryID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_FactoryCode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage_AdminCenter = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl__AdminCenter = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_UseMySql = new DevExpress.XtraEditors.CheckEdit();
            this.btnSaveConnection_MySql = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestConnection_MySql = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Database_MySql = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Password_MySql = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_User_MySql = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Port_MySql = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Host_MySql = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup__AdminCenter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage_Passwords = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_Passwords = new DevExpress.XtraLayout.LayoutControl();
            this.btnSavePasswords = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_Passwords_Enabled = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_Passwords = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Settings)).BeginInit();
            this.xtraTabControl_Settings.SuspendLayout();
            this.xtraTabPage_BarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_BarCode)).BeginInit();
            this.layoutControl_BarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarCode_UseCommPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarCode_UseHumanInterface.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_Handshake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_StopBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_Parity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_DataBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_BitsPerSecond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_PortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_BarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.xtraTabPage_Install.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Install)).BeginInit();
            this.layoutControl_Install.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SkipAospX3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseProgrammerX3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FormatSdCardTimeoutX3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FormatSdCardTimeoutX2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SleepAfterIgnitionOffX3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SleepBeforeIgnitionOffX3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FormatSdCardX3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WriteInternalLogX3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPortX3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPortProgrammerX3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ValidateIOPortsX2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DeviceConfigMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FormatSdCardX2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WriteInternalLogX2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPortX2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPortProgrammerX2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeviceServerIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Config_ValidateGpsConnectedX2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Config_ListenIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubnetMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeviceIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Install)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SubnetMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPortX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceServerIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ListenIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPortProgrammerX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_CommPortX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_CommPortProgrammerX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPortX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_CommPortX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WriteInternalLogX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FormatSdCardX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceConfigMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValidateIOPortsX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Config_DefaultDeviceSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPortProgrammerX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_CommPortProgrammerX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPortX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_CommPortX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WriteInternalLogX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FormatSdCardX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Config_ValidateGpsConnectedX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SleepBeforeIgnitionOffX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_SleepBeforeIgnitionOffX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SleepAfterIgnitionOffX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_SleepAfterIgnitionOffX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FormatSdCardTimeoutX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FormatSdCardTimeoutX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UseProgrammerX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SkipAospX3)).BeginInit();
            this.xtraTabPage_EventTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_EventTest)).BeginInit();
            this.layoutControl_EventTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EventTest_AllowUnknownNetworkType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EventTest_KeepAlive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EventTest_AllowPrintingLabels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EventTest_ValidateGpsConnected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EventTest_ValidateShockEventsNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EventTest_RemoveEventsFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EventTest_ListenIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_EventTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_RemoveEventsFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_ValidateShockEventsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_ValidateGpsConnected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_AllowPrintingLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_KeepAlive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_EventTest_KeepAlive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_AllowUnknownNetworkType)).BeginInit();
            this.xtraTabPage_Printer_Settings.SuspendLayout();
            this.xtraTabPage_DriverKey.SuspendLayout();
            this.xtraTabPage_Gsm.SuspendLayout();
            this.xtraTabPage_Factory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_FactoryCode)).BeginInit();
            this.layoutControl_FactoryCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProgrammerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_FactoryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.xtraTabPage_AdminCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl__AdminCenter)).BeginInit();
            this.layoutControl__AdminCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseMySql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Database_MySql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password_MySql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_User_MySql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Port_MySql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Host_MySql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup__AdminCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.xtraTabPage_Passwords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Passwords)).BeginInit();
            this.layoutControl_Passwords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Passwords_Enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Passwords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl_Settings
            // 
            this.xtraTabControl_Settings.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xtraTabControl_Settings.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Settings.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Settings.Name = "xtraTabControl_Settings";
            this.xtraTabControl_Settings.SelectedTabPage = this.xtraTabPage_BarCode;
            this.xtraTabControl_Settings.Size = new System.Drawing.Size(964, 611);
            this.xtraTabControl_Settings.TabIndex = 0;
            this.xtraTabControl_Settings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_BarCode,
            this.xtraTabPage_Install,
            this.xtraTabPage_EventTest,
            this.xtraTabPage_Printer_Settings,
            this.xtraTabPage_DriverKey,
            this.xtraTabPage_Gsm,
            this.xtraTabPage_Factory,
            this.xtraTabPage_AdminCenter,
            this.xtraTabPage_Passwords});
            // 
            // xtraTabPage_BarCode
            // 
            this.xtraTabPage_BarCode.Controls.Add(this.layoutControl_BarCode);
            this.xtraTabPage_BarCode.Name = "xtraTabPage_BarCode";
            this.xtraTabPage_BarCode.Size = new System.Drawing.Size(958, 577);
            this.xtraTabPage_BarCode.Text = "Barcode Scanner";
            // 
            // layoutControl_BarCode
            // 
            this.layoutControl_BarCode.Controls.Add(this.checkEdit_BarCode_UseCommPort);
            this.layoutControl_BarCode.Controls.Add(this.checkEdit_BarCode_UseHumanInterface);
            this.layoutControl_BarCode.Controls.Add(this.comboBoxEditBarCode_Handshake);
            this.layoutControl_BarCode.Controls.Add(this.btnSaveBarCode);
            this.layoutControl_BarCode.Controls.Add(this.comboBoxEditBarCode_StopBits);
            this.layoutControl_BarCode.Controls.Add(this.comboBoxEditBarCode_Parity);
            this.layoutControl_BarCode.Controls.Add(this.comboBoxEditBarCode_DataBits);
            this.layoutControl_BarCode.Controls.Add(this.comboBoxEditBarCode_BitsPerSecond);
            this.layoutControl_BarCode.Controls.Add(this.comboBoxEditBarCode_PortName);
            this.layoutControl_BarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_BarCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_BarCode.Name = "layoutControl_BarCode";
            this.layoutControl_BarCode.Root = this.layoutControlGroup_BarCode;
            this.layoutControl_BarCode.Size = new System.Drawing.Size(958, 577);
            this.layoutControl_BarCode.TabIndex = 0;
            this.layoutControl_BarCode.Text = "layoutControl1";
            // 
            // checkEdit_BarCode_UseCommPort
            // 
            this.checkEdit_BarCode_UseCommPort.AutoSizeInLayoutControl = true;
            this.checkEdit_BarCode_UseCommPort.Location = new System.Drawing.Point(7, 30);
            this.checkEdit_BarCode_UseCommPort.Name = "checkEdit_BarCode_UseCommPort";
            this.checkEdit_BarCode_UseCommPort.Properties.Caption = "Comm Port Scanner";
            this.checkEdit_BarCode_UseCommPort.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            this.checkEdit_BarCode_UseCommPort.Properties.RadioGroupIndex = 0;
            this.checkEdit_BarCode_UseCommPort.Size = new System.Drawing.Size(116, 19);
            this.checkEdit_BarCode_UseCommPort.StyleController = this.layoutControl_BarCode;
            this.checkEdit_BarCode_UseCommPort.TabIndex = 11;
            this.checkEdit_BarCode_UseCommPort.TabStop = false;
            // 
            // checkEdit_BarCode_UseHumanInterface
            // 
            this.checkEdit_BarCode_UseHumanInterface.AutoSizeInLayoutControl = true;
            this.checkEdit_BarCode_UseHumanInterface.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_BarCode_UseHumanInterface.Name = "checkEdit_BarCode_UseHumanInterface";
            this.checkEdit_BarCode_UseHumanInterface.Properties.Caption = "Human Interface Scanner";
            this.checkEdit_BarCode_UseHumanInterface.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            this.checkEdit_BarCode_UseHumanInterface.Properties.RadioGroupIndex = 0;
            this.checkEdit_BarCode_UseHumanInterface.Size = new System.Drawing.Size(145, 19);
            this.checkEdit_BarCode_UseHumanInterface.StyleController = this.layoutControl_BarCode;
            this.checkEdit_BarCode_UseHumanInterface.TabIndex = 10;
            this.checkEdit_BarCode_UseHumanInterface.TabStop = false;
            // 
            // comboBoxEditBarCode_Handshake
            // 
            this.comboBoxEditBarCode_Handshake.Location = new System.Drawing.Point(83, 173);
            this.comboBoxEditBarCode_Handshake.Name = "comboBoxEditBarCode_Handshake";
            this.comboBoxEditBarCode_Handshake.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditBarCode_Handshake.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBarCode_Handshake.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEditBarCode_Handshake.StyleController = this.layoutControl_BarCode;
            this.comboBoxEditBarCode_Handshake.TabIndex = 9;
            // 
            // btnSaveBarCode
            // 
            this.btnSaveBarCode.Location = new System.Drawing.Point(7, 197);
            this.btnSaveBarCode.Name = "btnSaveBarCode";
            this.btnSaveBarCode.Size = new System.Drawing.Size(146, 31);
            this.btnSaveBarCode.StyleController = this.layoutControl_BarCode;
            this.btnSaveBarCode.TabIndex = 9;
            this.btnSaveBarCode.Text = "Save Settings";
            // 
            // comboBoxEditBarCode_StopBits
            // 
            this.comboBoxEditBarCode_StopBits.Location = new System.Drawing.Point(83, 149);
            this.comboBoxEditBarCode_StopBits.Name = "comboBoxEditBarCode_StopBits";
            this.comboBoxEditBarCode_StopBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditBarCode_StopBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBarCode_StopBits.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEditBarCode_StopBits.StyleController = this.layoutControl_BarCode;
            this.comboBoxEditBarCode_StopBits.TabIndex = 8;
            // 
            // comboBoxEditBarCode_Parity
            // 
            this.comboBoxEditBarCode_Parity.Location = new System.Drawing.Point(83, 125);
            this.comboBoxEditBarCode_Parity.Name = "comboBoxEditBarCode_Parity";
            this.comboBoxEditBarCode_Parity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditBarCode_Parity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBarCode_Parity.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEditBarCode_Parity.StyleController = this.layoutControl_BarCode;
            this.comboBoxEditBarCode_Parity.TabIndex = 7;
            // 
            // comboBoxEditBarCode_DataBits
            // 
            this.comboBoxEditBarCode_DataBits.Location = new System.Drawing.Point(83, 101);
            this.comboBoxEditBarCode_DataBits.Name = "comboBoxEditBarCode_DataBits";
            this.comboBoxEditBarCode_DataBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditBarCode_DataBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBarCode_DataBits.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEditBarCode_DataBits.StyleController = this.layoutControl_BarCode;
            this.comboBoxEditBarCode_DataBits.TabIndex = 6;
            // 
            // comboBoxEditBarCode_BitsPerSecond
            // 
            this.comboBoxEditBarCode_BitsPerSecond.Location = new System.Drawing.Point(83, 77);
            this.comboBoxEditBarCode_BitsPerSecond.Name = "comboBoxEditBarCode_BitsPerSecond";
            this.comboBoxEditBarCode_BitsPerSecond.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditBarCode_BitsPerSecond.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBarCode_BitsPerSecond.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEditBarCode_BitsPerSecond.StyleController = this.layoutControl_BarCode;
            this.comboBoxEditBarCode_BitsPerSecond.TabIndex = 5;
            // 
            // comboBoxEditBarCode_PortName
            // 
            this.comboBoxEditBarCode_PortName.Location = new System.Drawing.Point(83, 53);
            this.comboBoxEditBarCode_PortName.Name = "comboBoxEditBarCode_PortName";
            this.comboBoxEditBarCode_PortName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditBarCode_PortName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBarCode_PortName.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEditBarCode_PortName.StyleController = this.layoutControl_BarCode;
            this.comboBoxEditBarCode_PortName.TabIndex = 4;
            // 
            // layoutControlGroup_BarCode
            // 
            this.layoutControlGroup_BarCode.CustomizationFormText = "layoutControlGroup_BarCode";
            this.layoutControlGroup_BarCode.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_BarCode.GroupBordersVisible = false;
            this.layoutControlGroup_BarCode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup_BarCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_BarCode.Name = "layoutControlGroup_BarCode";
            this.layoutControlGroup_BarCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_BarCode.Size = new System.Drawing.Size(958, 577);
            this.layoutControlGroup_BarCode.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.comboBoxEditBarCode_PortName;
            this.layoutControlItem16.CustomizationFormText = "Port name";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Port name";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.comboBoxEditBarCode_BitsPerSecond;
            this.layoutControlItem17.CustomizationFormText = "Bits per second";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Bits per second";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.comboBoxEditBarCode_DataBits;
            this.layoutControlItem18.CustomizationFormText = "Data bits";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Data bits";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.comboBoxEditBarCode_Parity;
            this.layoutControlItem19.CustomizationFormText = "Parity";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Parity";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.comboBoxEditBarCode_StopBits;
            this.layoutControlItem20.CustomizationFormText = "Stop bits";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Stop bits";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.btnSaveBarCode;
            this.layoutControlItem21.CustomizationFormText = "Save Settings";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(948, 377);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Save Settings";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.comboBoxEditBarCode_Handshake;
            this.layoutControlItem22.CustomizationFormText = "Handshake";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Handshake";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.checkEdit_BarCode_UseHumanInterface;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.checkEdit_BarCode_UseCommPort;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // xtraTabPage_Install
            // 
            this.xtraTabPage_Install.Controls.Add(this.layoutControl_Install);
            this.xtraTabPage_Install.Name = "xtraTabPage_Install";
            this.xtraTabPage_Install.Size = new System.Drawing.Size(958, 547);
            this.xtraTabPage_Install.Text = "Config and Install";
            // 
            // layoutControl_Install
            // 
            this.layoutControl_Install.Controls.Add(this.checkEdit_SkipAospX3);
            this.layoutControl_Install.Controls.Add(this.checkEdit_UseProgrammerX3);
            this.layoutControl_Install.Controls.Add(this.textEdit_FormatSdCardTimeoutX3);
            this.layoutControl_Install.Controls.Add(this.textEdit_FormatSdCardTimeoutX2);
            this.layoutControl_Install.Controls.Add(this.textEdit_SleepAfterIgnitionOffX3);
            this.layoutControl_Install.Controls.Add(this.textEdit_SleepBeforeIgnitionOffX3);
            this.layoutControl_Install.Controls.Add(this.checkEdit_FormatSdCardX3);
            this.layoutControl_Install.Controls.Add(this.checkEdit_WriteInternalLogX3);
            this.layoutControl_Install.Controls.Add(this.comboBoxEdit_CommPortX3);
            this.layoutControl_Install.Controls.Add(this.comboBoxEdit_CommPortProgrammerX3);
            this.layoutControl_Install.Controls.Add(this.btnViewModifyDefaultDeviceSettings);
            this.layoutControl_Install.Controls.Add(this.checkEdit_ValidateIOPortsX2);
            this.layoutControl_Install.Controls.Add(this.radioGroup_DeviceConfigMode);
            this.layoutControl_Install.Controls.Add(this.checkEdit_FormatSdCardX2);
            this.layoutControl_Install.Controls.Add(this.checkEdit_WriteInternalLogX2);
            this.layoutControl_Install.Controls.Add(this.comboBoxEdit_CommPortX2);
            this.layoutControl_Install.Controls.Add(this.comboBoxEdit_CommPortProgrammerX2);
            this.layoutControl_Install.Controls.Add(this.textEdit_DeviceServerIP);
            this.layoutControl_Install.Controls.Add(this.checkEdit_Config_ValidateGpsConnectedX2);
            this.layoutControl_Install.Controls.Add(this.btnSaveInstall);
            this.layoutControl_Install.Controls.Add(this.comboBoxEdit_CommPort);
            this.layoutControl_Install.Controls.Add(this.textEdit_Config_ListenIP);
            this.layoutControl_Install.Controls.Add(this.textEdit_SubnetMask);
            this.layoutControl_Install.Controls.Add(this.textEdit_DeviceIP);
            this.layoutControl_Install.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Install.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Install.Name = "layoutControl_Install";
            this.layoutControl_Install.Root = this.layoutControlGroup_Install;
            this.layoutControl_Install.Size = new System.Drawing.Size(958, 547);
            this.layoutControl_Install.TabIndex = 0;
            this.layoutControl_Install.Text = "layoutControl1";
            // 
            // checkEdit_SkipAospX3
            // 
            this.checkEdit_SkipAospX3.AutoSizeInLayoutControl = true;
            this.checkEdit_SkipAospX3.Location = new System.Drawing.Point(7, 314);
            this.checkEdit_SkipAospX3.Name = "checkEdit_SkipAospX3";
            this.checkEdit_SkipAospX3.Properties.Caption = "Skip AOSP install for AI devices";
            this.checkEdit_SkipAospX3.Size = new System.Drawing.Size(171, 19);
            this.checkEdit_SkipAospX3.StyleController = this.layoutControl_Install;
            this.checkEdit_SkipAospX3.TabIndex = 27;
            // 
            // checkEdit_UseProgrammerX3
            // 
            this.checkEdit_UseProgrammerX3.AutoSizeInLayoutControl = true;
            this.checkEdit_UseProgrammerX3.Location = new System.Drawing.Point(7, 149);
            this.checkEdit_UseProgrammerX3.Name = "checkEdit_UseProgrammerX3";
            this.checkEdit_UseProgrammerX3.Properties.Caption = "Programmer enabled for AI devices (if not checked you can ignore Programmer Port " +
    "and AI Device Port)";
            this.checkEdit_UseProgrammerX3.Size = new System.Drawing.Size(520, 19);
            this.checkEdit_UseProgrammerX3.StyleController = this.layoutControl_Install;
            this.checkEdit_UseProgrammerX3.TabIndex = 26;
            // 
            // textEdit_FormatSdCardTimeoutX3
            // 
            this.textEdit_FormatSdCardTimeoutX3.Location = new System.Drawing.Point(350, 290);
            this.textEdit_FormatSdCardTimeoutX3.Name = "textEdit_FormatSdCardTimeoutX3";
            this.textEdit_FormatSdCardTimeoutX3.Size = new System.Drawing.Size(103, 20);
            this.textEdit_FormatSdCardTimeoutX3.StyleController = this.layoutControl_Install;
            this.textEdit_FormatSdCardTimeoutX3.TabIndex = 25;
            // 
            // textEdit_FormatSdCardTimeoutX2
            // 
            this.textEdit_FormatSdCardTimeoutX2.Location = new System.Drawing.Point(350, 266);
            this.textEdit_FormatSdCardTimeoutX2.Name = "textEdit_FormatSdCardTimeoutX2";
            this.textEdit_FormatSdCardTimeoutX2.Size = new System.Drawing.Size(103, 20);
            this.textEdit_FormatSdCardTimeoutX2.StyleController = this.layoutControl_Install;
            this.textEdit_FormatSdCardTimeoutX2.TabIndex = 24;
            // 
            // textEdit_SleepAfterIgnitionOffX3
            // 
            this.textEdit_SleepAfterIgnitionOffX3.Location = new System.Drawing.Point(348, 407);
            this.textEdit_SleepAfterIgnitionOffX3.Name = "textEdit_SleepAfterIgnitionOffX3";
            this.textEdit_SleepAfterIgnitionOffX3.Size = new System.Drawing.Size(155, 20);
            this.textEdit_SleepAfterIgnitionOffX3.StyleController = this.layoutControl_Install;
            this.textEdit_SleepAfterIgnitionOffX3.TabIndex = 23;
            // 
            // textEdit_SleepBeforeIgnitionOffX3
            // 
            this.textEdit_SleepBeforeIgnitionOffX3.Location = new System.Drawing.Point(348, 383);
            this.textEdit_SleepBeforeIgnitionOffX3.Name = "textEdit_SleepBeforeIgnitionOffX3";
            this.textEdit_SleepBeforeIgnitionOffX3.Size = new System.Drawing.Size(155, 20);
            this.textEdit_SleepBeforeIgnitionOffX3.StyleController = this.layoutControl_Install;
            this.textEdit_SleepBeforeIgnitionOffX3.TabIndex = 22;
            // 
            // checkEdit_FormatSdCardX3
            // 
            this.checkEdit_FormatSdCardX3.Location = new System.Drawing.Point(7, 290);
            this.checkEdit_FormatSdCardX3.Name = "checkEdit_FormatSdCardX3";
            this.checkEdit_FormatSdCardX3.Properties.Caption = "Format SD Card during AI configuration";
            this.checkEdit_FormatSdCardX3.Size = new System.Drawing.Size(246, 19);
            this.checkEdit_FormatSdCardX3.StyleController = this.layoutControl_Install;
            this.checkEdit_FormatSdCardX3.TabIndex = 20;
            // 
            // checkEdit_WriteInternalLogX3
            // 
            this.checkEdit_WriteInternalLogX3.AutoSizeInLayoutControl = true;
            this.checkEdit_WriteInternalLogX3.Location = new System.Drawing.Point(7, 243);
            this.checkEdit_WriteInternalLogX3.Name = "checkEdit_WriteInternalLogX3";
            this.checkEdit_WriteInternalLogX3.Properties.Caption = "Show console during AI configuration";
            this.checkEdit_WriteInternalLogX3.Size = new System.Drawing.Size(200, 19);
            this.checkEdit_WriteInternalLogX3.StyleController = this.layoutControl_Install;
            this.checkEdit_WriteInternalLogX3.TabIndex = 19;
            // 
            // comboBoxEdit_CommPortX3
            // 
            this.comboBoxEdit_CommPortX3.Location = new System.Drawing.Point(107, 196);
            this.comboBoxEdit_CommPortX3.Name = "comboBoxEdit_CommPortX3";
            this.comboBoxEdit_CommPortX3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CommPortX3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CommPortX3.Size = new System.Drawing.Size(146, 20);
            this.comboBoxEdit_CommPortX3.StyleController = this.layoutControl_Install;
            this.comboBoxEdit_CommPortX3.TabIndex = 18;
            // 
            // comboBoxEdit_CommPortProgrammerX3
            // 
            this.comboBoxEdit_CommPortProgrammerX3.Location = new System.Drawing.Point(107, 172);
            this.comboBoxEdit_CommPortProgrammerX3.Name = "comboBoxEdit_CommPortProgrammerX3";
            this.comboBoxEdit_CommPortProgrammerX3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CommPortProgrammerX3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CommPortProgrammerX3.Size = new System.Drawing.Size(146, 20);
            this.comboBoxEdit_CommPortProgrammerX3.StyleController = this.layoutControl_Install;
            this.comboBoxEdit_CommPortProgrammerX3.TabIndex = 17;
            // 
            // btnViewModifyDefaultDeviceSettings
            // 
            this.btnViewModifyDefaultDeviceSettings.Location = new System.Drawing.Point(157, 527);
            this.btnViewModifyDefaultDeviceSettings.Name = "btnViewModifyDefaultDeviceSettings";
            this.btnViewModifyDefaultDeviceSettings.Size = new System.Drawing.Size(196, 31);
            this.btnViewModifyDefaultDeviceSettings.StyleController = this.layoutControl_Install;
            this.btnViewModifyDefaultDeviceSettings.TabIndex = 15;
            this.btnViewModifyDefaultDeviceSettings.Text = "View / Modify Default Device Settings";
            // 
            // checkEdit_ValidateIOPortsX2
            // 
            this.checkEdit_ValidateIOPortsX2.AutoSizeInLayoutControl = true;
            this.checkEdit_ValidateIOPortsX2.Location = new System.Drawing.Point(7, 337);
            this.checkEdit_ValidateIOPortsX2.Name = "checkEdit_ValidateIOPortsX2";
            this.checkEdit_ValidateIOPortsX2.Properties.Caption = "Validate I/O Ports during X2 configuration (if checked, you must use a connector " +
    "on the test board)";
            this.checkEdit_ValidateIOPortsX2.Size = new System.Drawing.Size(498, 19);
            this.checkEdit_ValidateIOPortsX2.StyleController = this.layoutControl_Install;
            this.checkEdit_ValidateIOPortsX2.TabIndex = 14;
            // 
            // radioGroup_DeviceConfigMode
            // 
            this.radioGroup_DeviceConfigMode.Location = new System.Drawing.Point(107, 7);
            this.radioGroup_DeviceConfigMode.Name = "radioGroup_DeviceConfigMode";
            this.radioGroup_DeviceConfigMode.Properties.Columns = 2;
            this.radioGroup_DeviceConfigMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Only X1 Devices"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Only X2 Devices"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Only AI Devices"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "All")});
            this.radioGroup_DeviceConfigMode.Size = new System.Drawing.Size(246, 66);
            this.radioGroup_DeviceConfigMode.StyleController = this.layoutControl_Install;
            this.radioGroup_DeviceConfigMode.TabIndex = 13;
            // 
            // checkEdit_FormatSdCardX2
            // 
            this.checkEdit_FormatSdCardX2.Location = new System.Drawing.Point(7, 266);
            this.checkEdit_FormatSdCardX2.Name = "checkEdit_FormatSdCardX2";
            this.checkEdit_FormatSdCardX2.Properties.Caption = "Format SD Card during X2 configuration";
            this.checkEdit_FormatSdCardX2.Size = new System.Drawing.Size(246, 19);
            this.checkEdit_FormatSdCardX2.StyleController = this.layoutControl_Install;
            this.checkEdit_FormatSdCardX2.TabIndex = 12;
            // 
            // checkEdit_WriteInternalLogX2
            // 
            this.checkEdit_WriteInternalLogX2.AutoSizeInLayoutControl = true;
            this.checkEdit_WriteInternalLogX2.Location = new System.Drawing.Point(7, 220);
            this.checkEdit_WriteInternalLogX2.Name = "checkEdit_WriteInternalLogX2";
            this.checkEdit_WriteInternalLogX2.Properties.Caption = "Show console during X2 configuration";
            this.checkEdit_WriteInternalLogX2.Size = new System.Drawing.Size(201, 19);
            this.checkEdit_WriteInternalLogX2.StyleController = this.layoutControl_Install;
            this.checkEdit_WriteInternalLogX2.TabIndex = 11;
            // 
            // comboBoxEdit_CommPortX2
            // 
            this.comboBoxEdit_CommPortX2.Location = new System.Drawing.Point(107, 125);
            this.comboBoxEdit_CommPortX2.Name = "comboBoxEdit_CommPortX2";
            this.comboBoxEdit_CommPortX2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CommPortX2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CommPortX2.Size = new System.Drawing.Size(146, 20);
            this.comboBoxEdit_CommPortX2.StyleController = this.layoutControl_Install;
            this.comboBoxEdit_CommPortX2.TabIndex = 9;
            // 
            // comboBoxEdit_CommPortProgrammerX2
            // 
            this.comboBoxEdit_CommPortProgrammerX2.Location = new System.Drawing.Point(107, 101);
            this.comboBoxEdit_CommPortProgrammerX2.Name = "comboBoxEdit_CommPortProgrammerX2";
            this.comboBoxEdit_CommPortProgrammerX2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CommPortProgrammerX2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CommPortProgrammerX2.Size = new System.Drawing.Size(146, 20);
            this.comboBoxEdit_CommPortProgrammerX2.StyleController = this.layoutControl_Install;
            this.comboBoxEdit_CommPortProgrammerX2.TabIndex = 8;
            // 
            // textEdit_DeviceServerIP
            // 
            this.textEdit_DeviceServerIP.Location = new System.Drawing.Point(107, 503);
            this.textEdit_DeviceServerIP.Name = "textEdit_DeviceServerIP";
            this.textEdit_DeviceServerIP.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(" +
    "25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.textEdit_DeviceServerIP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_DeviceServerIP.Size = new System.Drawing.Size(146, 20);
            this.textEdit_DeviceServerIP.StyleController = this.layoutControl_Install;
            this.textEdit_DeviceServerIP.TabIndex = 10;
            // 
            // checkEdit_Config_ValidateGpsConnectedX2
            // 
            this.checkEdit_Config_ValidateGpsConnectedX2.AutoSizeInLayoutControl = true;
            this.checkEdit_Config_ValidateGpsConnectedX2.Location = new System.Drawing.Point(7, 360);
            this.checkEdit_Config_ValidateGpsConnectedX2.Name = "checkEdit_Config_ValidateGpsConnectedX2";
            this.checkEdit_Config_ValidateGpsConnectedX2.Properties.Caption = "Validate GPS connection during X2 configuration";
            this.checkEdit_Config_ValidateGpsConnectedX2.Size = new System.Drawing.Size(251, 19);
            this.checkEdit_Config_ValidateGpsConnectedX2.StyleController = this.layoutControl_Install;
            this.checkEdit_Config_ValidateGpsConnectedX2.TabIndex = 9;
            // 
            // btnSaveInstall
            // 
            this.btnSaveInstall.Location = new System.Drawing.Point(7, 527);
            this.btnSaveInstall.Name = "btnSaveInstall";
            this.btnSaveInstall.Size = new System.Drawing.Size(146, 31);
            this.btnSaveInstall.StyleController = this.layoutControl_Install;
            this.btnSaveInstall.TabIndex = 8;
            this.btnSaveInstall.Text = "Save Settings";
            // 
            // comboBoxEdit_CommPort
            // 
            this.comboBoxEdit_CommPort.Location = new System.Drawing.Point(107, 77);
            this.comboBoxEdit_CommPort.Name = "comboBoxEdit_CommPort";
            this.comboBoxEdit_CommPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CommPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CommPort.Size = new System.Drawing.Size(146, 20);
            this.comboBoxEdit_CommPort.StyleController = this.layoutControl_Install;
            this.comboBoxEdit_CommPort.TabIndex = 7;
            // 
            // textEdit_Config_ListenIP
            // 
            this.textEdit_Config_ListenIP.Location = new System.Drawing.Point(107, 431);
            this.textEdit_Config_ListenIP.Name = "textEdit_Config_ListenIP";
            this.textEdit_Config_ListenIP.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(" +
    "25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.textEdit_Config_ListenIP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_Config_ListenIP.Size = new System.Drawing.Size(146, 20);
            this.textEdit_Config_ListenIP.StyleController = this.layoutControl_Install;
            this.textEdit_Config_ListenIP.TabIndex = 6;
            // 
            // textEdit_SubnetMask
            // 
            this.textEdit_SubnetMask.Location = new System.Drawing.Point(107, 479);
            this.textEdit_SubnetMask.Name = "textEdit_SubnetMask";
            this.textEdit_SubnetMask.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(" +
    "25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.textEdit_SubnetMask.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_SubnetMask.Size = new System.Drawing.Size(146, 20);
            this.textEdit_SubnetMask.StyleController = this.layoutControl_Install;
            this.textEdit_SubnetMask.TabIndex = 5;
            // 
            // textEdit_DeviceIP
            // 
            this.textEdit_DeviceIP.Location = new System.Drawing.Point(107, 455);
            this.textEdit_DeviceIP.Name = "textEdit_DeviceIP";
            this.textEdit_DeviceIP.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(" +
    "25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.textEdit_DeviceIP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_DeviceIP.Size = new System.Drawing.Size(146, 20);
            this.textEdit_DeviceIP.StyleController = this.layoutControl_Install;
            this.textEdit_DeviceIP.TabIndex = 4;
            // 
            // layoutControlGroup_Install
            // 
            this.layoutControlGroup_Install.CustomizationFormText = "layoutControlGroup_Install";
            this.layoutControlGroup_Install.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Install.GroupBordersVisible = false;
            this.layoutControlGroup_Install.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_DeviceIP,
            this.layoutControlItem_SubnetMask,
            this.layoutControlItem_CommPortX1,
            this.layoutControlItem5,
            this.layoutControlItem_DeviceServerIP,
            this.layoutControlItem_ListenIP,
            this.layoutControlItem_CommPortProgrammerX2,
            this.emptySpaceItem_CommPortX1,
            this.emptySpaceItem_CommPortProgrammerX2,
            this.layoutControlItem_CommPortX2,
            this.emptySpaceItem_CommPortX2,
            this.layoutControlItem_WriteInternalLogX2,
            this.layoutControlItem_FormatSdCardX2,
            this.layoutControlItem_DeviceConfigMode,
            this.layoutControlItem_ValidateIOPortsX2,
            this.layoutControlItem_Config_DefaultDeviceSettings,
            this.layoutControlItem_CommPortProgrammerX3,
            this.emptySpaceItem_CommPortProgrammerX3,
            this.layoutControlItem_CommPortX3,
            this.emptySpaceItem_CommPortX3,
            this.layoutControlItem_WriteInternalLogX3,
            this.layoutControlItem_FormatSdCardX3,
            this.layoutControlItem_Config_ValidateGpsConnectedX2,
            this.layoutControlItem_SleepBeforeIgnitionOffX3,
            this.emptySpaceItem_SleepBeforeIgnitionOffX3,
            this.layoutControlItem_SleepAfterIgnitionOffX3,
            this.emptySpaceItem_SleepAfterIgnitionOffX3,
            this.layoutControlItem_FormatSdCardTimeoutX2,
            this.layoutControlItem_FormatSdCardTimeoutX3,
            this.layoutControlItem_UseProgrammerX3,
            this.layoutControlItem_SkipAospX3});
            this.layoutControlGroup_Install.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Install.Name = "layoutControlGroup_Install";
            this.layoutControlGroup_Install.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Install.Size = new System.Drawing.Size(958, 565);
            this.layoutControlGroup_Install.TextVisible = false;
            // 
            // layoutControlItem_DeviceIP
            // 
            this.layoutControlItem_DeviceIP.Control = this.textEdit_DeviceIP;
            this.layoutControlItem_DeviceIP.CustomizationFormText = "Device IP";
            this.layoutControlItem_DeviceIP.Location = new System.Drawing.Point(0, 448);
            this.layoutControlItem_DeviceIP.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_DeviceIP.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_DeviceIP.Name = "layoutControlItem_DeviceIP";
            this.layoutControlItem_DeviceIP.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem_DeviceIP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DeviceIP.Text = "Device IP";
            this.layoutControlItem_DeviceIP.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_DeviceIP.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem_DeviceIP.TextToControlDistance = 5;
            // 
            // layoutControlItem_SubnetMask
            // 
            this.layoutControlItem_SubnetMask.Control = this.textEdit_SubnetMask;
            this.layoutControlItem_SubnetMask.CustomizationFormText = "Subnet Mask";
            this.layoutControlItem_SubnetMask.Location = new System.Drawing.Point(0, 472);
            this.layoutControlItem_SubnetMask.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_SubnetMask.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_SubnetMask.Name = "layoutControlItem_SubnetMask";
            this.layoutControlItem_SubnetMask.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem_SubnetMask.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SubnetMask.Text = "Subnet Mask";
            this.layoutControlItem_SubnetMask.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_SubnetMask.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem_SubnetMask.TextToControlDistance = 5;
            // 
            // layoutControlItem_CommPortX1
            // 
            this.layoutControlItem_CommPortX1.Control = this.comboBoxEdit_CommPort;
            this.layoutControlItem_CommPortX1.CustomizationFormText = "Port Name";
            this.layoutControlItem_CommPortX1.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem_CommPortX1.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortX1.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortX1.Name = "layoutControlItem_CommPortX1";
            this.layoutControlItem_CommPortX1.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortX1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_CommPortX1.Text = "Programmer Port";
            this.layoutControlItem_CommPortX1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_CommPortX1.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem_CommPortX1.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSaveInstall;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 520);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem_DeviceServerIP
            // 
            this.layoutControlItem_DeviceServerIP.Control = this.textEdit_DeviceServerIP;
            this.layoutControlItem_DeviceServerIP.CustomizationFormText = "Device Server IP";
            this.layoutControlItem_DeviceServerIP.Location = new System.Drawing.Point(0, 496);
            this.layoutControlItem_DeviceServerIP.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_DeviceServerIP.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_DeviceServerIP.Name = "layoutControlItem_DeviceServerIP";
            this.layoutControlItem_DeviceServerIP.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem_DeviceServerIP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DeviceServerIP.Text = "Server IP";
            this.layoutControlItem_DeviceServerIP.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_DeviceServerIP.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem_DeviceServerIP.TextToControlDistance = 5;
            // 
            // layoutControlItem_ListenIP
            // 
            this.layoutControlItem_ListenIP.Control = this.textEdit_Config_ListenIP;
            this.layoutControlItem_ListenIP.CustomizationFormText = "Server IP";
            this.layoutControlItem_ListenIP.Location = new System.Drawing.Point(0, 424);
            this.layoutControlItem_ListenIP.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_ListenIP.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_ListenIP.Name = "layoutControlItem_ListenIP";
            this.layoutControlItem_ListenIP.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem_ListenIP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ListenIP.Text = "Listen IP";
            this.layoutControlItem_ListenIP.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_ListenIP.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem_ListenIP.TextToControlDistance = 5;
            // 
            // layoutControlItem_CommPortProgrammerX2
            // 
            this.layoutControlItem_CommPortProgrammerX2.Control = this.comboBoxEdit_CommPortProgrammerX2;
            this.layoutControlItem_CommPortProgrammerX2.CustomizationFormText = "Programmer Port";
            this.layoutControlItem_CommPortProgrammerX2.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem_CommPortProgrammerX2.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortProgrammerX2.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortProgrammerX2.Name = "layoutControlItem_CommPortProgrammerX2";
            this.layoutControlItem_CommPortProgrammerX2.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortProgrammerX2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_CommPortProgrammerX2.Text = "Programmer Port";
            this.layoutControlItem_CommPortProgrammerX2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_CommPortProgrammerX2.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem_CommPortProgrammerX2.TextToControlDistance = 5;
            // 
            // emptySpaceItem_CommPortX1
            // 
            this.emptySpaceItem_CommPortX1.AllowHotTrack = false;
            this.emptySpaceItem_CommPortX1.CustomizationFormText = "(for X1 devices)";
            this.emptySpaceItem_CommPortX1.Location = new System.Drawing.Point(250, 70);
            this.emptySpaceItem_CommPortX1.Name = "emptySpaceItem_CommPortX1";
            this.emptySpaceItem_CommPortX1.Size = new System.Drawing.Size(698, 24);
            this.emptySpaceItem_CommPortX1.Text = "(for X1 devices)";
            this.emptySpaceItem_CommPortX1.TextSize = new System.Drawing.Size(338, 0);
            this.emptySpaceItem_CommPortX1.TextVisible = true;
            // 
            // emptySpaceItem_CommPortProgrammerX2
            // 
            this.emptySpaceItem_CommPortProgrammerX2.AllowHotTrack = false;
            this.emptySpaceItem_CommPortProgrammerX2.CustomizationFormText = "(for X2 devices)";
            this.emptySpaceItem_CommPortProgrammerX2.Location = new System.Drawing.Point(250, 94);
            this.emptySpaceItem_CommPortProgrammerX2.Name = "emptySpaceItem_CommPortProgrammerX2";
            this.emptySpaceItem_CommPortProgrammerX2.Size = new System.Drawing.Size(698, 24);
            this.emptySpaceItem_CommPortProgrammerX2.Text = "(for X2 devices)";
            this.emptySpaceItem_CommPortProgrammerX2.TextSize = new System.Drawing.Size(338, 0);
            this.emptySpaceItem_CommPortProgrammerX2.TextVisible = true;
            // 
            // layoutControlItem_CommPortX2
            // 
            this.layoutControlItem_CommPortX2.Control = this.comboBoxEdit_CommPortX2;
            this.layoutControlItem_CommPortX2.CustomizationFormText = "X2 Device Port";
            this.layoutControlItem_CommPortX2.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem_CommPortX2.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortX2.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortX2.Name = "layoutControlItem_CommPortX2";
            this.layoutControlItem_CommPortX2.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortX2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_CommPortX2.Text = "X2 Device Port";
            this.layoutControlItem_CommPortX2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_CommPortX2.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem_CommPortX2.TextToControlDistance = 5;
            // 
            // emptySpaceItem_CommPortX2
            // 
            this.emptySpaceItem_CommPortX2.AllowHotTrack = false;
            this.emptySpaceItem_CommPortX2.CustomizationFormText = "(for X2 devices)";
            this.emptySpaceItem_CommPortX2.Location = new System.Drawing.Point(250, 118);
            this.emptySpaceItem_CommPortX2.Name = "emptySpaceItem_CommPortX2";
            this.emptySpaceItem_CommPortX2.Size = new System.Drawing.Size(698, 24);
            this.emptySpaceItem_CommPortX2.Text = "(for X2 devices)";
            this.emptySpaceItem_CommPortX2.TextSize = new System.Drawing.Size(338, 0);
            this.emptySpaceItem_CommPortX2.TextVisible = true;
            // 
            // layoutControlItem_WriteInternalLogX2
            // 
            this.layoutControlItem_WriteInternalLogX2.Control = this.checkEdit_WriteInternalLogX2;
            this.layoutControlItem_WriteInternalLogX2.CustomizationFormText = "layoutControlItem_WriteInternalLogX2";
            this.layoutControlItem_WriteInternalLogX2.Location = new System.Drawing.Point(0, 213);
            this.layoutControlItem_WriteInternalLogX2.Name = "layoutControlItem_WriteInternalLogX2";
            this.layoutControlItem_WriteInternalLogX2.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem_WriteInternalLogX2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_WriteInternalLogX2.TextVisible = false;
            // 
            // layoutControlItem_FormatSdCardX2
            // 
            this.layoutControlItem_FormatSdCardX2.Control = this.checkEdit_FormatSdCardX2;
            this.layoutControlItem_FormatSdCardX2.CustomizationFormText = "layoutControlItem_FormatSdCardX2";
            this.layoutControlItem_FormatSdCardX2.Location = new System.Drawing.Point(0, 259);
            this.layoutControlItem_FormatSdCardX2.MaxSize = new System.Drawing.Size(250, 23);
            this.layoutControlItem_FormatSdCardX2.MinSize = new System.Drawing.Size(250, 23);
            this.layoutControlItem_FormatSdCardX2.Name = "layoutControlItem_FormatSdCardX2";
            this.layoutControlItem_FormatSdCardX2.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem_FormatSdCardX2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_FormatSdCardX2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_FormatSdCardX2.TextVisible = false;
            // 
            // layoutControlItem_DeviceConfigMode
            // 
            this.layoutControlItem_DeviceConfigMode.Control = this.radioGroup_DeviceConfigMode;
            this.layoutControlItem_DeviceConfigMode.CustomizationFormText = "Allow config options";
            this.layoutControlItem_DeviceConfigMode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_DeviceConfigMode.MaxSize = new System.Drawing.Size(350, 70);
            this.layoutControlItem_DeviceConfigMode.MinSize = new System.Drawing.Size(350, 70);
            this.layoutControlItem_DeviceConfigMode.Name = "layoutControlItem_DeviceConfigMode";
            this.layoutControlItem_DeviceConfigMode.Size = new System.Drawing.Size(948, 70);
            this.layoutControlItem_DeviceConfigMode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DeviceConfigMode.Text = "Allow config options";
            this.layoutControlItem_DeviceConfigMode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_DeviceConfigMode.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem_DeviceConfigMode.TextToControlDistance = 5;
            // 
            // layoutControlItem_ValidateIOPortsX2
            // 
            this.layoutControlItem_ValidateIOPortsX2.Control = this.checkEdit_ValidateIOPortsX2;
            this.layoutControlItem_ValidateIOPortsX2.Location = new System.Drawing.Point(0, 330);
            this.layoutControlItem_ValidateIOPortsX2.Name = "layoutControlItem_ValidateIOPortsX2";
            this.layoutControlItem_ValidateIOPortsX2.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem_ValidateIOPortsX2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ValidateIOPortsX2.TextVisible = false;
            // 
            // layoutControlItem_Config_DefaultDeviceSettings
            // 
            this.layoutControlItem_Config_DefaultDeviceSettings.Control = this.btnViewModifyDefaultDeviceSettings;
            this.layoutControlItem_Config_DefaultDeviceSettings.Location = new System.Drawing.Point(150, 520);
            this.layoutControlItem_Config_DefaultDeviceSettings.MaxSize = new System.Drawing.Size(200, 35);
            this.layoutControlItem_Config_DefaultDeviceSettings.MinSize = new System.Drawing.Size(200, 35);
            this.layoutControlItem_Config_DefaultDeviceSettings.Name = "layoutControlItem_Config_DefaultDeviceSettings";
            this.layoutControlItem_Config_DefaultDeviceSettings.Size = new System.Drawing.Size(798, 35);
            this.layoutControlItem_Config_DefaultDeviceSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Config_DefaultDeviceSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Config_DefaultDeviceSettings.TextVisible = false;
            // 
            // layoutControlItem_CommPortProgrammerX3
            // 
            this.layoutControlItem_CommPortProgrammerX3.Control = this.comboBoxEdit_CommPortProgrammerX3;
            this.layoutControlItem_CommPortProgrammerX3.Location = new System.Drawing.Point(0, 165);
            this.layoutControlItem_CommPortProgrammerX3.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortProgrammerX3.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortProgrammerX3.Name = "layoutControlItem_CommPortProgrammerX3";
            this.layoutControlItem_CommPortProgrammerX3.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortProgrammerX3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_CommPortProgrammerX3.Text = "Programmer Port";
            this.layoutControlItem_CommPortProgrammerX3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_CommPortProgrammerX3.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem_CommPortProgrammerX3.TextToControlDistance = 5;
            // 
            // emptySpaceItem_CommPortProgrammerX3
            // 
            this.emptySpaceItem_CommPortProgrammerX3.AllowHotTrack = false;
            this.emptySpaceItem_CommPortProgrammerX3.Location = new System.Drawing.Point(250, 165);
            this.emptySpaceItem_CommPortProgrammerX3.Name = "emptySpaceItem_CommPortProgrammerX3";
            this.emptySpaceItem_CommPortProgrammerX3.Size = new System.Drawing.Size(698, 24);
            this.emptySpaceItem_CommPortProgrammerX3.Text = "(for AI devices)";
            this.emptySpaceItem_CommPortProgrammerX3.TextSize = new System.Drawing.Size(338, 0);
            this.emptySpaceItem_CommPortProgrammerX3.TextVisible = true;
            // 
            // layoutControlItem_CommPortX3
            // 
            this.layoutControlItem_CommPortX3.Control = this.comboBoxEdit_CommPortX3;
            this.layoutControlItem_CommPortX3.Location = new System.Drawing.Point(0, 189);
            this.layoutControlItem_CommPortX3.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortX3.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortX3.Name = "layoutControlItem_CommPortX3";
            this.layoutControlItem_CommPortX3.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem_CommPortX3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_CommPortX3.Text = "AI Device Port";
            this.layoutControlItem_CommPortX3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_CommPortX3.TextSize = new System.Drawing.Size(95, 20);
            this.layoutControlItem_CommPortX3.TextToControlDistance = 5;
            // 
            // emptySpaceItem_CommPortX3
            // 
            this.emptySpaceItem_CommPortX3.AllowHotTrack = false;
            this.emptySpaceItem_CommPortX3.Location = new System.Drawing.Point(250, 189);
            this.emptySpaceItem_CommPortX3.Name = "emptySpaceItem_CommPortX3";
            this.emptySpaceItem_CommPortX3.Size = new System.Drawing.Size(698, 24);
            this.emptySpaceItem_CommPortX3.Text = "(for AI devices)";
            this.emptySpaceItem_CommPortX3.TextSize = new System.Drawing.Size(338, 0);
            this.emptySpaceItem_CommPortX3.TextVisible = true;
            // 
            // layoutControlItem_WriteInternalLogX3
            // 
            this.layoutControlItem_WriteInternalLogX3.Control = this.checkEdit_WriteInternalLogX3;
            this.layoutControlItem_WriteInternalLogX3.Location = new System.Drawing.Point(0, 236);
            this.layoutControlItem_WriteInternalLogX3.Name = "layoutControlItem_WriteInternalLogX3";
            this.layoutControlItem_WriteInternalLogX3.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem_WriteInternalLogX3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_WriteInternalLogX3.TextVisible = false;
            // 
            // layoutControlItem_FormatSdCardX3
            // 
            this.layoutControlItem_FormatSdCardX3.Control = this.checkEdit_FormatSdCardX3;
            this.layoutControlItem_FormatSdCardX3.Location = new System.Drawing.Point(0, 283);
            this.layoutControlItem_FormatSdCardX3.MaxSize = new System.Drawing.Size(250, 23);
            this.layoutControlItem_FormatSdCardX3.MinSize = new System.Drawing.Size(250, 23);
            this.layoutControlItem_FormatSdCardX3.Name = "layoutControlItem_FormatSdCardX3";
            this.layoutControlItem_FormatSdCardX3.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem_FormatSdCardX3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_FormatSdCardX3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_FormatSdCardX3.TextVisible = false;
            // 
            // layoutControlItem_Config_ValidateGpsConnectedX2
            // 
            this.layoutControlItem_Config_ValidateGpsConnectedX2.Control = this.checkEdit_Config_ValidateGpsConnectedX2;
            this.layoutControlItem_Config_ValidateGpsConnectedX2.CustomizationFormText = "layoutControlItem_Config_ValidateGpsConnected";
            this.layoutControlItem_Config_ValidateGpsConnectedX2.Location = new System.Drawing.Point(0, 353);
            this.layoutControlItem_Config_ValidateGpsConnectedX2.Name = "layoutControlItem_Config_ValidateGpsConnectedX2";
            this.layoutControlItem_Config_ValidateGpsConnectedX2.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem_Config_ValidateGpsConnectedX2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Config_ValidateGpsConnectedX2.TextVisible = false;
            // 
            // layoutControlItem_SleepBeforeIgnitionOffX3
            // 
            this.layoutControlItem_SleepBeforeIgnitionOffX3.Control = this.textEdit_SleepBeforeIgnitionOffX3;
            this.layoutControlItem_SleepBeforeIgnitionOffX3.CustomizationFormText = "Sleep seconds before Ignition Off during AOSP install (-1 for no sleep) ";
            this.layoutControlItem_SleepBeforeIgnitionOffX3.Location = new System.Drawing.Point(0, 376);
            this.layoutControlItem_SleepBeforeIgnitionOffX3.MaxSize = new System.Drawing.Size(500, 24);
            this.layoutControlItem_SleepBeforeIgnitionOffX3.MinSize = new System.Drawing.Size(500, 24);
            this.layoutControlItem_SleepBeforeIgnitionOffX3.Name = "layoutControlItem_SleepBeforeIgnitionOffX3";
            this.layoutControlItem_SleepBeforeIgnitionOffX3.Size = new System.Drawing.Size(500, 24);
            this.layoutControlItem_SleepBeforeIgnitionOffX3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SleepBeforeIgnitionOffX3.Text = "Sleep seconds before Ignition Off during AOSP install (-1 for no sleep) ";
            this.layoutControlItem_SleepBeforeIgnitionOffX3.TextSize = new System.Drawing.Size(338, 13);
            // 
            // emptySpaceItem_SleepBeforeIgnitionOffX3
            // 
            this.emptySpaceItem_SleepBeforeIgnitionOffX3.AllowHotTrack = false;
            this.emptySpaceItem_SleepBeforeIgnitionOffX3.Location = new System.Drawing.Point(500, 376);
            this.emptySpaceItem_SleepBeforeIgnitionOffX3.Name = "emptySpaceItem_SleepBeforeIgnitionOffX3";
            this.emptySpaceItem_SleepBeforeIgnitionOffX3.Size = new System.Drawing.Size(448, 24);
            this.emptySpaceItem_SleepBeforeIgnitionOffX3.Text = "(AI devices only)";
            this.emptySpaceItem_SleepBeforeIgnitionOffX3.TextSize = new System.Drawing.Size(338, 0);
            this.emptySpaceItem_SleepBeforeIgnitionOffX3.TextVisible = true;
            // 
            // layoutControlItem_SleepAfterIgnitionOffX3
            // 
            this.layoutControlItem_SleepAfterIgnitionOffX3.Control = this.textEdit_SleepAfterIgnitionOffX3;
            this.layoutControlItem_SleepAfterIgnitionOffX3.Location = new System.Drawing.Point(0, 400);
            this.layoutControlItem_SleepAfterIgnitionOffX3.MaxSize = new System.Drawing.Size(500, 24);
            this.layoutControlItem_SleepAfterIgnitionOffX3.MinSize = new System.Drawing.Size(500, 24);
            this.layoutControlItem_SleepAfterIgnitionOffX3.Name = "layoutControlItem_SleepAfterIgnitionOffX3";
            this.layoutControlItem_SleepAfterIgnitionOffX3.Size = new System.Drawing.Size(500, 24);
            this.layoutControlItem_SleepAfterIgnitionOffX3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SleepAfterIgnitionOffX3.Text = "Sleep seconds after Ignition Off during AOSP install (-1 for no sleep) ";
            this.layoutControlItem_SleepAfterIgnitionOffX3.TextSize = new System.Drawing.Size(338, 13);
            // 
            // emptySpaceItem_SleepAfterIgnitionOffX3
            // 
            this.emptySpaceItem_SleepAfterIgnitionOffX3.AllowHotTrack = false;
            this.emptySpaceItem_SleepAfterIgnitionOffX3.Location = new System.Drawing.Point(500, 400);
            this.emptySpaceItem_SleepAfterIgnitionOffX3.Name = "emptySpaceItem_SleepAfterIgnitionOffX3";
            this.emptySpaceItem_SleepAfterIgnitionOffX3.Size = new System.Drawing.Size(448, 24);
            this.emptySpaceItem_SleepAfterIgnitionOffX3.Text = "(AI devices only)";
            this.emptySpaceItem_SleepAfterIgnitionOffX3.TextSize = new System.Drawing.Size(338, 0);
            this.emptySpaceItem_SleepAfterIgnitionOffX3.TextVisible = true;
            // 
            // layoutControlItem_FormatSdCardTimeoutX2
            // 
            this.layoutControlItem_FormatSdCardTimeoutX2.Control = this.textEdit_FormatSdCardTimeoutX2;
            this.layoutControlItem_FormatSdCardTimeoutX2.Location = new System.Drawing.Point(250, 259);
            this.layoutControlItem_FormatSdCardTimeoutX2.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem_FormatSdCardTimeoutX2.MinSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem_FormatSdCardTimeoutX2.Name = "layoutControlItem_FormatSdCardTimeoutX2";
            this.layoutControlItem_FormatSdCardTimeoutX2.Size = new System.Drawing.Size(698, 24);
            this.layoutControlItem_FormatSdCardTimeoutX2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_FormatSdCardTimeoutX2.Text = "Timeout (seconds)";
            this.layoutControlItem_FormatSdCardTimeoutX2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_FormatSdCardTimeoutX2.TextSize = new System.Drawing.Size(88, 13);
            this.layoutControlItem_FormatSdCardTimeoutX2.TextToControlDistance = 5;
            // 
            // layoutControlItem_FormatSdCardTimeoutX3
            // 
            this.layoutControlItem_FormatSdCardTimeoutX3.Control = this.textEdit_FormatSdCardTimeoutX3;
            this.layoutControlItem_FormatSdCardTimeoutX3.Location = new System.Drawing.Point(250, 283);
            this.layoutControlItem_FormatSdCardTimeoutX3.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem_FormatSdCardTimeoutX3.MinSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem_FormatSdCardTimeoutX3.Name = "layoutControlItem_FormatSdCardTimeoutX3";
            this.layoutControlItem_FormatSdCardTimeoutX3.Size = new System.Drawing.Size(698, 24);
            this.layoutControlItem_FormatSdCardTimeoutX3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_FormatSdCardTimeoutX3.Text = "Timeout (seconds)";
            this.layoutControlItem_FormatSdCardTimeoutX3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_FormatSdCardTimeoutX3.TextSize = new System.Drawing.Size(88, 13);
            this.layoutControlItem_FormatSdCardTimeoutX3.TextToControlDistance = 5;
            // 
            // layoutControlItem_UseProgrammerX3
            // 
            this.layoutControlItem_UseProgrammerX3.Control = this.checkEdit_UseProgrammerX3;
            this.layoutControlItem_UseProgrammerX3.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem_UseProgrammerX3.Name = "layoutControlItem_UseProgrammerX3";
            this.layoutControlItem_UseProgrammerX3.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem_UseProgrammerX3.Text = "Programmer enabled for AI devices";
            this.layoutControlItem_UseProgrammerX3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_UseProgrammerX3.TextVisible = false;
            // 
            // layoutControlItem_SkipAospX3
            // 
            this.layoutControlItem_SkipAospX3.Control = this.checkEdit_SkipAospX3;
            this.layoutControlItem_SkipAospX3.Location = new System.Drawing.Point(0, 307);
            this.layoutControlItem_SkipAospX3.Name = "layoutControlItem_SkipAospX3";
            this.layoutControlItem_SkipAospX3.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem_SkipAospX3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SkipAospX3.TextVisible = false;
            // 
            // xtraTabPage_EventTest
            // 
            this.xtraTabPage_EventTest.Controls.Add(this.layoutControl_EventTest);
            this.xtraTabPage_EventTest.Name = "xtraTabPage_EventTest";
            this.xtraTabPage_EventTest.Size = new System.Drawing.Size(958, 547);
            this.xtraTabPage_EventTest.Text = "Event Test";
            // 
            // layoutControl_EventTest
            // 
            this.layoutControl_EventTest.Controls.Add(this.checkEdit_EventTest_AllowUnknownNetworkType);
            this.layoutControl_EventTest.Controls.Add(this.textEdit_EventTest_KeepAlive);
            this.layoutControl_EventTest.Controls.Add(this.checkEdit_EventTest_AllowPrintingLabels);
            this.layoutControl_EventTest.Controls.Add(this.checkEdit_EventTest_ValidateGpsConnected);
            this.layoutControl_EventTest.Controls.Add(this.checkEdit_EventTest_ValidateShockEventsNumber);
            this.layoutControl_EventTest.Controls.Add(this.checkEdit_EventTest_RemoveEventsFolder);
            this.layoutControl_EventTest.Controls.Add(this.btnSaveEventTest);
            this.layoutControl_EventTest.Controls.Add(this.textEdit_EventTest_ListenIP);
            this.layoutControl_EventTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_EventTest.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_EventTest.Name = "layoutControl_EventTest";
            this.layoutControl_EventTest.Root = this.layoutControlGroup_EventTest;
            this.layoutControl_EventTest.Size = new System.Drawing.Size(958, 547);
            this.layoutControl_EventTest.TabIndex = 0;
            this.layoutControl_EventTest.Text = "layoutControl1";
            // 
            // checkEdit_EventTest_AllowUnknownNetworkType
            // 
            this.checkEdit_EventTest_AllowUnknownNetworkType.AutoSizeInLayoutControl = true;
            this.checkEdit_EventTest_AllowUnknownNetworkType.Location = new System.Drawing.Point(7, 54);
            this.checkEdit_EventTest_AllowUnknownNetworkType.Name = "checkEdit_EventTest_AllowUnknownNetworkType";
            this.checkEdit_EventTest_AllowUnknownNetworkType.Properties.Caption = "Allow unknown GSM network type (AI devices only)";
            this.checkEdit_EventTest_AllowUnknownNetworkType.Size = new System.Drawing.Size(268, 19);
            this.checkEdit_EventTest_AllowUnknownNetworkType.StyleController = this.layoutControl_EventTest;
            this.checkEdit_EventTest_AllowUnknownNetworkType.TabIndex = 15;
            // 
            // textEdit_EventTest_KeepAlive
            // 
            this.textEdit_EventTest_KeepAlive.Location = new System.Drawing.Point(399, 123);
            this.textEdit_EventTest_KeepAlive.Name = "textEdit_EventTest_KeepAlive";
            this.textEdit_EventTest_KeepAlive.Properties.Mask.EditMask = "d";
            this.textEdit_EventTest_KeepAlive.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_EventTest_KeepAlive.Size = new System.Drawing.Size(54, 20);
            this.textEdit_EventTest_KeepAlive.StyleController = this.layoutControl_EventTest;
            this.textEdit_EventTest_KeepAlive.TabIndex = 14;
            // 
            // checkEdit_EventTest_AllowPrintingLabels
            // 
            this.checkEdit_EventTest_AllowPrintingLabels.AutoSizeInLayoutControl = true;
            this.checkEdit_EventTest_AllowPrintingLabels.Location = new System.Drawing.Point(7, 123);
            this.checkEdit_EventTest_AllowPrintingLabels.Name = "checkEdit_EventTest_AllowPrintingLabels";
            this.checkEdit_EventTest_AllowPrintingLabels.Properties.Caption = "Allow printing labels (X2 Only - Firmware:  21.6 or higher)";
            this.checkEdit_EventTest_AllowPrintingLabels.Size = new System.Drawing.Size(296, 19);
            this.checkEdit_EventTest_AllowPrintingLabels.StyleController = this.layoutControl_EventTest;
            this.checkEdit_EventTest_AllowPrintingLabels.TabIndex = 13;
            // 
            // checkEdit_EventTest_ValidateGpsConnected
            // 
            this.checkEdit_EventTest_ValidateGpsConnected.AutoSizeInLayoutControl = true;
            this.checkEdit_EventTest_ValidateGpsConnected.Location = new System.Drawing.Point(7, 77);
            this.checkEdit_EventTest_ValidateGpsConnected.Name = "checkEdit_EventTest_ValidateGpsConnected";
            this.checkEdit_EventTest_ValidateGpsConnected.Properties.Caption = "Validate GPS connection in events";
            this.checkEdit_EventTest_ValidateGpsConnected.Size = new System.Drawing.Size(184, 19);
            this.checkEdit_EventTest_ValidateGpsConnected.StyleController = this.layoutControl_EventTest;
            this.checkEdit_EventTest_ValidateGpsConnected.TabIndex = 12;
            // 
            // checkEdit_EventTest_ValidateShockEventsNumber
            // 
            this.checkEdit_EventTest_ValidateShockEventsNumber.AutoSizeInLayoutControl = true;
            this.checkEdit_EventTest_ValidateShockEventsNumber.Location = new System.Drawing.Point(7, 31);
            this.checkEdit_EventTest_ValidateShockEventsNumber.Name = "checkEdit_EventTest_ValidateShockEventsNumber";
            this.checkEdit_EventTest_ValidateShockEventsNumber.Properties.Caption = "Validate the number of shock events";
            this.checkEdit_EventTest_ValidateShockEventsNumber.Size = new System.Drawing.Size(197, 19);
            this.checkEdit_EventTest_ValidateShockEventsNumber.StyleController = this.layoutControl_EventTest;
            this.checkEdit_EventTest_ValidateShockEventsNumber.TabIndex = 11;
            // 
            // checkEdit_EventTest_RemoveEventsFolder
            // 
            this.checkEdit_EventTest_RemoveEventsFolder.AutoSizeInLayoutControl = true;
            this.checkEdit_EventTest_RemoveEventsFolder.Location = new System.Drawing.Point(7, 100);
            this.checkEdit_EventTest_RemoveEventsFolder.Name = "checkEdit_EventTest_RemoveEventsFolder";
            this.checkEdit_EventTest_RemoveEventsFolder.Properties.Caption = "Delete Events Folder when form is closed";
            this.checkEdit_EventTest_RemoveEventsFolder.Size = new System.Drawing.Size(219, 19);
            this.checkEdit_EventTest_RemoveEventsFolder.StyleController = this.layoutControl_EventTest;
            this.checkEdit_EventTest_RemoveEventsFolder.TabIndex = 10;
            // 
            // btnSaveEventTest
            // 
            this.btnSaveEventTest.Location = new System.Drawing.Point(7, 147);
            this.btnSaveEventTest.Name = "btnSaveEventTest";
            this.btnSaveEventTest.Size = new System.Drawing.Size(146, 31);
            this.btnSaveEventTest.StyleController = this.layoutControl_EventTest;
            this.btnSaveEventTest.TabIndex = 9;
            this.btnSaveEventTest.Text = "Save Settings";
            // 
            // textEdit_EventTest_ListenIP
            // 
            this.textEdit_EventTest_ListenIP.Location = new System.Drawing.Point(147, 7);
            this.textEdit_EventTest_ListenIP.Name = "textEdit_EventTest_ListenIP";
            this.textEdit_EventTest_ListenIP.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(" +
    "25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.textEdit_EventTest_ListenIP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_EventTest_ListenIP.Size = new System.Drawing.Size(156, 20);
            this.textEdit_EventTest_ListenIP.StyleController = this.layoutControl_EventTest;
            this.textEdit_EventTest_ListenIP.TabIndex = 4;
            // 
            // layoutControlGroup_EventTest
            // 
            this.layoutControlGroup_EventTest.CustomizationFormText = "layoutControlGroup_EventTest";
            this.layoutControlGroup_EventTest.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_EventTest.GroupBordersVisible = false;
            this.layoutControlGroup_EventTest.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.emptySpaceItem2,
            this.layoutControlItem15,
            this.layoutControlItem_EventTest_RemoveEventsFolder,
            this.layoutControlItem_EventTest_ValidateShockEventsNumber,
            this.layoutControlItem_EventTest_ValidateGpsConnected,
            this.layoutControlItem_EventTest_AllowPrintingLabels,
            this.layoutControlItem_EventTest_KeepAlive,
            this.emptySpaceItem_EventTest_KeepAlive,
            this.layoutControlItem_EventTest_AllowUnknownNetworkType});
            this.layoutControlGroup_EventTest.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_EventTest.Name = "layoutControlGroup_EventTest";
            this.layoutControlGroup_EventTest.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_EventTest.Size = new System.Drawing.Size(958, 547);
            this.layoutControlGroup_EventTest.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit_EventTest_ListenIP;
            this.layoutControlItem14.CustomizationFormText = "Waiting connections using IP";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Waiting connections using IP";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(137, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(300, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(648, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnSaveEventTest;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(948, 397);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem_EventTest_RemoveEventsFolder
            // 
            this.layoutControlItem_EventTest_RemoveEventsFolder.Control = this.checkEdit_EventTest_RemoveEventsFolder;
            this.layoutControlItem_EventTest_RemoveEventsFolder.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem_EventTest_RemoveEventsFolder.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItem_EventTest_RemoveEventsFolder.Name = "layoutControlItem_EventTest_RemoveEventsFolder";
            this.layoutControlItem_EventTest_RemoveEventsFolder.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem_EventTest_RemoveEventsFolder.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_EventTest_RemoveEventsFolder.TextVisible = false;
            // 
            // layoutControlItem_EventTest_ValidateShockEventsNumber
            // 
            this.layoutControlItem_EventTest_ValidateShockEventsNumber.Control = this.checkEdit_EventTest_ValidateShockEventsNumber;
            this.layoutControlItem_EventTest_ValidateShockEventsNumber.CustomizationFormText = "layoutControlItem_EventTest_ValidateShockEventsNumber";
            this.layoutControlItem_EventTest_ValidateShockEventsNumber.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_EventTest_ValidateShockEventsNumber.Name = "layoutControlItem_EventTest_ValidateShockEventsNumber";
            this.layoutControlItem_EventTest_ValidateShockEventsNumber.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem_EventTest_ValidateShockEventsNumber.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_EventTest_ValidateShockEventsNumber.TextVisible = false;
            // 
            // layoutControlItem_EventTest_ValidateGpsConnected
            // 
            this.layoutControlItem_EventTest_ValidateGpsConnected.Control = this.checkEdit_EventTest_ValidateGpsConnected;
            this.layoutControlItem_EventTest_ValidateGpsConnected.CustomizationFormText = "layoutControlItem_EventTest_ValidateGpsConnected";
            this.layoutControlItem_EventTest_ValidateGpsConnected.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem_EventTest_ValidateGpsConnected.Name = "layoutControlItem_EventTest_ValidateGpsConnected";
            this.layoutControlItem_EventTest_ValidateGpsConnected.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem_EventTest_ValidateGpsConnected.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_EventTest_ValidateGpsConnected.TextVisible = false;
            // 
            // layoutControlItem_EventTest_AllowPrintingLabels
            // 
            this.layoutControlItem_EventTest_AllowPrintingLabels.Control = this.checkEdit_EventTest_AllowPrintingLabels;
            this.layoutControlItem_EventTest_AllowPrintingLabels.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem_EventTest_AllowPrintingLabels.Name = "layoutControlItem_EventTest_AllowPrintingLabels";
            this.layoutControlItem_EventTest_AllowPrintingLabels.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem_EventTest_AllowPrintingLabels.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_EventTest_AllowPrintingLabels.TextVisible = false;
            // 
            // layoutControlItem_EventTest_KeepAlive
            // 
            this.layoutControlItem_EventTest_KeepAlive.Control = this.textEdit_EventTest_KeepAlive;
            this.layoutControlItem_EventTest_KeepAlive.Location = new System.Drawing.Point(300, 116);
            this.layoutControlItem_EventTest_KeepAlive.MaxSize = new System.Drawing.Size(150, 24);
            this.layoutControlItem_EventTest_KeepAlive.MinSize = new System.Drawing.Size(150, 24);
            this.layoutControlItem_EventTest_KeepAlive.Name = "layoutControlItem_EventTest_KeepAlive";
            this.layoutControlItem_EventTest_KeepAlive.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem_EventTest_KeepAlive.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_EventTest_KeepAlive.Text = "Close device after";
            this.layoutControlItem_EventTest_KeepAlive.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_EventTest_KeepAlive.TextSize = new System.Drawing.Size(87, 13);
            this.layoutControlItem_EventTest_KeepAlive.TextToControlDistance = 5;
            // 
            // emptySpaceItem_EventTest_KeepAlive
            // 
            this.emptySpaceItem_EventTest_KeepAlive.AllowHotTrack = false;
            this.emptySpaceItem_EventTest_KeepAlive.Location = new System.Drawing.Point(450, 116);
            this.emptySpaceItem_EventTest_KeepAlive.Name = "emptySpaceItem_EventTest_KeepAlive";
            this.emptySpaceItem_EventTest_KeepAlive.Size = new System.Drawing.Size(498, 24);
            this.emptySpaceItem_EventTest_KeepAlive.Text = "seconds";
            this.emptySpaceItem_EventTest_KeepAlive.TextSize = new System.Drawing.Size(137, 0);
            this.emptySpaceItem_EventTest_KeepAlive.TextVisible = true;
            // 
            // layoutControlItem_EventTest_AllowUnknownNetworkType
            // 
            this.layoutControlItem_EventTest_AllowUnknownNetworkType.Control = this.checkEdit_EventTest_AllowUnknownNetworkType;
            this.layoutControlItem_EventTest_AllowUnknownNetworkType.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem_EventTest_AllowUnknownNetworkType.Name = "layoutControlItem_EventTest_AllowUnknownNetworkType";
            this.layoutControlItem_EventTest_AllowUnknownNetworkType.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem_EventTest_AllowUnknownNetworkType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_EventTest_AllowUnknownNetworkType.TextVisible = false;
            // 
            // xtraTabPage_Printer_Settings
            // 
            this.xtraTabPage_Printer_Settings.Controls.Add(this.uSettingsLabel);
            this.xtraTabPage_Printer_Settings.Name = "xtraTabPage_Printer_Settings";
            this.xtraTabPage_Printer_Settings.Size = new System.Drawing.Size(958, 547);
            this.xtraTabPage_Printer_Settings.Text = "Print Labels";
            // 
            // uSettingsLabel
            // 
            this.uSettingsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsLabel.Location = new System.Drawing.Point(0, 0);
            this.uSettingsLabel.Name = "uSettingsLabel";
            this.uSettingsLabel.Size = new System.Drawing.Size(958, 547);
            this.uSettingsLabel.TabIndex = 0;
            // 
            // xtraTabPage_DriverKey
            // 
            this.xtraTabPage_DriverKey.Controls.Add(this.uSettingsDriverKey);
            this.xtraTabPage_DriverKey.Name = "xtraTabPage_DriverKey";
            this.xtraTabPage_DriverKey.Size = new System.Drawing.Size(958, 547);
            this.xtraTabPage_DriverKey.Text = "Driver ID";
            // 
            // uSettingsDriverKey
            // 
            this.uSettingsDriverKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsDriverKey.Location = new System.Drawing.Point(0, 0);
            this.uSettingsDriverKey.Name = "uSettingsDriverKey";
            this.uSettingsDriverKey.Size = new System.Drawing.Size(958, 547);
            this.uSettingsDriverKey.TabIndex = 0;
            // 
            // xtraTabPage_Gsm
            // 
            this.xtraTabPage_Gsm.Controls.Add(this.uSettingsGsm);
            this.xtraTabPage_Gsm.Name = "xtraTabPage_Gsm";
            this.xtraTabPage_Gsm.Size = new System.Drawing.Size(958, 547);
            this.xtraTabPage_Gsm.Text = "Gsm Settings";
            // 
            // uSettingsGsm
            // 
            this.uSettingsGsm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsGsm.Location = new System.Drawing.Point(0, 0);
            this.uSettingsGsm.Name = "uSettingsGsm";
            this.uSettingsGsm.Size = new System.Drawing.Size(958, 547);
            this.uSettingsGsm.TabIndex = 0;
            // 
            // xtraTabPage_Factory
            // 
            this.xtraTabPage_Factory.Controls.Add(this.layoutControl_FactoryCode);
            this.xtraTabPage_Factory.Name = "xtraTabPage_Factory";
            this.xtraTabPage_Factory.Size = new System.Drawing.Size(958, 547);
            this.xtraTabPage_Factory.Text = "Factory IDs";
            // 
            // layoutControl_FactoryCode
            // 
            this.layoutControl_FactoryCode.Controls.Add(this.btnSaveFactory);
            this.layoutControl_FactoryCode.Controls.Add(this.textEdit_StationID);
            this.layoutControl_FactoryCode.Controls.Add(this.textEdit_ProgrammerID);
            this.layoutControl_FactoryCode.Controls.Add(this.textEdit_FactoryID);
            this.layoutControl_FactoryCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_FactoryCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_FactoryCode.Name = "layoutControl_FactoryCode";
            this.layoutControl_FactoryCode.Root = this.layoutControlGroup_FactoryCode;
            this.layoutControl_FactoryCode.Size = new System.Drawing.Size(958, 547);
            this.layoutControl_FactoryCode.TabIndex = 0;
            this.layoutControl_FactoryCode.Text = "layoutControl1";
            // 
            // btnSaveFactory
            // 
            this.btnSaveFactory.Location = new System.Drawing.Point(7, 79);
            this.btnSaveFactory.Name = "btnSaveFactory";
            this.btnSaveFactory.Size = new System.Drawing.Size(146, 31);
            this.btnSaveFactory.StyleController = this.layoutControl_FactoryCode;
            this.btnSaveFactory.TabIndex = 7;
            this.btnSaveFactory.Text = "Save Settings";
            // 
            // textEdit_StationID
            // 
            this.textEdit_StationID.Location = new System.Drawing.Point(82, 31);
            this.textEdit_StationID.Name = "textEdit_StationID";
            this.textEdit_StationID.Size = new System.Drawing.Size(171, 20);
            this.textEdit_StationID.StyleController = this.layoutControl_FactoryCode;
            this.textEdit_StationID.TabIndex = 6;
            // 
            // textEdit_ProgrammerID
            // 
            this.textEdit_ProgrammerID.Location = new System.Drawing.Point(82, 55);
            this.textEdit_ProgrammerID.Name = "textEdit_ProgrammerID";
            this.textEdit_ProgrammerID.Size = new System.Drawing.Size(171, 20);
            this.textEdit_ProgrammerID.StyleController = this.layoutControl_FactoryCode;
            this.textEdit_ProgrammerID.TabIndex = 5;
            // 
            // textEdit_FactoryID
            // 
            this.textEdit_FactoryID.Location = new System.Drawing.Point(82, 7);
            this.textEdit_FactoryID.Name = "textEdit_FactoryID";
            this.textEdit_FactoryID.Size = new System.Drawing.Size(171, 20);
            this.textEdit_FactoryID.StyleController = this.layoutControl_FactoryCode;
            this.textEdit_FactoryID.TabIndex = 4;
            // 
            // layoutControlGroup_FactoryCode
            // 
            this.layoutControlGroup_FactoryCode.CustomizationFormText = "layoutControlGroup_FactoryCode";
            this.layoutControlGroup_FactoryCode.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_FactoryCode.GroupBordersVisible = false;
            this.layoutControlGroup_FactoryCode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem3});
            this.layoutControlGroup_FactoryCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_FactoryCode.Name = "layoutControlGroup_FactoryCode";
            this.layoutControlGroup_FactoryCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_FactoryCode.Size = new System.Drawing.Size(958, 547);
            this.layoutControlGroup_FactoryCode.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_FactoryID;
            this.layoutControlItem1.CustomizationFormText = "Factory Code";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Factory ID";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_ProgrammerID;
            this.layoutControlItem2.CustomizationFormText = "Board Code";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Programmer ID";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnSaveFactory;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(948, 465);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_StationID;
            this.layoutControlItem3.CustomizationFormText = "Station Code";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Station ID";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 13);
            // 
            // xtraTabPage_AdminCenter
            // 
            this.xtraTabPage_AdminCenter.Controls.Add(this.layoutControl__AdminCenter);
            this.xtraTabPage_AdminCenter.Name = "xtraTabPage_AdminCenter";
            this.xtraTabPage_AdminCenter.Size = new System.Drawing.Size(958, 547);
            this.xtraTabPage_AdminCenter.Text = "Admin Center";
            // 
            // layoutControl__AdminCenter
            // 
            this.layoutControl__AdminCenter.Controls.Add(this.checkEdit_UseMySql);
            this.layoutControl__AdminCenter.Controls.Add(this.btnSaveConnection_MySql);
            this.layoutControl__AdminCenter.Controls.Add(this.btnTestConnection_MySql);
            this.layoutControl__AdminCenter.Controls.Add(this.textEdit_Database_MySql);
            this.layoutControl__AdminCenter.Controls.Add(this.textEdit_Password_MySql);
            this.layoutControl__AdminCenter.Controls.Add(this.textEdit_User_MySql);
            this.layoutControl__AdminCenter.Controls.Add(this.textEdit_Port_MySql);
            this.layoutControl__AdminCenter.Controls.Add(this.textEdit_Host_MySql);
            this.layoutControl__AdminCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl__AdminCenter.Location = new System.Drawing.Point(0, 0);
            this.layoutControl__AdminCenter.Name = "layoutControl__AdminCenter";
            this.layoutControl__AdminCenter.Root = this.layoutControlGroup__AdminCenter;
            this.layoutControl__AdminCenter.Size = new System.Drawing.Size(958, 547);
            this.layoutControl__AdminCenter.TabIndex = 0;
            this.layoutControl__AdminCenter.Text = "layoutControl1";
            // 
            // checkEdit_UseMySql
            // 
            this.checkEdit_UseMySql.AutoSizeInLayoutControl = true;
            this.checkEdit_UseMySql.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_UseMySql.Name = "checkEdit_UseMySql";
            this.checkEdit_UseMySql.Properties.Caption = "Use MySql connection (If no, SyveLor will use APIs for connecting to server" +
    " - recommended)";
            this.checkEdit_UseMySql.Size = new System.Drawing.Size(485, 19);
            this.checkEdit_UseMySql.StyleController = this.layoutControl__AdminCenter;
            this.checkEdit_UseMySql.TabIndex = 12;
            // 
            // btnSaveConnection_MySql
            // 
            this.btnSaveConnection_MySql.Location = new System.Drawing.Point(157, 150);
            this.btnSaveConnection_MySql.Name = "btnSaveConnection_MySql";
            this.btnSaveConnection_MySql.Size = new System.Drawing.Size(146, 31);
            this.btnSaveConnection_MySql.StyleController = this.layoutControl__AdminCenter;
            this.btnSaveConnection_MySql.TabIndex = 11;
            this.btnSaveConnection_MySql.Text = "Save connection";
            // 
            // btnTestConnection_MySql
            // 
            this.btnTestConnection_MySql.Location = new System.Drawing.Point(7, 150);
            this.btnTestConnection_MySql.Name = "btnTestConnection_MySql";
            this.btnTestConnection_MySql.Size = new System.Drawing.Size(146, 31);
            this.btnTestConnection_MySql.StyleController = this.layoutControl__AdminCenter;
            this.btnTestConnection_MySql.TabIndex = 10;
            this.btnTestConnection_MySql.Text = "Test connection";
            // 
            // textEdit_Database_MySql
            // 
            this.textEdit_Database_MySql.Location = new System.Drawing.Point(87, 126);
            this.textEdit_Database_MySql.Name = "textEdit_Database_MySql";
            this.textEdit_Database_MySql.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Database_MySql.StyleController = this.layoutControl__AdminCenter;
            this.textEdit_Database_MySql.TabIndex = 9;
            // 
            // textEdit_Password_MySql
            // 
            this.textEdit_Password_MySql.Location = new System.Drawing.Point(87, 102);
            this.textEdit_Password_MySql.Name = "textEdit_Password_MySql";
            this.textEdit_Password_MySql.Properties.PasswordChar = '*';
            this.textEdit_Password_MySql.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Password_MySql.StyleController = this.layoutControl__AdminCenter;
            this.textEdit_Password_MySql.TabIndex = 8;
            // 
            // textEdit_User_MySql
            // 
            this.textEdit_User_MySql.Location = new System.Drawing.Point(87, 78);
            this.textEdit_User_MySql.Name = "textEdit_User_MySql";
            this.textEdit_User_MySql.Size = new System.Drawing.Size(166, 20);
            this.textEdit_User_MySql.StyleController = this.layoutControl__AdminCenter;
            this.textEdit_User_MySql.TabIndex = 7;
            // 
            // textEdit_Port_MySql
            // 
            this.textEdit_Port_MySql.Location = new System.Drawing.Point(87, 54);
            this.textEdit_Port_MySql.Name = "textEdit_Port_MySql";
            this.textEdit_Port_MySql.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Port_MySql.StyleController = this.layoutControl__AdminCenter;
            this.textEdit_Port_MySql.TabIndex = 6;
            // 
            // textEdit_Host_MySql
            // 
            this.textEdit_Host_MySql.Location = new System.Drawing.Point(87, 30);
            this.textEdit_Host_MySql.Name = "textEdit_Host_MySql";
            this.textEdit_Host_MySql.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Host_MySql.StyleController = this.layoutControl__AdminCenter;
            this.textEdit_Host_MySql.TabIndex = 5;
            // 
            // layoutControlGroup__AdminCenter
            // 
            this.layoutControlGroup__AdminCenter.CustomizationFormText = "layoutControlGroup__AdminCenter";
            this.layoutControlGroup__AdminCenter.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup__AdminCenter.GroupBordersVisible = false;
            this.layoutControlGroup__AdminCenter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem4});
            this.layoutControlGroup__AdminCenter.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup__AdminCenter.Name = "layoutControlGroup__AdminCenter";
            this.layoutControlGroup__AdminCenter.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup__AdminCenter.Size = new System.Drawing.Size(958, 547);
            this.layoutControlGroup__AdminCenter.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_Host_MySql;
            this.layoutControlItem7.CustomizationFormText = "MySql host";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "MySql host";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit_Port_MySql;
            this.layoutControlItem8.CustomizationFormText = "MySql port";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "MySql port";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit_User_MySql;
            this.layoutControlItem9.CustomizationFormText = "MySql user";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "MySql user";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit_Password_MySql;
            this.layoutControlItem10.CustomizationFormText = "MySql password";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "MySql password";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_Database_MySql;
            this.layoutControlItem11.CustomizationFormText = "MySql database";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "MySql database";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnTestConnection_MySql;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(150, 394);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnSaveConnection_MySql;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(150, 143);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(798, 394);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEdit_UseMySql;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // xtraTabPage_Passwords
            // 
            this.xtraTabPage_Passwords.Controls.Add(this.layoutControl_Passwords);
            this.xtraTabPage_Passwords.Name = "xtraTabPage_Passwords";
            this.xtraTabPage_Passwords.Size = new System.Drawing.Size(958, 547);
            this.xtraTabPage_Passwords.Text = "Passwords";
            // 
            // layoutControl_Passwords
            // 
            this.layoutControl_Passwords.Controls.Add(this.btnSavePasswords);
            this.layoutControl_Passwords.Controls.Add(this.checkEdit_Passwords_Enabled);
            this.layoutControl_Passwords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Passwords.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Passwords.Name = "layoutControl_Passwords";
            this.layoutControl_Passwords.Root = this.layoutControlGroup_Passwords;
            this.layoutControl_Passwords.Size = new System.Drawing.Size(958, 547);
            this.layoutControl_Passwords.TabIndex = 0;
            this.layoutControl_Passwords.Text = "layoutControl1";
            // 
            // btnSavePasswords
            // 
            this.btnSavePasswords.Location = new System.Drawing.Point(7, 30);
            this.btnSavePasswords.Name = "btnSavePasswords";
            this.btnSavePasswords.Size = new System.Drawing.Size(146, 31);
            this.btnSavePasswords.StyleController = this.layoutControl_Passwords;
            this.btnSavePasswords.TabIndex = 5;
            this.btnSavePasswords.Text = "Save Settings";
            // 
            // checkEdit_Passwords_Enabled
            // 
            this.checkEdit_Passwords_Enabled.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_Passwords_Enabled.Name = "checkEdit_Passwords_Enabled";
            this.checkEdit_Passwords_Enabled.Properties.Caption = "Enable passwords";
            this.checkEdit_Passwords_Enabled.Size = new System.Drawing.Size(944, 19);
            this.checkEdit_Passwords_Enabled.StyleController = this.layoutControl_Passwords;
            this.checkEdit_Passwords_Enabled.TabIndex = 4;
            // 
            // layoutControlGroup_Passwords
            // 
            this.layoutControlGroup_Passwords.CustomizationFormText = "layoutControlGroup_Passwords";
            this.layoutControlGroup_Passwords.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Passwords.GroupBordersVisible = false;
            this.layoutControlGroup_Passwords.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem26});
            this.layoutControlGroup_Passwords.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Passwords.Name = "layoutControlGroup_Passwords";
            this.layoutControlGroup_Passwords.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Passwords.Size = new System.Drawing.Size(958, 547);
            this.layoutControlGroup_Passwords.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.checkEdit_Passwords_Enabled;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btnSavePasswords;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(948, 514);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 611);
            this.Controls.Add(this.xtraTabControl_Settings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Settings)).EndInit();
            this.xtraTabControl_Settings.ResumeLayout(false);
            this.xtraTabPage_BarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_BarCode)).EndInit();
            this.layoutControl_BarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarCode_UseCommPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarCode_UseHumanInterface.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_Handshake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_StopBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_Parity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_DataBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_BitsPerSecond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBarCode_PortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_BarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            this.xtraTabPage_Install.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Install)).EndInit();
            this.layoutControl_Install.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SkipAospX3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseProgrammerX3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FormatSdCardTimeoutX3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FormatSdCardTimeoutX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SleepAfterIgnitionOffX3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SleepBeforeIgnitionOffX3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FormatSdCardX3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WriteInternalLogX3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPortX3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPortProgrammerX3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ValidateIOPortsX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DeviceConfigMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FormatSdCardX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WriteInternalLogX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPortX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPortProgrammerX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeviceServerIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Config_ValidateGpsConnectedX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CommPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Config_ListenIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubnetMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeviceIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Install)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SubnetMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPortX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceServerIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ListenIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPortProgrammerX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_CommPortX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_CommPortProgrammerX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPortX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_CommPortX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WriteInternalLogX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FormatSdCardX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceConfigMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValidateIOPortsX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Config_DefaultDeviceSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPortProgrammerX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_CommPortProgrammerX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CommPortX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_CommPortX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WriteInternalLogX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FormatSdCardX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Config_ValidateGpsConnectedX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SleepBeforeIgnitionOffX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_SleepBeforeIgnitionOffX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SleepAfterIgnitionOffX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_SleepAfterIgnitionOffX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FormatSdCardTimeoutX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FormatSdCardTimeoutX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UseProgrammerX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SkipAospX3)).EndInit();
            this.xtraTabPage_EventTest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_EventTest)).EndInit();
            this.layoutControl_EventTest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EventTest_AllowUnknownNetworkType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EventTest_KeepAlive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EventTest_AllowPrintingLabels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EventTest_ValidateGpsConnected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EventTest_ValidateShockEventsNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EventTest_RemoveEventsFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EventTest_ListenIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_EventTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_RemoveEventsFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_ValidateShockEventsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_ValidateGpsConnected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_AllowPrintingLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_KeepAlive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_EventTest_KeepAlive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventTest_AllowUnknownNetworkType)).EndInit();
            this.xtraTabPage_Printer_Settings.ResumeLayout(false);
            this.xtraTabPage_DriverKey.ResumeLayout(false);
            this.xtraTabPage_Gsm.ResumeLayout(false);
            this.xtraTabPage_Factory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_FactoryCode)).EndInit();
            this.layoutControl_FactoryCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProgrammerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_FactoryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.xtraTabPage_AdminCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl__AdminCenter)).EndInit();
            this.layoutControl__AdminCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseMySql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Database_MySql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password_MySql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_User_MySql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Port_MySql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Host_MySql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup__AdminCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.xtraTabPage_Passwords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Passwords)).EndInit();
            this.layoutControl_Passwords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Passwords_Enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Passwords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Settings;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Install;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_EventTest;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Printer_Settings;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_DriverKey;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Install;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CommPort;
        private DevExpress.XtraEditors.TextEdit textEdit_Config_ListenIP;
        private DevExpress.XtraEditors.TextEdit textEdit_SubnetMask;
        private DevExpress.XtraEditors.TextEdit textEdit_DeviceIP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Install;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeviceIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SubnetMask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CommPortX1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeviceServerIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ListenIP;
        private DevExpress.XtraEditors.SimpleButton btnSaveInstall;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Config_ValidateGpsConnectedX2;
        private DevExpress.XtraEditors.TextEdit textEdit_DeviceServerIP;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CommPortProgrammerX2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CommPortX2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CommPortProgrammerX2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_FormatSdCardX2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WriteInternalLogX2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_CommPortX1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_CommPortProgrammerX2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CommPortX2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_CommPortX2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_WriteInternalLogX2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FormatSdCardX2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_DeviceConfigMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeviceConfigMode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ValidateIOPortsX2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ValidateIOPortsX2;
        private DevExpress.XtraEditors.SimpleButton btnViewModifyDefaultDeviceSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Config_DefaultDeviceSettings;
        private DevExpress.XtraEditors.CheckEdit checkEdit_FormatSdCardX3;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WriteInternalLogX3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CommPortX3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CommPortProgrammerX3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CommPortProgrammerX3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_CommPortProgrammerX3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CommPortX3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_CommPortX3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_WriteInternalLogX3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FormatSdCardX3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Config_ValidateGpsConnectedX2;
        private DevExpress.XtraEditors.TextEdit textEdit_SleepBeforeIgnitionOffX3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SleepBeforeIgnitionOffX3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_SleepBeforeIgnitionOffX3;
        private DevExpress.XtraEditors.TextEdit textEdit_SleepAfterIgnitionOffX3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SleepAfterIgnitionOffX3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_SleepAfterIgnitionOffX3;
        private DevExpress.XtraEditors.TextEdit textEdit_FormatSdCardTimeoutX2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FormatSdCardTimeoutX2;
        private DevExpress.XtraEditors.TextEdit textEdit_FormatSdCardTimeoutX3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FormatSdCardTimeoutX3;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseProgrammerX3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_UseProgrammerX3;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SkipAospX3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SkipAospX3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_BarCode;
        private DevExpress.XtraLayout.LayoutControl layoutControl_BarCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_BarCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BarCode_UseCommPort;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BarCode_UseHumanInterface;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBarCode_Handshake;
        private DevExpress.XtraEditors.SimpleButton btnSaveBarCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBarCode_StopBits;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBarCode_Parity;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBarCode_DataBits;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBarCode_BitsPerSecond;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBarCode_PortName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControl layoutControl_EventTest;
        private DevExpress.XtraEditors.TextEdit textEdit_EventTest_ListenIP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_EventTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnSaveEventTest;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EventTest_RemoveEventsFolder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventTest_RemoveEventsFolder;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EventTest_ValidateShockEventsNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventTest_ValidateShockEventsNumber;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EventTest_ValidateGpsConnected;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventTest_ValidateGpsConnected;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EventTest_AllowPrintingLabels;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventTest_AllowPrintingLabels;
        private DevExpress.XtraEditors.TextEdit textEdit_EventTest_KeepAlive;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventTest_KeepAlive;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_EventTest_KeepAlive;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EventTest_AllowUnknownNetworkType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventTest_AllowUnknownNetworkType;
        private UCSettingsDriverKey uSettingsDriverKey;
        private UCSettingsLabel uSettingsLabel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Factory;
        private DevExpress.XtraLayout.LayoutControl layoutControl_FactoryCode;
        private DevExpress.XtraEditors.TextEdit textEdit_StationID;
        private DevExpress.XtraEditors.TextEdit textEdit_ProgrammerID;
        private DevExpress.XtraEditors.TextEdit textEdit_FactoryID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_FactoryCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnSaveFactory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_AdminCenter;
        private DevExpress.XtraLayout.LayoutControl layoutControl__AdminCenter;
        private DevExpress.XtraEditors.TextEdit textEdit_Database_MySql;
        private DevExpress.XtraEditors.TextEdit textEdit_Password_MySql;
        private DevExpress.XtraEditors.TextEdit textEdit_User_MySql;
        private DevExpress.XtraEditors.TextEdit textEdit_Port_MySql;
        private DevExpress.XtraEditors.TextEdit textEdit_Host_MySql;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup__AdminCenter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnSaveConnection_MySql;
        private DevExpress.XtraEditors.SimpleButton btnTestConnection_MySql;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseMySql;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Gsm;
        private UCSettingsGsm uSettingsGsm;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Passwords;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Passwords;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Passwords_Enabled;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Passwords;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton btnSavePasswords;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
    }
}
