namespace quabeNor.DeviceConfigX2
{
    partial class FormDeviceConfigX2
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceConfigX2));
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.btnShowHideZoom = new DevExpress.XtraEditors.SimpleButton();
            this.lblDeviceConnected = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pageDeviceConfig = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_DeviceConfig = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditInternalLog = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup_DeviceConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_InternalLog = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageCam0 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlCam0 = new DevExpress.XtraLayout.LayoutControl();
            this.ZoomCam0 = new quabeNor.DeviceInstallX2.UCLensFocusZoomX2();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PlayerCam0 = new PlayerStreamX2();
            this.layoutControlGroupCam0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCam0 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ZoomCam0 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageCam1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlCam1 = new DevExpress.XtraLayout.LayoutControl();
            this.ZoomCam1 = new quabeNor.DeviceInstallX2.UCLensFocusZoomX2();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PlayerCam1 = new PlayerStreamX2();
            this.layoutControlGroupCam1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCam1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ZoomCam1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageBothCameras = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlCamBoth = new DevExpress.XtraLayout.LayoutControl();
            this.ZoomCamBoth = new quabeNor.DeviceInstallX2.UCLensFocusZoomX2();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.PlayerCamBoth = new PlayerStreamX2();
            this.layoutControlGroupCamBoth = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCamBoth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ZoomCamBoth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblControlPortX2 = new DevExpress.XtraEditors.LabelControl();
            this.lblUploadingData = new DevExpress.XtraEditors.LabelControl();
            this.btnLensFocusNotOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnLensFocusOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnStartConfiguration = new DevExpress.XtraEditors.SimpleButton();
            this.lblControlPortProgrammer = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEdit_More = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblDevice = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_More = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_StartConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LensFocusOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LensFocusNotOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_UploadingData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DeviceConnected = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ShowZoom = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.pageDeviceConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_DeviceConfig)).BeginInit();
            this.layoutControl_DeviceConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInternalLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_DeviceConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_InternalLog)).BeginInit();
            this.pageCam0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCam0)).BeginInit();
            this.layoutControlCam0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCam0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCam0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ZoomCam0)).BeginInit();
            this.pageCam1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCam1)).BeginInit();
            this.layoutControlCam1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ZoomCam1)).BeginInit();
            this.pageBothCameras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCamBoth)).BeginInit();
            this.layoutControlCamBoth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCamBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCamBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ZoomCamBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_More.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_More)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_StartConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LensFocusOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LensFocusNotOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UploadingData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceConnected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnShowHideZoom);
            this.layoutControlMain.Controls.Add(this.lblDeviceConnected);
            this.layoutControlMain.Controls.Add(this.xtraTabControl);
            this.layoutControlMain.Controls.Add(this.lblControlPortX2);
            this.layoutControlMain.Controls.Add(this.lblUploadingData);
            this.layoutControlMain.Controls.Add(this.btnLensFocusNotOK);
            this.layoutControlMain.Controls.Add(this.btnLensFocusOK);
            this.layoutControlMain.Controls.Add(this.btnStartConfiguration);
            this.layoutControlMain.Controls.Add(this.lblControlPortProgrammer);
            this.layoutControlMain.Controls.Add(this.hyperLinkEdit_More);
            this.layoutControlMain.Controls.Add(this.lblDevice);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(965, 544);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnShowHideZoom
            // 
            this.btnShowHideZoom.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowHideZoom.Appearance.Options.UseFont = true;
            this.btnShowHideZoom.Location = new System.Drawing.Point(127, 29);
            this.btnShowHideZoom.Name = "btnShowHideZoom";
            this.btnShowHideZoom.Size = new System.Drawing.Size(116, 31);
            this.btnShowHideZoom.StyleController = this.layoutControlMain;
            this.btnShowHideZoom.TabIndex = 34;
            this.btnShowHideZoom.Text = "Show Zoom";
            // 
            // lblDeviceConnected
            // 
            this.lblDeviceConnected.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceConnected.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblDeviceConnected.Location = new System.Drawing.Point(7, 521);
            this.lblDeviceConnected.Name = "lblDeviceConnected";
            this.lblDeviceConnected.Size = new System.Drawing.Size(85, 16);
            this.lblDeviceConnected.StyleController = this.layoutControlMain;
            this.lblDeviceConnected.TabIndex = 19;
            this.lblDeviceConnected.Text = "labelControl1";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl.Location = new System.Drawing.Point(7, 64);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.pageDeviceConfig;
            this.xtraTabControl.Size = new System.Drawing.Size(951, 453);
            this.xtraTabControl.TabIndex = 33;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageDeviceConfig,
            this.pageCam0,
            this.pageCam1,
            this.pageBothCameras});
            // 
            // pageDeviceConfig
            // 
            this.pageDeviceConfig.Controls.Add(this.layoutControl_DeviceConfig);
            this.pageDeviceConfig.Name = "pageDeviceConfig";
            this.pageDeviceConfig.Size = new System.Drawing.Size(945, 419);
            this.pageDeviceConfig.Text = "Device Configuration";
            // 
            // layoutControl_DeviceConfig
            // 
            this.layoutControl_DeviceConfig.Controls.Add(this.memoEditInternalLog);
            this.layoutControl_DeviceConfig.Controls.Add(this.memoEditLog);
            this.layoutControl_DeviceConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_DeviceConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_DeviceConfig.Name = "layoutControl_DeviceConfig";
            this.layoutControl_DeviceConfig.Root = this.layoutControlGroup_DeviceConfig;
            this.layoutControl_DeviceConfig.Size = new System.Drawing.Size(945, 419);
            this.layoutControl_DeviceConfig.TabIndex = 21;
            this.layoutControl_DeviceConfig.Text = "layoutControl1";
            // 
            // memoEditInternalLog
            // 
            this.memoEditInternalLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditInternalLog.Location = new System.Drawing.Point(474, 4);
            this.memoEditInternalLog.Name = "memoEditInternalLog";
            this.memoEditInternalLog.Properties.ReadOnly = true;
            this.memoEditInternalLog.Size = new System.Drawing.Size(467, 411);
            this.memoEditInternalLog.StyleController = this.layoutControl_DeviceConfig;
            this.memoEditInternalLog.TabIndex = 34;
            // 
            // memoEditLog
            // 
            this.memoEditLog.Location = new System.Drawing.Point(4, 4);
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.Size = new System.Drawing.Size(466, 411);
            this.memoEditLog.StyleController = this.layoutControl_DeviceConfig;
            this.memoEditLog.TabIndex = 20;
            // 
            // layoutControlGroup_DeviceConfig
            // 
            this.layoutControlGroup_DeviceConfig.CustomizationFormText = "layoutControlGroup_DeviceConfig";
            this.layoutControlGroup_DeviceConfig.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_DeviceConfig.GroupBordersVisible = false;
            this.layoutControlGroup_DeviceConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem_InternalLog});
            this.layoutControlGroup_DeviceConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_DeviceConfig.Name = "layoutControlGroup_DeviceConfig";
            this.layoutControlGroup_DeviceConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup_DeviceConfig.Size = new System.Drawing.Size(945, 419);
            this.layoutControlGroup_DeviceConfig.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.memoEditLog;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(470, 415);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem_InternalLog
            // 
            this.layoutControlItem_InternalLog.Control = this.memoEditInternalLog;
            this.layoutControlItem_InternalLog.CustomizationFormText = "layoutControlItem_InternalLog";
            this.layoutControlItem_InternalLog.Location = new System.Drawing.Point(470, 0);
            this.layoutControlItem_InternalLog.Name = "layoutControlItem_InternalLog";
            this.layoutControlItem_InternalLog.Size = new System.Drawing.Size(471, 415);
            this.layoutControlItem_InternalLog.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_InternalLog.TextVisible = false;
            this.layoutControlItem_InternalLog.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // pageCam0
            // 
            this.pageCam0.Controls.Add(this.layoutControlCam0);
            this.pageCam0.Name = "pageCam0";
            this.pageCam0.Size = new System.Drawing.Size(945, 419);
            this.pageCam0.Text = "Inside Camera";
            // 
            // layoutControlCam0
            // 
            this.layoutControlCam0.Controls.Add(this.ZoomCam0);
            this.layoutControlCam0.Controls.Add(this.labelControl1);
            this.layoutControlCam0.Controls.Add(this.PlayerCam0);
            this.layoutControlCam0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCam0.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCam0.Name = "layoutControlCam0";
            this.layoutControlCam0.Root = this.layoutControlGroupCam0;
            this.layoutControlCam0.Size = new System.Drawing.Size(945, 419);
            this.layoutControlCam0.TabIndex = 1;
            this.layoutControlCam0.Text = "layoutControl1";
            // 
            // ZoomCam0
            // 
            this.ZoomCam0.Location = new System.Drawing.Point(4, 319);
            this.ZoomCam0.Name = "ZoomCam0";
            this.ZoomCam0.Size = new System.Drawing.Size(626, 96);
            this.ZoomCam0.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(123, 13);
            this.labelControl1.StyleController = this.layoutControlCam0;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Loading...Please wait !";
            // 
            // PlayerCam0
            // 
            this.PlayerCam0.Appearance.BackColor = System.Drawing.Color.Black;
            this.PlayerCam0.Appearance.Options.UseBackColor = true;
            this.PlayerCam0.Location = new System.Drawing.Point(4, 21);
            this.PlayerCam0.Name = "PlayerCam0";
            this.PlayerCam0.Size = new System.Drawing.Size(937, 294);
            this.PlayerCam0.TabIndex = 0;
            // 
            // layoutControlGroupCam0
            // 
            this.layoutControlGroupCam0.CustomizationFormText = "layoutControlGroupCam0";
            this.layoutControlGroupCam0.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCam0.GroupBordersVisible = false;
            this.layoutControlGroupCam0.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItemCam0,
            this.layoutControlItem_ZoomCam0});
            this.layoutControlGroupCam0.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCam0.Name = "layoutControlGroupCam0";
            this.layoutControlGroupCam0.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupCam0.Size = new System.Drawing.Size(945, 419);
            this.layoutControlGroupCam0.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PlayerCam0;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(941, 298);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItemCam0
            // 
            this.layoutControlItemCam0.Control = this.labelControl1;
            this.layoutControlItemCam0.CustomizationFormText = "layoutControlItemCam0";
            this.layoutControlItemCam0.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCam0.Name = "layoutControlItemCam0";
            this.layoutControlItemCam0.Size = new System.Drawing.Size(941, 17);
            this.layoutControlItemCam0.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCam0.TextVisible = false;
            this.layoutControlItemCam0.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_ZoomCam0
            // 
            this.layoutControlItem_ZoomCam0.Control = this.ZoomCam0;
            this.layoutControlItem_ZoomCam0.Location = new System.Drawing.Point(0, 315);
            this.layoutControlItem_ZoomCam0.MaxSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCam0.MinSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCam0.Name = "layoutControlItem_ZoomCam0";
            this.layoutControlItem_ZoomCam0.Size = new System.Drawing.Size(941, 100);
            this.layoutControlItem_ZoomCam0.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ZoomCam0.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ZoomCam0.TextVisible = false;
            // 
            // pageCam1
            // 
            this.pageCam1.Controls.Add(this.layoutControlCam1);
            this.pageCam1.Name = "pageCam1";
            this.pageCam1.Size = new System.Drawing.Size(945, 419);
            this.pageCam1.Text = "Outside Camera";
            // 
            // layoutControlCam1
            // 
            this.layoutControlCam1.Controls.Add(this.ZoomCam1);
            this.layoutControlCam1.Controls.Add(this.labelControl2);
            this.layoutControlCam1.Controls.Add(this.PlayerCam1);
            this.layoutControlCam1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCam1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCam1.Name = "layoutControlCam1";
            this.layoutControlCam1.Root = this.layoutControlGroupCam1;
            this.layoutControlCam1.Size = new System.Drawing.Size(945, 419);
            this.layoutControlCam1.TabIndex = 1;
            this.layoutControlCam1.Text = "layoutControl1";
            // 
            // ZoomCam1
            // 
            this.ZoomCam1.Location = new System.Drawing.Point(4, 319);
            this.ZoomCam1.Name = "ZoomCam1";
            this.ZoomCam1.Size = new System.Drawing.Size(626, 96);
            this.ZoomCam1.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(123, 13);
            this.labelControl2.StyleController = this.layoutControlCam1;
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Loading...Please wait !";
            // 
            // PlayerCam1
            // 
            this.PlayerCam1.Appearance.BackColor = System.Drawing.Color.Black;
            this.PlayerCam1.Appearance.Options.UseBackColor = true;
            this.PlayerCam1.Location = new System.Drawing.Point(4, 21);
            this.PlayerCam1.Name = "PlayerCam1";
            this.PlayerCam1.Size = new System.Drawing.Size(937, 294);
            this.PlayerCam1.TabIndex = 0;
            // 
            // layoutControlGroupCam1
            // 
            this.layoutControlGroupCam1.CustomizationFormText = "layoutControlGroupCam1";
            this.layoutControlGroupCam1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCam1.GroupBordersVisible = false;
            this.layoutControlGroupCam1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItemCam1,
            this.layoutControlItem_ZoomCam1});
            this.layoutControlGroupCam1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCam1.Name = "layoutControlGroupCam1";
            this.layoutControlGroupCam1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupCam1.Size = new System.Drawing.Size(945, 419);
            this.layoutControlGroupCam1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PlayerCam1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(941, 298);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItemCam1
            // 
            this.layoutControlItemCam1.Control = this.labelControl2;
            this.layoutControlItemCam1.CustomizationFormText = "layoutControlItemCam1";
            this.layoutControlItemCam1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCam1.Name = "layoutControlItemCam1";
            this.layoutControlItemCam1.Size = new System.Drawing.Size(941, 17);
            this.layoutControlItemCam1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCam1.TextVisible = false;
            this.layoutControlItemCam1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_ZoomCam1
            // 
            this.layoutControlItem_ZoomCam1.Control = this.ZoomCam1;
            this.layoutControlItem_ZoomCam1.Location = new System.Drawing.Point(0, 315);
            this.layoutControlItem_ZoomCam1.MaxSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCam1.MinSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCam1.Name = "layoutControlItem_ZoomCam1";
            this.layoutControlItem_ZoomCam1.Size = new System.Drawing.Size(941, 100);
            this.layoutControlItem_ZoomCam1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ZoomCam1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ZoomCam1.TextVisible = false;
            // 
            // pageBothCameras
            // 
            this.pageBothCameras.Controls.Add(this.layoutControlCamBoth);
            this.pageBothCameras.Name = "pageBothCameras";
            this.pageBothCameras.Size = new System.Drawing.Size(945, 419);
            this.pageBothCameras.Text = "Both Cameras";
            // 
            // layoutControlCamBoth
            // 
            this.layoutControlCamBoth.Controls.Add(this.ZoomCamBoth);
            this.layoutControlCamBoth.Controls.Add(this.labelControl3);
            this.layoutControlCamBoth.Controls.Add(this.PlayerCamBoth);
            this.layoutControlCamBoth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCamBoth.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCamBoth.Name = "layoutControlCamBoth";
            this.layoutControlCamBoth.Root = this.layoutControlGroupCamBoth;
            this.layoutControlCamBoth.Size = new System.Drawing.Size(945, 419);
            this.layoutControlCamBoth.TabIndex = 1;
            this.layoutControlCamBoth.Text = "layoutControl1";
            // 
            // ZoomCamBoth
            // 
            this.ZoomCamBoth.Location = new System.Drawing.Point(4, 319);
            this.ZoomCamBoth.Name = "ZoomCamBoth";
            this.ZoomCamBoth.Size = new System.Drawing.Size(626, 96);
            this.ZoomCamBoth.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(123, 13);
            this.labelControl3.StyleController = this.layoutControlCamBoth;
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Loading...Please wait !";
            // 
            // PlayerCamBoth
            // 
            this.PlayerCamBoth.Appearance.BackColor = System.Drawing.Color.Black;
            this.PlayerCamBoth.Appearance.Options.UseBackColor = true;
            this.PlayerCamBoth.Location = new System.Drawing.Point(4, 21);
            this.PlayerCamBoth.Name = "PlayerCamBoth";
            this.PlayerCamBoth.Size = new System.Drawing.Size(937, 294);
            this.PlayerCamBoth.TabIndex = 0;
            // 
            // layoutControlGroupCamBoth
            // 
            this.layoutControlGroupCamBoth.CustomizationFormText = "layoutControlGroupCamBoth";
            this.layoutControlGroupCamBoth.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCamBoth.GroupBordersVisible = false;
            this.layoutControlGroupCamBoth.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItemCamBoth,
            this.layoutControlItem_ZoomCamBoth});
            this.layoutControlGroupCamBoth.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCamBoth.Name = "layoutControlGroupCamBoth";
            this.layoutControlGroupCamBoth.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupCamBoth.Size = new System.Drawing.Size(945, 419);
            this.layoutControlGroupCamBoth.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PlayerCamBoth;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(941, 298);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItemCamBoth
            // 
            this.layoutControlItemCamBoth.Control = this.labelControl3;
            this.layoutControlItemCamBoth.CustomizationFormText = "layoutControlItemCamBoth";
            this.layoutControlItemCamBoth.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCamBoth.Name = "layoutControlItemCamBoth";
            this.layoutControlItemCamBoth.Size = new System.Drawing.Size(941, 17);
            this.layoutControlItemCamBoth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCamBoth.TextVisible = false;
            this.layoutControlItemCamBoth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_ZoomCamBoth
            // 
            this.layoutControlItem_ZoomCamBoth.Control = this.ZoomCamBoth;
            this.layoutControlItem_ZoomCamBoth.Location = new System.Drawing.Point(0, 315);
            this.layoutControlItem_ZoomCamBoth.MaxSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCamBoth.MinSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCamBoth.Name = "layoutControlItem_ZoomCamBoth";
            this.layoutControlItem_ZoomCamBoth.Size = new System.Drawing.Size(941, 100);
            this.layoutControlItem_ZoomCamBoth.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ZoomCamBoth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ZoomCamBoth.TextVisible = false;
            // 
            // lblControlPortX2
            // 
            this.lblControlPortX2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlPortX2.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblControlPortX2.Location = new System.Drawing.Point(873, 31);
            this.lblControlPortX2.Name = "lblControlPortX2";
            this.lblControlPortX2.Size = new System.Drawing.Size(85, 16);
            this.lblControlPortX2.StyleController = this.layoutControlMain;
            this.lblControlPortX2.TabIndex = 20;
            this.lblControlPortX2.Text = "labelControl1";
            // 
            // lblUploadingData
            // 
            this.lblUploadingData.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUploadingData.Location = new System.Drawing.Point(747, 31);
            this.lblUploadingData.Name = "lblUploadingData";
            this.lblUploadingData.Size = new System.Drawing.Size(85, 16);
            this.lblUploadingData.StyleController = this.layoutControlMain;
            this.lblUploadingData.TabIndex = 24;
            this.lblUploadingData.Text = "labelControl1";
            // 
            // btnLensFocusNotOK
            // 
            this.btnLensFocusNotOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocusNotOK.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnLensFocusNotOK.Appearance.Options.UseFont = true;
            this.btnLensFocusNotOK.Appearance.Options.UseForeColor = true;
            this.btnLensFocusNotOK.Location = new System.Drawing.Point(497, 29);
            this.btnLensFocusNotOK.Name = "btnLensFocusNotOK";
            this.btnLensFocusNotOK.Size = new System.Drawing.Size(246, 31);
            this.btnLensFocusNotOK.StyleController = this.layoutControlMain;
            this.btnLensFocusNotOK.TabIndex = 29;
            this.btnLensFocusNotOK.Text = "Lens Focus Not OK or LEDs Not Checked";
            // 
            // btnLensFocusOK
            // 
            this.btnLensFocusOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocusOK.Appearance.ForeColor = System.Drawing.Color.Green;
            this.btnLensFocusOK.Appearance.Options.UseFont = true;
            this.btnLensFocusOK.Appearance.Options.UseForeColor = true;
            this.btnLensFocusOK.Location = new System.Drawing.Point(247, 29);
            this.btnLensFocusOK.Name = "btnLensFocusOK";
            this.btnLensFocusOK.Size = new System.Drawing.Size(246, 31);
            this.btnLensFocusOK.StyleController = this.layoutControlMain;
            this.btnLensFocusOK.TabIndex = 28;
            this.btnLensFocusOK.Text = "Lens Focus OK and LEDs Checked";
            // 
            // btnStartConfiguration
            // 
            this.btnStartConfiguration.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartConfiguration.Appearance.Options.UseFont = true;
            this.btnStartConfiguration.Location = new System.Drawing.Point(7, 29);
            this.btnStartConfiguration.Name = "btnStartConfiguration";
            this.btnStartConfiguration.Size = new System.Drawing.Size(116, 31);
            this.btnStartConfiguration.StyleController = this.layoutControlMain;
            this.btnStartConfiguration.TabIndex = 22;
            this.btnStartConfiguration.Text = "Start Configuration";
            // 
            // lblControlPortProgrammer
            // 
            this.lblControlPortProgrammer.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlPortProgrammer.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblControlPortProgrammer.Location = new System.Drawing.Point(873, 7);
            this.lblControlPortProgrammer.Name = "lblControlPortProgrammer";
            this.lblControlPortProgrammer.Size = new System.Drawing.Size(85, 16);
            this.lblControlPortProgrammer.StyleController = this.layoutControlMain;
            this.lblControlPortProgrammer.TabIndex = 19;
            this.lblControlPortProgrammer.Text = "labelControl1";
            // 
            // hyperLinkEdit_More
            // 
            this.hyperLinkEdit_More.EditValue = "(more info...)";
            this.hyperLinkEdit_More.Location = new System.Drawing.Point(96, 5);
            this.hyperLinkEdit_More.Name = "hyperLinkEdit_More";
            this.hyperLinkEdit_More.Properties.AllowFocused = false;
            this.hyperLinkEdit_More.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit_More.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit_More.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hyperLinkEdit_More.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseBorderColor = true;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEdit_More.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit_More.Size = new System.Drawing.Size(96, 20);
            this.hyperLinkEdit_More.StyleController = this.layoutControlMain;
            this.hyperLinkEdit_More.TabIndex = 32;
            // 
            // lblDevice
            // 
            this.lblDevice.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevice.Location = new System.Drawing.Point(7, 7);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(85, 16);
            this.lblDevice.StyleController = this.layoutControlMain;
            this.lblDevice.TabIndex = 23;
            this.lblDevice.Text = "labelControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_More,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem_StartConfiguration,
            this.layoutControlItem_LensFocusOK,
            this.layoutControlItem_LensFocusNotOK,
            this.layoutControlItem_UploadingData,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem_DeviceConnected,
            this.layoutControlItem_ShowZoom});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(965, 544);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblDevice;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(89, 22);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem_More
            // 
            this.layoutControlItem_More.Control = this.hyperLinkEdit_More;
            this.layoutControlItem_More.CustomizationFormText = "layoutControlItem_More";
            this.layoutControlItem_More.Location = new System.Drawing.Point(89, 0);
            this.layoutControlItem_More.MaxSize = new System.Drawing.Size(100, 22);
            this.layoutControlItem_More.MinSize = new System.Drawing.Size(100, 22);
            this.layoutControlItem_More.Name = "layoutControlItem_More";
            this.layoutControlItem_More.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.layoutControlItem_More.Size = new System.Drawing.Size(100, 22);
            this.layoutControlItem_More.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_More.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_More.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(189, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(677, 22);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblControlPortProgrammer;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(866, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(89, 22);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem_StartConfiguration
            // 
            this.layoutControlItem_StartConfiguration.Control = this.btnStartConfiguration;
            this.layoutControlItem_StartConfiguration.CustomizationFormText = "layoutControlItem_StartConfiguration";
            this.layoutControlItem_StartConfiguration.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem_StartConfiguration.MaxSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem_StartConfiguration.MinSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem_StartConfiguration.Name = "layoutControlItem_StartConfiguration";
            this.layoutControlItem_StartConfiguration.Size = new System.Drawing.Size(120, 35);
            this.layoutControlItem_StartConfiguration.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_StartConfiguration.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_StartConfiguration.TextVisible = false;
            // 
            // layoutControlItem_LensFocusOK
            // 
            this.layoutControlItem_LensFocusOK.Control = this.btnLensFocusOK;
            this.layoutControlItem_LensFocusOK.CustomizationFormText = "layoutControlItem_LensFocusOK";
            this.layoutControlItem_LensFocusOK.Location = new System.Drawing.Point(240, 22);
            this.layoutControlItem_LensFocusOK.MaxSize = new System.Drawing.Size(250, 35);
            this.layoutControlItem_LensFocusOK.MinSize = new System.Drawing.Size(250, 35);
            this.layoutControlItem_LensFocusOK.Name = "layoutControlItem_LensFocusOK";
            this.layoutControlItem_LensFocusOK.Size = new System.Drawing.Size(250, 35);
            this.layoutControlItem_LensFocusOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_LensFocusOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_LensFocusOK.TextVisible = false;
            // 
            // layoutControlItem_LensFocusNotOK
            // 
            this.layoutControlItem_LensFocusNotOK.Control = this.btnLensFocusNotOK;
            this.layoutControlItem_LensFocusNotOK.CustomizationFormText = "layoutControlItem_LensFocusNotOK";
            this.layoutControlItem_LensFocusNotOK.Location = new System.Drawing.Point(490, 22);
            this.layoutControlItem_LensFocusNotOK.MaxSize = new System.Drawing.Size(250, 35);
            this.layoutControlItem_LensFocusNotOK.MinSize = new System.Drawing.Size(250, 35);
            this.layoutControlItem_LensFocusNotOK.Name = "layoutControlItem_LensFocusNotOK";
            this.layoutControlItem_LensFocusNotOK.Size = new System.Drawing.Size(250, 35);
            this.layoutControlItem_LensFocusNotOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_LensFocusNotOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_LensFocusNotOK.TextVisible = false;
            // 
            // layoutControlItem_UploadingData
            // 
            this.layoutControlItem_UploadingData.Control = this.lblUploadingData;
            this.layoutControlItem_UploadingData.CustomizationFormText = "layoutControlItem_UploadingData";
            this.layoutControlItem_UploadingData.Location = new System.Drawing.Point(740, 22);
            this.layoutControlItem_UploadingData.Name = "layoutControlItem_UploadingData";
            this.layoutControlItem_UploadingData.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem_UploadingData.Size = new System.Drawing.Size(89, 35);
            this.layoutControlItem_UploadingData.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_UploadingData.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblControlPortX2;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(866, 22);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(89, 35);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(829, 22);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(37, 35);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.xtraTabControl;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(955, 457);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem_DeviceConnected
            // 
            this.layoutControlItem_DeviceConnected.Control = this.lblDeviceConnected;
            this.layoutControlItem_DeviceConnected.CustomizationFormText = "layoutControlItem_DeviceConnected";
            this.layoutControlItem_DeviceConnected.Location = new System.Drawing.Point(0, 514);
            this.layoutControlItem_DeviceConnected.Name = "layoutControlItem_DeviceConnected";
            this.layoutControlItem_DeviceConnected.Size = new System.Drawing.Size(955, 20);
            this.layoutControlItem_DeviceConnected.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_DeviceConnected.TextVisible = false;
            // 
            // layoutControlItem_ShowZoom
            // 
            this.layoutControlItem_ShowZoom.Control = this.btnShowHideZoom;
            this.layoutControlItem_ShowZoom.Location = new System.Drawing.Point(120, 22);
            this.layoutControlItem_ShowZoom.MaxSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem_ShowZoom.MinSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem_ShowZoom.Name = "layoutControlItem_ShowZoom";
            this.layoutControlItem_ShowZoom.Size = new System.Drawing.Size(120, 35);
            this.layoutControlItem_ShowZoom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ShowZoom.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowZoom.TextVisible = false;
            // 
            // FormDeviceConfigX2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 544);
            this.Controls.Add(this.layoutControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDeviceConfigX2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormDeviceConfigX2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.pageDeviceConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_DeviceConfig)).EndInit();
            this.layoutControl_DeviceConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInternalLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_DeviceConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_InternalLog)).EndInit();
            this.pageCam0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCam0)).EndInit();
            this.layoutControlCam0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCam0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCam0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ZoomCam0)).EndInit();
            this.pageCam1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCam1)).EndInit();
            this.layoutControlCam1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ZoomCam1)).EndInit();
            this.pageBothCameras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCamBoth)).EndInit();
            this.layoutControlCamBoth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCamBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCamBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ZoomCamBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_More.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_More)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_StartConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LensFocusOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LensFocusNotOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UploadingData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceConnected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowZoom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        protected DevExpress.XtraEditors.LabelControl lblControlPortX2;
        private DevExpress.XtraEditors.LabelControl lblUploadingData;
        private DevExpress.XtraEditors.SimpleButton btnLensFocusNotOK;
        private DevExpress.XtraEditors.SimpleButton btnLensFocusOK;
        protected DevExpress.XtraEditors.SimpleButton btnStartConfiguration;
        protected DevExpress.XtraEditors.LabelControl lblControlPortProgrammer;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit_More;
        private DevExpress.XtraEditors.LabelControl lblDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_More;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_StartConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LensFocusOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LensFocusNotOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_UploadingData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage pageDeviceConfig;
        private DevExpress.XtraTab.XtraTabPage pageCam0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraTab.XtraTabPage pageCam1;
        private DevExpress.XtraTab.XtraTabPage pageBothCameras;
        protected DevExpress.XtraEditors.MemoEdit memoEditLog;
        private PlayerStreamX2 PlayerCam0;
        private PlayerStreamX2 PlayerCam1;
        private PlayerStreamX2 PlayerCamBoth;
        protected DevExpress.XtraEditors.LabelControl lblDeviceConnected;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeviceConnected;
        private DevExpress.XtraLayout.LayoutControl layoutControlCam0;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCam0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCam0;
        private DevExpress.XtraLayout.LayoutControl layoutControlCam1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCam1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCam1;
        private DevExpress.XtraLayout.LayoutControl layoutControlCamBoth;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCamBoth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCamBoth;
        private DevExpress.XtraLayout.LayoutControl layoutControl_DeviceConfig;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_DeviceConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        protected DevExpress.XtraEditors.MemoEdit memoEditInternalLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_InternalLog;
        private quabeNor.DeviceInstallX2.UCLensFocusZoomX2 ZoomCam0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ZoomCam0;
        private quabeNor.DeviceInstallX2.UCLensFocusZoomX2 ZoomCam1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ZoomCam1;
        private quabeNor.DeviceInstallX2.UCLensFocusZoomX2 ZoomCamBoth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ZoomCamBoth;
        private DevExpress.XtraEditors.SimpleButton btnShowHideZoom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ShowZoom;
    }
}
