namespace quabeNor.DeviceConfig
{
    partial class FormDeviceConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceConfig));
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.hyperLinkEdit_More = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblUploadingData = new DevExpress.XtraEditors.LabelControl();
            this.btnLensFocusNotOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnLensFocusOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblDevice = new DevExpress.XtraEditors.LabelControl();
            this.lblDeviceConnected = new DevExpress.XtraEditors.LabelControl();
            this.btnStartConfiguration = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pageDeviceConfig = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_Config = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup_Config = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageCam0 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_Cam0 = new DevExpress.XtraLayout.LayoutControl();
            this.panelCamera0 = new DevExpress.XtraEditors.PanelControl();
            this.pbCam0 = new Camera();
            this.layoutControlGroup_Cam0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageCam1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_Cam1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelCamera1 = new DevExpress.XtraEditors.PanelControl();
            this.pbCam1 = new Camera();
            this.layoutControlGroup_Cam1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageBothCameras = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_BothCameras = new DevExpress.XtraLayout.LayoutControl();
            this.panelBothCameras = new DevExpress.XtraEditors.PanelControl();
            this.pbCamBoth1 = new Camera();
            this.pbCamBoth0 = new Camera();
            this.layoutControlGroup_BothCameras = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblControlPort = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_StartConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_DeviceConnected = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LensFocusOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LensFocusNotOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_UploadingData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_More = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_More.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.pageDeviceConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Config)).BeginInit();
            this.layoutControl_Config.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Config)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.pageCam0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Cam0)).BeginInit();
            this.layoutControl_Cam0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCamera0)).BeginInit();
            this.panelCamera0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Cam0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.pageCam1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Cam1)).BeginInit();
            this.layoutControl_Cam1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCamera1)).BeginInit();
            this.panelCamera1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Cam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.pageBothCameras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_BothCameras)).BeginInit();
            this.layoutControl_BothCameras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBothCameras)).BeginInit();
            this.panelBothCameras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_BothCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_StartConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceConnected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LensFocusOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LensFocusNotOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UploadingData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_More)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.hyperLinkEdit_More);
            this.layoutControlMain.Controls.Add(this.lblUploadingData);
            this.layoutControlMain.Controls.Add(this.btnLensFocusNotOK);
            this.layoutControlMain.Controls.Add(this.btnLensFocusOK);
            this.layoutControlMain.Controls.Add(this.lblDevice);
            this.layoutControlMain.Controls.Add(this.lblDeviceConnected);
            this.layoutControlMain.Controls.Add(this.btnStartConfiguration);
            this.layoutControlMain.Controls.Add(this.xtraTabControl);
            this.layoutControlMain.Controls.Add(this.lblControlPort);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1047, 669);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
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
            this.hyperLinkEdit_More.TabIndex = 29;
            // 
            // lblUploadingData
            // 
            this.lblUploadingData.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUploadingData.Location = new System.Drawing.Point(457, 31);
            this.lblUploadingData.Name = "lblUploadingData";
            this.lblUploadingData.Size = new System.Drawing.Size(85, 16);
            this.lblUploadingData.StyleController = this.layoutControlMain;
            this.lblUploadingData.TabIndex = 23;
            this.lblUploadingData.Text = "labelControl1";
            // 
            // btnLensFocusNotOK
            // 
            this.btnLensFocusNotOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocusNotOK.Appearance.Options.UseFont = true;
            this.btnLensFocusNotOK.Location = new System.Drawing.Point(307, 29);
            this.btnLensFocusNotOK.Name = "btnLensFocusNotOK";
            this.btnLensFocusNotOK.Size = new System.Drawing.Size(146, 31);
            this.btnLensFocusNotOK.StyleController = this.layoutControlMain;
            this.btnLensFocusNotOK.TabIndex = 28;
            this.btnLensFocusNotOK.Text = "Lens Focus Not OK";
            // 
            // btnLensFocusOK
            // 
            this.btnLensFocusOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocusOK.Appearance.Options.UseFont = true;
            this.btnLensFocusOK.Location = new System.Drawing.Point(157, 29);
            this.btnLensFocusOK.Name = "btnLensFocusOK";
            this.btnLensFocusOK.Size = new System.Drawing.Size(146, 31);
            this.btnLensFocusOK.StyleController = this.layoutControlMain;
            this.btnLensFocusOK.TabIndex = 27;
            this.btnLensFocusOK.Text = "Lens Focus OK";
            // 
            // lblDevice
            // 
            this.lblDevice.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevice.Location = new System.Drawing.Point(7, 7);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(85, 16);
            this.lblDevice.StyleController = this.layoutControlMain;
            this.lblDevice.TabIndex = 22;
            this.lblDevice.Text = "labelControl1";
            // 
            // lblDeviceConnected
            // 
            this.lblDeviceConnected.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceConnected.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblDeviceConnected.Location = new System.Drawing.Point(955, 31);
            this.lblDeviceConnected.Name = "lblDeviceConnected";
            this.lblDeviceConnected.Size = new System.Drawing.Size(85, 16);
            this.lblDeviceConnected.StyleController = this.layoutControlMain;
            this.lblDeviceConnected.TabIndex = 18;
            this.lblDeviceConnected.Text = "labelControl1";
            // 
            // btnStartConfiguration
            // 
            this.btnStartConfiguration.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartConfiguration.Appearance.Options.UseFont = true;
            this.btnStartConfiguration.Location = new System.Drawing.Point(7, 29);
            this.btnStartConfiguration.Name = "btnStartConfiguration";
            this.btnStartConfiguration.Size = new System.Drawing.Size(146, 31);
            this.btnStartConfiguration.StyleController = this.layoutControlMain;
            this.btnStartConfiguration.TabIndex = 21;
            this.btnStartConfiguration.Text = "Start Configuration";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl.Location = new System.Drawing.Point(7, 64);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.pageDeviceConfig;
            this.xtraTabControl.Size = new System.Drawing.Size(1033, 598);
            this.xtraTabControl.TabIndex = 18;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageDeviceConfig,
            this.pageCam0,
            this.pageCam1,
            this.pageBothCameras});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // pageDeviceConfig
            // 
            this.pageDeviceConfig.Controls.Add(this.layoutControl_Config);
            this.pageDeviceConfig.Name = "pageDeviceConfig";
            this.pageDeviceConfig.Size = new System.Drawing.Size(1027, 564);
            this.pageDeviceConfig.Text = "Device Configuration";
            // 
            // layoutControl_Config
            // 
            this.layoutControl_Config.Controls.Add(this.memoEditLog);
            this.layoutControl_Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Config.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Config.Name = "layoutControl_Config";
            this.layoutControl_Config.Root = this.layoutControlGroup_Config;
            this.layoutControl_Config.Size = new System.Drawing.Size(1027, 564);
            this.layoutControl_Config.TabIndex = 0;
            this.layoutControl_Config.Text = "layoutControl1";
            // 
            // memoEditLog
            // 
            this.memoEditLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditLog.Location = new System.Drawing.Point(7, 7);
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.Size = new System.Drawing.Size(1013, 550);
            this.memoEditLog.StyleController = this.layoutControl_Config;
            this.memoEditLog.TabIndex = 19;
            // 
            // layoutControlGroup_Config
            // 
            this.layoutControlGroup_Config.CustomizationFormText = "layoutControlGroup_Config";
            this.layoutControlGroup_Config.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Config.GroupBordersVisible = false;
            this.layoutControlGroup_Config.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup_Config.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Config.Name = "layoutControlGroup_Config";
            this.layoutControlGroup_Config.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Config.Size = new System.Drawing.Size(1027, 564);
            this.layoutControlGroup_Config.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.memoEditLog;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1017, 554);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // pageCam0
            // 
            this.pageCam0.Controls.Add(this.layoutControl_Cam0);
            this.pageCam0.Name = "pageCam0";
            this.pageCam0.Size = new System.Drawing.Size(1027, 579);
            this.pageCam0.Text = "Inside Camera";
            // 
            // layoutControl_Cam0
            // 
            this.layoutControl_Cam0.Controls.Add(this.panelCamera0);
            this.layoutControl_Cam0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Cam0.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Cam0.Name = "layoutControl_Cam0";
            this.layoutControl_Cam0.Root = this.layoutControlGroup_Cam0;
            this.layoutControl_Cam0.Size = new System.Drawing.Size(1027, 579);
            this.layoutControl_Cam0.TabIndex = 2;
            this.layoutControl_Cam0.Text = "layoutControl1";
            // 
            // panelCamera0
            // 
            this.panelCamera0.Appearance.BackColor = System.Drawing.Color.Black;
            this.panelCamera0.Appearance.Options.UseBackColor = true;
            this.panelCamera0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCamera0.Controls.Add(this.pbCam0);
            this.panelCamera0.Location = new System.Drawing.Point(7, 7);
            this.panelCamera0.Name = "panelCamera0";
            this.panelCamera0.Size = new System.Drawing.Size(1013, 565);
            this.panelCamera0.TabIndex = 1;
            // 
            // pbCam0
            // 
            this.pbCam0.Location = new System.Drawing.Point(15, 14);
            this.pbCam0.Name = "pbCam0";
            this.pbCam0.Size = new System.Drawing.Size(101, 70);
            this.pbCam0.TabIndex = 0;
            // 
            // layoutControlGroup_Cam0
            // 
            this.layoutControlGroup_Cam0.CustomizationFormText = "layoutControlGroup_Cam0";
            this.layoutControlGroup_Cam0.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Cam0.GroupBordersVisible = false;
            this.layoutControlGroup_Cam0.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup_Cam0.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Cam0.Name = "layoutControlGroup_Cam0";
            this.layoutControlGroup_Cam0.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Cam0.Size = new System.Drawing.Size(1027, 579);
            this.layoutControlGroup_Cam0.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.panelCamera0;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1017, 569);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // pageCam1
            // 
            this.pageCam1.Controls.Add(this.layoutControl_Cam1);
            this.pageCam1.Name = "pageCam1";
            this.pageCam1.Size = new System.Drawing.Size(1027, 579);
            this.pageCam1.Text = "Outside camera";
            // 
            // layoutControl_Cam1
            // 
            this.layoutControl_Cam1.Controls.Add(this.panelCamera1);
            this.layoutControl_Cam1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Cam1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Cam1.Name = "layoutControl_Cam1";
            this.layoutControl_Cam1.Root = this.layoutControlGroup_Cam1;
            this.layoutControl_Cam1.Size = new System.Drawing.Size(1027, 579);
            this.layoutControl_Cam1.TabIndex = 1;
            this.layoutControl_Cam1.Text = "layoutControl1";
            // 
            // panelCamera1
            // 
            this.panelCamera1.Appearance.BackColor = System.Drawing.Color.Black;
            this.panelCamera1.Appearance.Options.UseBackColor = true;
            this.panelCamera1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCamera1.Controls.Add(this.pbCam1);
            this.panelCamera1.Location = new System.Drawing.Point(7, 7);
            this.panelCamera1.Name = "panelCamera1";
            this.panelCamera1.Size = new System.Drawing.Size(1013, 565);
            this.panelCamera1.TabIndex = 4;
            // 
            // pbCam1
            // 
            this.pbCam1.Location = new System.Drawing.Point(27, 33);
            this.pbCam1.Name = "pbCam1";
            this.pbCam1.Size = new System.Drawing.Size(141, 153);
            this.pbCam1.TabIndex = 0;
            // 
            // layoutControlGroup_Cam1
            // 
            this.layoutControlGroup_Cam1.CustomizationFormText = "layoutControlGroup_Cam1";
            this.layoutControlGroup_Cam1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Cam1.GroupBordersVisible = false;
            this.layoutControlGroup_Cam1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup_Cam1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Cam1.Name = "layoutControlGroup_Cam1";
            this.layoutControlGroup_Cam1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Cam1.Size = new System.Drawing.Size(1027, 579);
            this.layoutControlGroup_Cam1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panelCamera1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1017, 569);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // pageBothCameras
            // 
            this.pageBothCameras.Controls.Add(this.layoutControl_BothCameras);
            this.pageBothCameras.Name = "pageBothCameras";
            this.pageBothCameras.Size = new System.Drawing.Size(1027, 579);
            this.pageBothCameras.Text = "Both cameras";
            // 
            // layoutControl_BothCameras
            // 
            this.layoutControl_BothCameras.Controls.Add(this.panelBothCameras);
            this.layoutControl_BothCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_BothCameras.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_BothCameras.Name = "layoutControl_BothCameras";
            this.layoutControl_BothCameras.Root = this.layoutControlGroup_BothCameras;
            this.layoutControl_BothCameras.Size = new System.Drawing.Size(1027, 579);
            this.layoutControl_BothCameras.TabIndex = 2;
            this.layoutControl_BothCameras.Text = "layoutControl1";
            // 
            // panelBothCameras
            // 
            this.panelBothCameras.Appearance.BackColor = System.Drawing.Color.Black;
            this.panelBothCameras.Appearance.Options.UseBackColor = true;
            this.panelBothCameras.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBothCameras.Controls.Add(this.pbCamBoth1);
            this.panelBothCameras.Controls.Add(this.pbCamBoth0);
            this.panelBothCameras.Location = new System.Drawing.Point(7, 7);
            this.panelBothCameras.Name = "panelBothCameras";
            this.panelBothCameras.Size = new System.Drawing.Size(1013, 565);
            this.panelBothCameras.TabIndex = 4;
            // 
            // pbCamBoth1
            // 
            this.pbCamBoth1.Location = new System.Drawing.Point(16, 14);
            this.pbCamBoth1.Name = "pbCamBoth1";
            this.pbCamBoth1.Size = new System.Drawing.Size(119, 101);
            this.pbCamBoth1.TabIndex = 1;
            // 
            // pbCamBoth0
            // 
            this.pbCamBoth0.Location = new System.Drawing.Point(164, 14);
            this.pbCamBoth0.Name = "pbCamBoth0";
            this.pbCamBoth0.Size = new System.Drawing.Size(119, 101);
            this.pbCamBoth0.TabIndex = 0;
            // 
            // layoutControlGroup_BothCameras
            // 
            this.layoutControlGroup_BothCameras.CustomizationFormText = "layoutControlGroup_BothCameras";
            this.layoutControlGroup_BothCameras.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_BothCameras.GroupBordersVisible = false;
            this.layoutControlGroup_BothCameras.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup_BothCameras.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_BothCameras.Name = "layoutControlGroup_BothCameras";
            this.layoutControlGroup_BothCameras.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_BothCameras.Size = new System.Drawing.Size(1027, 579);
            this.layoutControlGroup_BothCameras.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.panelBothCameras;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1017, 569);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lblControlPort
            // 
            this.lblControlPort.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlPort.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblControlPort.Location = new System.Drawing.Point(955, 7);
            this.lblControlPort.Name = "lblControlPort";
            this.lblControlPort.Size = new System.Drawing.Size(85, 16);
            this.lblControlPort.StyleController = this.layoutControlMain;
            this.lblControlPort.TabIndex = 17;
            this.lblControlPort.Text = "labelControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem_StartConfiguration,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem_DeviceConnected,
            this.layoutControlItem_LensFocusOK,
            this.layoutControlItem_LensFocusNotOK,
            this.layoutControlItem_UploadingData,
            this.layoutControlItem_More});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1047, 669);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblControlPort;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(948, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(89, 22);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xtraTabControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1037, 602);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem_StartConfiguration
            // 
            this.layoutControlItem_StartConfiguration.Control = this.btnStartConfiguration;
            this.layoutControlItem_StartConfiguration.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem_StartConfiguration.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem_StartConfiguration.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem_StartConfiguration.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem_StartConfiguration.Name = "layoutControlItem_StartConfiguration";
            this.layoutControlItem_StartConfiguration.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem_StartConfiguration.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_StartConfiguration.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_StartConfiguration.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblDevice;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(89, 22);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(189, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(759, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(539, 22);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(409, 35);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_DeviceConnected
            // 
            this.layoutControlItem_DeviceConnected.Control = this.lblDeviceConnected;
            this.layoutControlItem_DeviceConnected.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem_DeviceConnected.CustomizationFormText = "layoutControlItem_DeviceConnected";
            this.layoutControlItem_DeviceConnected.Location = new System.Drawing.Point(948, 22);
            this.layoutControlItem_DeviceConnected.Name = "layoutControlItem_DeviceConnected";
            this.layoutControlItem_DeviceConnected.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem_DeviceConnected.Size = new System.Drawing.Size(89, 35);
            this.layoutControlItem_DeviceConnected.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_DeviceConnected.TextVisible = false;
            // 
            // layoutControlItem_LensFocusOK
            // 
            this.layoutControlItem_LensFocusOK.Control = this.btnLensFocusOK;
            this.layoutControlItem_LensFocusOK.CustomizationFormText = "layoutControlItem_LensFocusOK";
            this.layoutControlItem_LensFocusOK.Location = new System.Drawing.Point(150, 22);
            this.layoutControlItem_LensFocusOK.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem_LensFocusOK.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem_LensFocusOK.Name = "layoutControlItem_LensFocusOK";
            this.layoutControlItem_LensFocusOK.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem_LensFocusOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_LensFocusOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_LensFocusOK.TextVisible = false;
            // 
            // layoutControlItem_LensFocusNotOK
            // 
            this.layoutControlItem_LensFocusNotOK.Control = this.btnLensFocusNotOK;
            this.layoutControlItem_LensFocusNotOK.CustomizationFormText = "layoutControlItem_LensFocusNotOK";
            this.layoutControlItem_LensFocusNotOK.Location = new System.Drawing.Point(300, 22);
            this.layoutControlItem_LensFocusNotOK.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem_LensFocusNotOK.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem_LensFocusNotOK.Name = "layoutControlItem_LensFocusNotOK";
            this.layoutControlItem_LensFocusNotOK.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem_LensFocusNotOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_LensFocusNotOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_LensFocusNotOK.TextVisible = false;
            // 
            // layoutControlItem_UploadingData
            // 
            this.layoutControlItem_UploadingData.Control = this.lblUploadingData;
            this.layoutControlItem_UploadingData.CustomizationFormText = "layoutControlItem_UploadingData";
            this.layoutControlItem_UploadingData.Location = new System.Drawing.Point(450, 22);
            this.layoutControlItem_UploadingData.Name = "layoutControlItem_UploadingData";
            this.layoutControlItem_UploadingData.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem_UploadingData.Size = new System.Drawing.Size(89, 35);
            this.layoutControlItem_UploadingData.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_UploadingData.TextVisible = false;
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
            // FormDeviceConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 669);
            this.Controls.Add(this.layoutControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDeviceConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormDeviceConfig";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_More.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.pageDeviceConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Config)).EndInit();
            this.layoutControl_Config.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Config)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.pageCam0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Cam0)).EndInit();
            this.layoutControl_Cam0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCamera0)).EndInit();
            this.panelCamera0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Cam0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.pageCam1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Cam1)).EndInit();
            this.layoutControl_Cam1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCamera1)).EndInit();
            this.panelCamera1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Cam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.pageBothCameras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_BothCameras)).EndInit();
            this.layoutControl_BothCameras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBothCameras)).EndInit();
            this.panelBothCameras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_BothCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_StartConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceConnected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LensFocusOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LensFocusNotOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UploadingData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_More)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage pageDeviceConfig;
        private DevExpress.XtraTab.XtraTabPage pageCam0;
        private DevExpress.XtraTab.XtraTabPage pageCam1;
        private DevExpress.XtraTab.XtraTabPage pageBothCameras;
        protected DevExpress.XtraEditors.LabelControl lblControlPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Config;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Config;
        protected DevExpress.XtraEditors.MemoEdit memoEditLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Camera pbCam0;
        private Camera pbCam1;
        private Camera pbCamBoth1;
        private Camera pbCamBoth0;
        protected DevExpress.XtraEditors.SimpleButton btnStartConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_StartConfiguration;
        protected DevExpress.XtraEditors.LabelControl lblDeviceConnected;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeviceConnected;
        private DevExpress.XtraEditors.PanelControl panelCamera0;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Cam0;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Cam0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Cam1;
        private DevExpress.XtraEditors.PanelControl panelCamera1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Cam1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl_BothCameras;
        private DevExpress.XtraEditors.PanelControl panelBothCameras;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_BothCameras;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl lblDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnLensFocusOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LensFocusOK;
        private DevExpress.XtraEditors.SimpleButton btnLensFocusNotOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LensFocusNotOK;
        private DevExpress.XtraEditors.LabelControl lblUploadingData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_UploadingData;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit_More;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_More;
    }
}
