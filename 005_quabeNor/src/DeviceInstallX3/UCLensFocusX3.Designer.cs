namespace quabeNor.DeviceInstallX3
{
    partial class UCLensFocusX3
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
            this.btnShowHideZoom = new DevExpress.XtraEditors.SimpleButton();
            this.lblDevice = new DevExpress.XtraEditors.LabelControl();
            this.uFlags = new quabeNor.DeviceInstall.UCInstallFlags();
            this.lblUploadingData = new DevExpress.XtraEditors.LabelControl();
            this.btnLensFocusNotOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnLensFocusOK = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pageCam0 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlCam0 = new DevExpress.XtraLayout.LayoutControl();
            this.ZoomCam0 = new quabeNor.DeviceInstallX3.UCLensFocusZoomX3();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PlayerCam0 = new quabeNor.DeviceConfigX3.PlayerStreamX3();
            this.layoutControlGroupCam0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCam0 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ZoomCam0 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageCam1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlCam1 = new DevExpress.XtraLayout.LayoutControl();
            this.ZoomCam1 = new quabeNor.DeviceInstallX3.UCLensFocusZoomX3();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PlayerCam1 = new quabeNor.DeviceConfigX3.PlayerStreamX3();
            this.layoutControlGroupCam1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCam1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ZoomCam1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageBothCameras = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlCamBoth = new DevExpress.XtraLayout.LayoutControl();
            this.ZoomCamBoth = new quabeNor.DeviceInstallX3.UCLensFocusZoomX3();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.PlayerCamBoth = new quabeNor.DeviceConfigX3.PlayerStreamX3();
            this.layoutControlGroupCamBoth = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCamBoth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ZoomCamBoth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Flags = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_UploadingData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Flags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UploadingData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnShowHideZoom);
            this.layoutControlMain.Controls.Add(this.lblDevice);
            this.layoutControlMain.Controls.Add(this.uFlags);
            this.layoutControlMain.Controls.Add(this.lblUploadingData);
            this.layoutControlMain.Controls.Add(this.btnLensFocusNotOK);
            this.layoutControlMain.Controls.Add(this.btnLensFocusOK);
            this.layoutControlMain.Controls.Add(this.xtraTabControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(984, 643);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnShowHideZoom
            // 
            this.btnShowHideZoom.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowHideZoom.Appearance.Options.UseFont = true;
            this.btnShowHideZoom.Location = new System.Drawing.Point(7, 27);
            this.btnShowHideZoom.Name = "btnShowHideZoom";
            this.btnShowHideZoom.Size = new System.Drawing.Size(116, 31);
            this.btnShowHideZoom.StyleController = this.layoutControlMain;
            this.btnShowHideZoom.TabIndex = 30;
            this.btnShowHideZoom.Text = "Show Zoom";
            // 
            // lblDevice
            // 
            this.lblDevice.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevice.Appearance.Options.UseFont = true;
            this.lblDevice.Location = new System.Drawing.Point(7, 7);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(85, 16);
            this.lblDevice.StyleController = this.layoutControlMain;
            this.lblDevice.TabIndex = 29;
            this.lblDevice.Text = "labelControl1";
            // 
            // uFlags
            // 
            this.uFlags.Location = new System.Drawing.Point(7, 540);
            this.uFlags.Name = "uFlags";
            this.uFlags.Size = new System.Drawing.Size(970, 96);
            this.uFlags.TabIndex = 1;
            // 
            // lblUploadingData
            // 
            this.lblUploadingData.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUploadingData.Appearance.Options.UseFont = true;
            this.lblUploadingData.Location = new System.Drawing.Point(627, 29);
            this.lblUploadingData.Name = "lblUploadingData";
            this.lblUploadingData.Size = new System.Drawing.Size(85, 16);
            this.lblUploadingData.StyleController = this.layoutControlMain;
            this.lblUploadingData.TabIndex = 27;
            this.lblUploadingData.Text = "labelControl1";
            // 
            // btnLensFocusNotOK
            // 
            this.btnLensFocusNotOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocusNotOK.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnLensFocusNotOK.Appearance.Options.UseFont = true;
            this.btnLensFocusNotOK.Appearance.Options.UseForeColor = true;
            this.btnLensFocusNotOK.Location = new System.Drawing.Point(377, 27);
            this.btnLensFocusNotOK.Name = "btnLensFocusNotOK";
            this.btnLensFocusNotOK.Size = new System.Drawing.Size(246, 31);
            this.btnLensFocusNotOK.StyleController = this.layoutControlMain;
            this.btnLensFocusNotOK.TabIndex = 28;
            this.btnLensFocusNotOK.Text = "Lens Focus Not OK";
            // 
            // btnLensFocusOK
            // 
            this.btnLensFocusOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocusOK.Appearance.ForeColor = System.Drawing.Color.Green;
            this.btnLensFocusOK.Appearance.Options.UseFont = true;
            this.btnLensFocusOK.Appearance.Options.UseForeColor = true;
            this.btnLensFocusOK.Location = new System.Drawing.Point(127, 27);
            this.btnLensFocusOK.Name = "btnLensFocusOK";
            this.btnLensFocusOK.Size = new System.Drawing.Size(246, 31);
            this.btnLensFocusOK.StyleController = this.layoutControlMain;
            this.btnLensFocusOK.TabIndex = 27;
            this.btnLensFocusOK.Text = "Lens Focus OK";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl.Location = new System.Drawing.Point(7, 62);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.pageCam0;
            this.xtraTabControl.Size = new System.Drawing.Size(970, 474);
            this.xtraTabControl.TabIndex = 4;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageCam1,
            this.pageCam0,
            this.pageBothCameras});
            // 
            // pageCam0
            // 
            this.pageCam0.Controls.Add(this.layoutControlCam0);
            this.pageCam0.Name = "pageCam0";
            this.pageCam0.Size = new System.Drawing.Size(964, 440);
            this.pageCam0.Text = "Outside Camera";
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
            this.layoutControlCam0.Size = new System.Drawing.Size(964, 440);
            this.layoutControlCam0.TabIndex = 1;
            this.layoutControlCam0.Text = "layoutControl1";
            // 
            // ZoomCam0
            // 
            this.ZoomCam0.Location = new System.Drawing.Point(4, 340);
            this.ZoomCam0.Name = "ZoomCam0";
            this.ZoomCam0.Size = new System.Drawing.Size(626, 96);
            this.ZoomCam0.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(123, 13);
            this.labelControl1.StyleController = this.layoutControlCam0;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Loading...Please wait !";
            // 
            // PlayerCam0
            // 
            this.PlayerCam0.Location = new System.Drawing.Point(4, 21);
            this.PlayerCam0.Name = "PlayerCam0";
            this.PlayerCam0.Size = new System.Drawing.Size(956, 315);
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
            this.layoutControlGroupCam0.Size = new System.Drawing.Size(964, 440);
            this.layoutControlGroupCam0.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PlayerCam0;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(960, 319);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItemCam0
            // 
            this.layoutControlItemCam0.Control = this.labelControl1;
            this.layoutControlItemCam0.CustomizationFormText = "layoutControlItemCam0";
            this.layoutControlItemCam0.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCam0.Name = "layoutControlItemCam0";
            this.layoutControlItemCam0.Size = new System.Drawing.Size(960, 17);
            this.layoutControlItemCam0.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCam0.TextVisible = false;
            this.layoutControlItemCam0.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_ZoomCam0
            // 
            this.layoutControlItem_ZoomCam0.Control = this.ZoomCam0;
            this.layoutControlItem_ZoomCam0.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem_ZoomCam0.MaxSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCam0.MinSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCam0.Name = "layoutControlItem_ZoomCam0";
            this.layoutControlItem_ZoomCam0.Size = new System.Drawing.Size(960, 100);
            this.layoutControlItem_ZoomCam0.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ZoomCam0.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ZoomCam0.TextVisible = false;
            // 
            // pageCam1
            // 
            this.pageCam1.Controls.Add(this.layoutControlCam1);
            this.pageCam1.Name = "pageCam1";
            this.pageCam1.Size = new System.Drawing.Size(964, 440);
            this.pageCam1.Text = "Inside Camera";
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
            this.layoutControlCam1.Size = new System.Drawing.Size(964, 440);
            this.layoutControlCam1.TabIndex = 1;
            this.layoutControlCam1.Text = "layoutControl1";
            // 
            // ZoomCam1
            // 
            this.ZoomCam1.Location = new System.Drawing.Point(4, 340);
            this.ZoomCam1.Name = "ZoomCam1";
            this.ZoomCam1.Size = new System.Drawing.Size(626, 96);
            this.ZoomCam1.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(123, 13);
            this.labelControl2.StyleController = this.layoutControlCam1;
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Loading...Please wait !";
            // 
            // PlayerCam1
            // 
            this.PlayerCam1.Appearance.BackColor = System.Drawing.Color.Gray;
            this.PlayerCam1.Appearance.Options.UseBackColor = true;
            this.PlayerCam1.Location = new System.Drawing.Point(4, 21);
            this.PlayerCam1.Name = "PlayerCam1";
            this.PlayerCam1.Size = new System.Drawing.Size(956, 315);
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
            this.layoutControlGroupCam1.Size = new System.Drawing.Size(964, 440);
            this.layoutControlGroupCam1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PlayerCam1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(960, 319);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItemCam1
            // 
            this.layoutControlItemCam1.Control = this.labelControl2;
            this.layoutControlItemCam1.CustomizationFormText = "layoutControlItemCam1";
            this.layoutControlItemCam1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCam1.Name = "layoutControlItemCam1";
            this.layoutControlItemCam1.Size = new System.Drawing.Size(960, 17);
            this.layoutControlItemCam1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCam1.TextVisible = false;
            this.layoutControlItemCam1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_ZoomCam1
            // 
            this.layoutControlItem_ZoomCam1.Control = this.ZoomCam1;
            this.layoutControlItem_ZoomCam1.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem_ZoomCam1.MaxSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCam1.MinSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCam1.Name = "layoutControlItem_ZoomCam1";
            this.layoutControlItem_ZoomCam1.Size = new System.Drawing.Size(960, 100);
            this.layoutControlItem_ZoomCam1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ZoomCam1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ZoomCam1.TextVisible = false;
            // 
            // pageBothCameras
            // 
            this.pageBothCameras.Controls.Add(this.layoutControlCamBoth);
            this.pageBothCameras.Name = "pageBothCameras";
            this.pageBothCameras.Size = new System.Drawing.Size(964, 440);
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
            this.layoutControlCamBoth.Size = new System.Drawing.Size(964, 440);
            this.layoutControlCamBoth.TabIndex = 1;
            this.layoutControlCamBoth.Text = "layoutControl1";
            // 
            // ZoomCamBoth
            // 
            this.ZoomCamBoth.Location = new System.Drawing.Point(4, 340);
            this.ZoomCamBoth.Name = "ZoomCamBoth";
            this.ZoomCamBoth.Size = new System.Drawing.Size(626, 96);
            this.ZoomCamBoth.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(123, 13);
            this.labelControl3.StyleController = this.layoutControlCamBoth;
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Loading...Please wait !";
            // 
            // PlayerCamBoth
            // 
            this.PlayerCamBoth.Appearance.BackColor = System.Drawing.Color.Gray;
            this.PlayerCamBoth.Appearance.Options.UseBackColor = true;
            this.PlayerCamBoth.Location = new System.Drawing.Point(4, 21);
            this.PlayerCamBoth.Name = "PlayerCamBoth";
            this.PlayerCamBoth.Size = new System.Drawing.Size(956, 315);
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
            this.layoutControlGroupCamBoth.Size = new System.Drawing.Size(964, 440);
            this.layoutControlGroupCamBoth.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PlayerCamBoth;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(960, 319);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItemCamBoth
            // 
            this.layoutControlItemCamBoth.Control = this.labelControl3;
            this.layoutControlItemCamBoth.CustomizationFormText = "layoutControlItemCamBoth";
            this.layoutControlItemCamBoth.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCamBoth.Name = "layoutControlItemCamBoth";
            this.layoutControlItemCamBoth.Size = new System.Drawing.Size(960, 17);
            this.layoutControlItemCamBoth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCamBoth.TextVisible = false;
            this.layoutControlItemCamBoth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_ZoomCamBoth
            // 
            this.layoutControlItem_ZoomCamBoth.Control = this.ZoomCamBoth;
            this.layoutControlItem_ZoomCamBoth.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem_ZoomCamBoth.MaxSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCamBoth.MinSize = new System.Drawing.Size(630, 100);
            this.layoutControlItem_ZoomCamBoth.Name = "layoutControlItem_ZoomCamBoth";
            this.layoutControlItem_ZoomCamBoth.Size = new System.Drawing.Size(960, 100);
            this.layoutControlItem_ZoomCamBoth.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ZoomCamBoth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ZoomCamBoth.TextVisible = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Flags,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem_UploadingData,
            this.layoutControlItem8});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(984, 643);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Flags
            // 
            this.layoutControlItem_Flags.Control = this.uFlags;
            this.layoutControlItem_Flags.CustomizationFormText = "layoutControlItem_Flags";
            this.layoutControlItem_Flags.Location = new System.Drawing.Point(0, 533);
            this.layoutControlItem_Flags.MaxSize = new System.Drawing.Size(0, 100);
            this.layoutControlItem_Flags.MinSize = new System.Drawing.Size(749, 100);
            this.layoutControlItem_Flags.Name = "layoutControlItem_Flags";
            this.layoutControlItem_Flags.Size = new System.Drawing.Size(974, 100);
            this.layoutControlItem_Flags.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Flags.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Flags.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(974, 478);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblDevice;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(974, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnLensFocusOK;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(120, 20);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(250, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(250, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 35);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnLensFocusNotOK;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(370, 20);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(250, 35);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(250, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(250, 35);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem_UploadingData
            // 
            this.layoutControlItem_UploadingData.Control = this.lblUploadingData;
            this.layoutControlItem_UploadingData.CustomizationFormText = "layoutControlItem_UploadingData";
            this.layoutControlItem_UploadingData.Location = new System.Drawing.Point(620, 20);
            this.layoutControlItem_UploadingData.Name = "layoutControlItem_UploadingData";
            this.layoutControlItem_UploadingData.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem_UploadingData.Size = new System.Drawing.Size(354, 35);
            this.layoutControlItem_UploadingData.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_UploadingData.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnShowHideZoom;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(120, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // UCLensFocusX3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCLensFocusX3";
            this.Size = new System.Drawing.Size(984, 643);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Flags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UploadingData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage pageCam0;
        private DevExpress.XtraTab.XtraTabPage pageCam1;
        private DevExpress.XtraTab.XtraTabPage pageBothCameras;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private quabeNor.DeviceConfigX3.PlayerStreamX3 PlayerCam0;
        private quabeNor.DeviceConfigX3.PlayerStreamX3 PlayerCam1;
        private quabeNor.DeviceConfigX3.PlayerStreamX3 PlayerCamBoth;
        private DevExpress.XtraEditors.LabelControl lblUploadingData;
        private DevExpress.XtraEditors.SimpleButton btnLensFocusNotOK;
        private DevExpress.XtraEditors.SimpleButton btnLensFocusOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_UploadingData;
        private quabeNor.DeviceInstall.UCInstallFlags uFlags;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Flags;
        private DevExpress.XtraEditors.LabelControl lblDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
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
        private DevExpress.XtraEditors.SimpleButton btnShowHideZoom;
        private UCLensFocusZoomX3 ZoomCam0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ZoomCam0;
        private UCLensFocusZoomX3 ZoomCam1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ZoomCam1;
        private UCLensFocusZoomX3 ZoomCamBoth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ZoomCamBoth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
