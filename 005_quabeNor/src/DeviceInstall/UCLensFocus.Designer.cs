namespace quabeNor.DeviceInstall
{
    partial class UCLensFocus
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

        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.lblUploadingData = new DevExpress.XtraEditors.LabelControl();
            this.btnLensFocusNotOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnLensFocusOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblDevice = new DevExpress.XtraEditors.LabelControl();
            this.uFlags = new UCInstallFlags();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pageCam0 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_Cam0 = new DevExpress.XtraLayout.LayoutControl();
            this.panelCamera0 = new DevExpress.XtraEditors.PanelControl();
            this.pbCam0 = new quabeNor.DeviceConfig.Camera();
            this.layoutControlGroup_Cam0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageCam1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_Cam1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelCamera1 = new DevExpress.XtraEditors.PanelControl();
            this.pbCam1 = new quabeNor.DeviceConfig.Camera();
            this.layoutControlGroup_Cam1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageBothCameras = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_BothCameras = new DevExpress.XtraLayout.LayoutControl();
            this.panelBothCameras = new DevExpress.XtraEditors.PanelControl();
            this.pbCamBoth1 = new quabeNor.DeviceConfig.Camera();
            this.pbCamBoth0 = new quabeNor.DeviceConfig.Camera();
            this.layoutControlGroup_BothCameras = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnConnectDevice = new DevExpress.XtraEditors.SimpleButton();
            this.lblDeviceConnected = new DevExpress.XtraEditors.LabelControl();
            this.lblControlPort = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Flags = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_UploadingData = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.pageCam0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Cam0)).BeginInit();
            this.layoutControl_Cam0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCamera0)).BeginInit();
            this.panelCamera0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Cam0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.pageCam1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Cam1)).BeginInit();
            this.layoutControl_Cam1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCamera1)).BeginInit();
            this.panelCamera1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Cam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.pageBothCameras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_BothCameras)).BeginInit();
            this.layoutControl_BothCameras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBothCameras)).BeginInit();
            this.panelBothCameras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_BothCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Flags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UploadingData)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.lblUploadingData);
            this.layoutControlMain.Controls.Add(this.btnLensFocusNotOK);
            this.layoutControlMain.Controls.Add(this.btnLensFocusOK);
            this.layoutControlMain.Controls.Add(this.lblDevice);
            this.layoutControlMain.Controls.Add(this.uFlags);
            this.layoutControlMain.Controls.Add(this.xtraTabControl);
            this.layoutControlMain.Controls.Add(this.btnConnectDevice);
            this.layoutControlMain.Controls.Add(this.lblDeviceConnected);
            this.layoutControlMain.Controls.Add(this.lblControlPort);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1147, 675);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // lblUploadingData
            // 
            this.lblUploadingData.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUploadingData.Location = new System.Drawing.Point(457, 29);
            this.lblUploadingData.Name = "lblUploadingData";
            this.lblUploadingData.Size = new System.Drawing.Size(85, 16);
            this.lblUploadingData.StyleController = this.layoutControlMain;
            this.lblUploadingData.TabIndex = 26;
            this.lblUploadingData.Text = "labelControl1";
            // 
            // btnLensFocusNotOK
            // 
            this.btnLensFocusNotOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocusNotOK.Appearance.Options.UseFont = true;
            this.btnLensFocusNotOK.Location = new System.Drawing.Point(307, 27);
            this.btnLensFocusNotOK.Name = "btnLensFocusNotOK";
            this.btnLensFocusNotOK.Size = new System.Drawing.Size(146, 31);
            this.btnLensFocusNotOK.StyleController = this.layoutControlMain;
            this.btnLensFocusNotOK.TabIndex = 27;
            this.btnLensFocusNotOK.Text = "Lens Focus Not OK";
            // 
            // btnLensFocusOK
            // 
            this.btnLensFocusOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocusOK.Appearance.Options.UseFont = true;
            this.btnLensFocusOK.Location = new System.Drawing.Point(157, 27);
            this.btnLensFocusOK.Name = "btnLensFocusOK";
            this.btnLensFocusOK.Size = new System.Drawing.Size(146, 31);
            this.btnLensFocusOK.StyleController = this.layoutControlMain;
            this.btnLensFocusOK.TabIndex = 26;
            this.btnLensFocusOK.Text = "Lens Focus OK";
            // 
            // lblDevice
            // 
            this.lblDevice.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevice.Location = new System.Drawing.Point(7, 7);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(85, 16);
            this.lblDevice.StyleController = this.layoutControlMain;
            this.lblDevice.TabIndex = 25;
            this.lblDevice.Text = "labelControl1";
            // 
            // uFlags
            // 
            this.uFlags.Location = new System.Drawing.Point(7, 572);
            this.uFlags.Name = "uFlags";
            this.uFlags.Size = new System.Drawing.Size(1133, 96);
            this.uFlags.TabIndex = 24;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl.Location = new System.Drawing.Point(7, 62);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.pageCam0;
            this.xtraTabControl.Size = new System.Drawing.Size(1133, 506);
            this.xtraTabControl.TabIndex = 23;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageCam0,
            this.pageCam1,
            this.pageBothCameras});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // pageCam0
            // 
            this.pageCam0.Controls.Add(this.layoutControl_Cam0);
            this.pageCam0.Name = "pageCam0";
            this.pageCam0.Size = new System.Drawing.Size(1127, 472);
            this.pageCam0.Text = "Inside Camera";
            // 
            // layoutControl_Cam0
            // 
            this.layoutControl_Cam0.Controls.Add(this.panelCamera0);
            this.layoutControl_Cam0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Cam0.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Cam0.Name = "layoutControl_Cam0";
            this.layoutControl_Cam0.Root = this.layoutControlGroup_Cam0;
            this.layoutControl_Cam0.Size = new System.Drawing.Size(1127, 472);
            this.layoutControl_Cam0.TabIndex = 0;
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
            this.panelCamera0.Size = new System.Drawing.Size(1113, 458);
            this.panelCamera0.TabIndex = 2;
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
            this.layoutControlItem5});
            this.layoutControlGroup_Cam0.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Cam0.Name = "layoutControlGroup_Cam0";
            this.layoutControlGroup_Cam0.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Cam0.Size = new System.Drawing.Size(1127, 472);
            this.layoutControlGroup_Cam0.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panelCamera0;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1117, 462);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // pageCam1
            // 
            this.pageCam1.Controls.Add(this.layoutControl_Cam1);
            this.pageCam1.Name = "pageCam1";
            this.pageCam1.Size = new System.Drawing.Size(1127, 487);
            this.pageCam1.Text = "Outside camera";
            // 
            // layoutControl_Cam1
            // 
            this.layoutControl_Cam1.Controls.Add(this.panelCamera1);
            this.layoutControl_Cam1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Cam1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Cam1.Name = "layoutControl_Cam1";
            this.layoutControl_Cam1.Root = this.layoutControlGroup_Cam1;
            this.layoutControl_Cam1.Size = new System.Drawing.Size(1127, 487);
            this.layoutControl_Cam1.TabIndex = 0;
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
            this.panelCamera1.Size = new System.Drawing.Size(1113, 473);
            this.panelCamera1.TabIndex = 5;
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
            this.layoutControlItem6});
            this.layoutControlGroup_Cam1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Cam1.Name = "layoutControlGroup_Cam1";
            this.layoutControlGroup_Cam1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Cam1.Size = new System.Drawing.Size(1127, 487);
            this.layoutControlGroup_Cam1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.panelCamera1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1117, 477);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // pageBothCameras
            // 
            this.pageBothCameras.Controls.Add(this.layoutControl_BothCameras);
            this.pageBothCameras.Name = "pageBothCameras";
            this.pageBothCameras.Size = new System.Drawing.Size(1127, 487);
            this.pageBothCameras.Text = "Both cameras";
            // 
            // layoutControl_BothCameras
            // 
            this.layoutControl_BothCameras.Controls.Add(this.panelBothCameras);
            this.layoutControl_BothCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_BothCameras.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_BothCameras.Name = "layoutControl_BothCameras";
            this.layoutControl_BothCameras.Root = this.layoutControlGroup_BothCameras;
            this.layoutControl_BothCameras.Size = new System.Drawing.Size(1127, 487);
            this.layoutControl_BothCameras.TabIndex = 0;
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
            this.panelBothCameras.Size = new System.Drawing.Size(1113, 473);
            this.panelBothCameras.TabIndex = 5;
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
            this.layoutControlItem7});
            this.layoutControlGroup_BothCameras.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_BothCameras.Name = "layoutControlGroup_BothCameras";
            this.layoutControlGroup_BothCameras.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_BothCameras.Size = new System.Drawing.Size(1127, 487);
            this.layoutControlGroup_BothCameras.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.panelBothCameras;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1117, 477);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // btnConnectDevice
            // 
            this.btnConnectDevice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnectDevice.Appearance.Options.UseFont = true;
            this.btnConnectDevice.Location = new System.Drawing.Point(7, 27);
            this.btnConnectDevice.Name = "btnConnectDevice";
            this.btnConnectDevice.Size = new System.Drawing.Size(146, 31);
            this.btnConnectDevice.StyleController = this.layoutControlMain;
            this.btnConnectDevice.TabIndex = 22;
            this.btnConnectDevice.Text = "Connect device";
            // 
            // lblDeviceConnected
            // 
            this.lblDeviceConnected.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceConnected.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblDeviceConnected.Location = new System.Drawing.Point(1055, 29);
            this.lblDeviceConnected.Name = "lblDeviceConnected";
            this.lblDeviceConnected.Size = new System.Drawing.Size(85, 16);
            this.lblDeviceConnected.StyleController = this.layoutControlMain;
            this.lblDeviceConnected.TabIndex = 19;
            this.lblDeviceConnected.Text = "labelControl1";
            // 
            // lblControlPort
            // 
            this.lblControlPort.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlPort.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblControlPort.Location = new System.Drawing.Point(1055, 7);
            this.lblControlPort.Name = "lblControlPort";
            this.lblControlPort.Size = new System.Drawing.Size(85, 16);
            this.lblControlPort.StyleController = this.layoutControlMain;
            this.lblControlPort.TabIndex = 18;
            this.lblControlPort.Text = "labelControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem_Flags,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem_UploadingData});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1147, 675);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblControlPort;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(1048, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(89, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnConnectDevice;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.xtraTabControl;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1137, 510);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem_Flags
            // 
            this.layoutControlItem_Flags.Control = this.uFlags;
            this.layoutControlItem_Flags.CustomizationFormText = "layoutControlItem_Flags";
            this.layoutControlItem_Flags.Location = new System.Drawing.Point(0, 565);
            this.layoutControlItem_Flags.MaxSize = new System.Drawing.Size(0, 100);
            this.layoutControlItem_Flags.MinSize = new System.Drawing.Size(226, 100);
            this.layoutControlItem_Flags.Name = "layoutControlItem_Flags";
            this.layoutControlItem_Flags.Size = new System.Drawing.Size(1137, 100);
            this.layoutControlItem_Flags.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Flags.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Flags.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblDevice;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(89, 20);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(89, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(959, 20);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(539, 20);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(509, 35);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblDeviceConnected;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(1048, 20);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(89, 35);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnLensFocusOK;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(150, 20);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnLensFocusNotOK;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(300, 20);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem_UploadingData
            // 
            this.layoutControlItem_UploadingData.Control = this.lblUploadingData;
            this.layoutControlItem_UploadingData.CustomizationFormText = "layoutControlItem_UploadingData";
            this.layoutControlItem_UploadingData.Location = new System.Drawing.Point(450, 20);
            this.layoutControlItem_UploadingData.Name = "layoutControlItem_UploadingData";
            this.layoutControlItem_UploadingData.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem_UploadingData.Size = new System.Drawing.Size(89, 35);
            this.layoutControlItem_UploadingData.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_UploadingData.TextVisible = false;
            // 
            // UCLensFocus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCLensFocus";
            this.Size = new System.Drawing.Size(1147, 675);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.pageCam0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Cam0)).EndInit();
            this.layoutControl_Cam0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCamera0)).EndInit();
            this.panelCamera0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Cam0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.pageCam1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Cam1)).EndInit();
            this.layoutControl_Cam1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCamera1)).EndInit();
            this.panelCamera1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Cam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.pageBothCameras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_BothCameras)).EndInit();
            this.layoutControl_BothCameras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBothCameras)).EndInit();
            this.panelBothCameras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_BothCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Flags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UploadingData)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        protected DevExpress.XtraEditors.LabelControl lblControlPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage pageCam0;
        private DevExpress.XtraTab.XtraTabPage pageCam1;
        protected DevExpress.XtraEditors.SimpleButton btnConnectDevice;
        protected DevExpress.XtraEditors.LabelControl lblDeviceConnected;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraTab.XtraTabPage pageBothCameras;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Cam0;
        private DevExpress.XtraEditors.PanelControl panelCamera0;
        private quabeNor.DeviceConfig.Camera pbCam0;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Cam0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Cam1;
        private DevExpress.XtraEditors.PanelControl panelCamera1;
        private quabeNor.DeviceConfig.Camera pbCam1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Cam1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl_BothCameras;
        private DevExpress.XtraEditors.PanelControl panelBothCameras;
        private quabeNor.DeviceConfig.Camera pbCamBoth1;
        private quabeNor.DeviceConfig.Camera pbCamBoth0;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_BothCameras;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private UCInstallFlags uFlags;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Flags;
        private DevExpress.XtraEditors.LabelControl lblDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnLensFocusOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnLensFocusNotOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lblUploadingData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_UploadingData;
    }
}
