namespace quabeNor.Settings
{
	public partial class UCSettingsLabel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl_X3 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_X3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnTestPrinter_X3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave_X3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseImage2_X3 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Image2_X3 = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowseImage1_X3 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Image1_X3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Custom2_X3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Custom1_X3 = new DevExpress.XtraEditors.TextEdit();
            this.cbLabelsPerLine_X3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_ShowAll_X3 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_X3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_ShowAll_X3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_X2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_X2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSave_X2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseImage2_X2 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Image2_X2 = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowseImage1_X2 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Image1_X2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Custom2_X2 = new DevExpress.XtraEditors.TextEdit();
            this.btnTestPrinter_X2 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Custom1_X2 = new DevExpress.XtraEditors.TextEdit();
            this.cbLabelsPerLine_X2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_ShowAll_X2 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_X2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_ShowAll_X2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_X2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_X3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_X3)).BeginInit();
            this.groupControl_X3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_X3)).BeginInit();
            this.layoutControl_X3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image2_X3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image1_X3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom2_X3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom1_X3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLabelsPerLine_X3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAll_X3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_X3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowAll_X3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_X2)).BeginInit();
            this.groupControl_X2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_X2)).BeginInit();
            this.layoutControl_X2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image2_X2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image1_X2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom2_X2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom1_X2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLabelsPerLine_X2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAll_X2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_X2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowAll_X2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_X2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_X3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl_X3);
            this.layoutControlMain.Controls.Add(this.groupControl_X2);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(684, 250);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // groupControl_X3
            // 
            this.groupControl_X3.Controls.Add(this.layoutControl_X3);
            this.groupControl_X3.Location = new System.Drawing.Point(337, 7);
            this.groupControl_X3.Name = "groupControl_X3";
            this.groupControl_X3.Size = new System.Drawing.Size(326, 226);
            this.groupControl_X3.TabIndex = 15;
            this.groupControl_X3.Text = "AI Devices";
            // 
            // layoutControl_X3
            // 
            this.layoutControl_X3.Controls.Add(this.btnTestPrinter_X3);
            this.layoutControl_X3.Controls.Add(this.btnSave_X3);
            this.layoutControl_X3.Controls.Add(this.btnBrowseImage2_X3);
            this.layoutControl_X3.Controls.Add(this.textEdit_Image2_X3);
            this.layoutControl_X3.Controls.Add(this.btnBrowseImage1_X3);
            this.layoutControl_X3.Controls.Add(this.textEdit_Image1_X3);
            this.layoutControl_X3.Controls.Add(this.textEdit_Custom2_X3);
            this.layoutControl_X3.Controls.Add(this.textEdit_Custom1_X3);
            this.layoutControl_X3.Controls.Add(this.cbLabelsPerLine_X3);
            this.layoutControl_X3.Controls.Add(this.checkEdit_ShowAll_X3);
            this.layoutControl_X3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_X3.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_X3.Name = "layoutControl_X3";
            this.layoutControl_X3.Root = this.layoutControlGroup_X3;
            this.layoutControl_X3.Size = new System.Drawing.Size(322, 204);
            this.layoutControl_X3.TabIndex = 0;
            this.layoutControl_X3.Text = "layoutControl1";
            // 
            // btnTestPrinter_X3
            // 
            this.btnTestPrinter_X3.Location = new System.Drawing.Point(157, 154);
            this.btnTestPrinter_X3.Name = "btnTestPrinter_X3";
            this.btnTestPrinter_X3.Size = new System.Drawing.Size(146, 31);
            this.btnTestPrinter_X3.StyleController = this.layoutControl_X3;
            this.btnTestPrinter_X3.TabIndex = 18;
            this.btnTestPrinter_X3.Text = "Test Printer";
            this.btnTestPrinter_X3.Click += new System.EventHandler(this.btnTestPrinter_X3_Click);
            // 
            // btnSave_X3
            // 
            this.btnSave_X3.Location = new System.Drawing.Point(7, 154);
            this.btnSave_X3.Name = "btnSave_X3";
            this.btnSave_X3.Size = new System.Drawing.Size(146, 31);
            this.btnSave_X3.StyleController = this.layoutControl_X3;
            this.btnSave_X3.TabIndex = 17;
            this.btnSave_X3.Text = "Save Settings";
            this.btnSave_X3.Click += new System.EventHandler(this.btnSave_X3_Click);
            // 
            // btnBrowseImage2_X3
            // 
            this.btnBrowseImage2_X3.Location = new System.Drawing.Point(257, 128);
            this.btnBrowseImage2_X3.Name = "btnBrowseImage2_X3";
            this.btnBrowseImage2_X3.Size = new System.Drawing.Size(46, 22);
            this.btnBrowseImage2_X3.StyleController = this.layoutControl_X3;
            this.btnBrowseImage2_X3.TabIndex = 16;
            this.btnBrowseImage2_X3.Text = "...";
            this.btnBrowseImage2_X3.Click += new System.EventHandler(this.BrowseImage_Click);
            // 
            // textEdit_Image2_X3
            // 
            this.textEdit_Image2_X3.Location = new System.Drawing.Point(86, 128);
            this.textEdit_Image2_X3.Name = "textEdit_Image2_X3";
            this.textEdit_Image2_X3.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Image2_X3.StyleController = this.layoutControl_X3;
            this.textEdit_Image2_X3.TabIndex = 15;
            // 
            // btnBrowseImage1_X3
            // 
            this.btnBrowseImage1_X3.Location = new System.Drawing.Point(257, 102);
            this.btnBrowseImage1_X3.Name = "btnBrowseImage1_X3";
            this.btnBrowseImage1_X3.Size = new System.Drawing.Size(46, 22);
            this.btnBrowseImage1_X3.StyleController = this.layoutControl_X3;
            this.btnBrowseImage1_X3.TabIndex = 14;
            this.btnBrowseImage1_X3.Text = "...";
            this.btnBrowseImage1_X3.Click += new System.EventHandler(this.BrowseImage_Click);
            // 
            // textEdit_Image1_X3
            // 
            this.textEdit_Image1_X3.Location = new System.Drawing.Point(86, 102);
            this.textEdit_Image1_X3.Name = "textEdit_Image1_X3";
            this.textEdit_Image1_X3.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Image1_X3.StyleController = this.layoutControl_X3;
            this.textEdit_Image1_X3.TabIndex = 13;
            // 
            // textEdit_Custom2_X3
            // 
            this.textEdit_Custom2_X3.Location = new System.Drawing.Point(86, 78);
            this.textEdit_Custom2_X3.Name = "textEdit_Custom2_X3";
            this.textEdit_Custom2_X3.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Custom2_X3.StyleController = this.layoutControl_X3;
            this.textEdit_Custom2_X3.TabIndex = 12;
            // 
            // textEdit_Custom1_X3
            // 
            this.textEdit_Custom1_X3.Location = new System.Drawing.Point(86, 54);
            this.textEdit_Custom1_X3.Name = "textEdit_Custom1_X3";
            this.textEdit_Custom1_X3.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Custom1_X3.StyleController = this.layoutControl_X3;
            this.textEdit_Custom1_X3.TabIndex = 11;
            // 
            // cbLabelsPerLine_X3
            // 
            this.cbLabelsPerLine_X3.Location = new System.Drawing.Point(86, 30);
            this.cbLabelsPerLine_X3.Name = "cbLabelsPerLine_X3";
            this.cbLabelsPerLine_X3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLabelsPerLine_X3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLabelsPerLine_X3.Size = new System.Drawing.Size(167, 20);
            this.cbLabelsPerLine_X3.StyleController = this.layoutControl_X3;
            this.cbLabelsPerLine_X3.TabIndex = 10;
            // 
            // checkEdit_ShowAll_X3
            // 
            this.checkEdit_ShowAll_X3.AutoSizeInLayoutControl = true;
            this.checkEdit_ShowAll_X3.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_ShowAll_X3.Name = "checkEdit_ShowAll_X3";
            this.checkEdit_ShowAll_X3.Properties.Caption = "Show printer settings outside developer mode";
            this.checkEdit_ShowAll_X3.Size = new System.Drawing.Size(242, 19);
            this.checkEdit_ShowAll_X3.StyleController = this.layoutControl_X3;
            this.checkEdit_ShowAll_X3.TabIndex = 9;
            // 
            // layoutControlGroup_X3
            // 
            this.layoutControlGroup_X3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup_X3.GroupBordersVisible = false;
            this.layoutControlGroup_X3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_ShowAll_X3,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup_X3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_X3.Name = "layoutControlGroup_X3";
            this.layoutControlGroup_X3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_X3.Size = new System.Drawing.Size(322, 204);
            this.layoutControlGroup_X3.TextVisible = false;
            // 
            // layoutControlItem_ShowAll_X3
            // 
            this.layoutControlItem_ShowAll_X3.Control = this.checkEdit_ShowAll_X3;
            this.layoutControlItem_ShowAll_X3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ShowAll_X3.Name = "layoutControlItem_ShowAll_X3";
            this.layoutControlItem_ShowAll_X3.Size = new System.Drawing.Size(312, 23);
            this.layoutControlItem_ShowAll_X3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowAll_X3.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cbLabelsPerLine_X3;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Labels per line";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit_Custom1_X3;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Custom text 1";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit_Custom2_X3;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Custom text 2";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit_Image1_X3;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Custom image 1";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnBrowseImage1_X3;
            this.layoutControlItem16.Location = new System.Drawing.Point(250, 95);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.textEdit_Image2_X3;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Custom image 2";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnBrowseImage2_X3;
            this.layoutControlItem18.Location = new System.Drawing.Point(250, 121);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnSave_X3;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(150, 47);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnTestPrinter_X3;
            this.layoutControlItem20.Location = new System.Drawing.Point(150, 147);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(162, 47);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // groupControl_X2
            // 
            this.groupControl_X2.Controls.Add(this.layoutControl_X2);
            this.groupControl_X2.Location = new System.Drawing.Point(7, 7);
            this.groupControl_X2.Name = "groupControl_X2";
            this.groupControl_X2.Size = new System.Drawing.Size(326, 226);
            this.groupControl_X2.TabIndex = 14;
            this.groupControl_X2.Text = "X2 Devices";
            // 
            // layoutControl_X2
            // 
            this.layoutControl_X2.Controls.Add(this.btnSave_X2);
            this.layoutControl_X2.Controls.Add(this.btnBrowseImage2_X2);
            this.layoutControl_X2.Controls.Add(this.textEdit_Image2_X2);
            this.layoutControl_X2.Controls.Add(this.btnBrowseImage1_X2);
            this.layoutControl_X2.Controls.Add(this.textEdit_Image1_X2);
            this.layoutControl_X2.Controls.Add(this.textEdit_Custom2_X2);
            this.layoutControl_X2.Controls.Add(this.btnTestPrinter_X2);
            this.layoutControl_X2.Controls.Add(this.textEdit_Custom1_X2);
            this.layoutControl_X2.Controls.Add(this.cbLabelsPerLine_X2);
            this.layoutControl_X2.Controls.Add(this.checkEdit_ShowAll_X2);
            this.layoutControl_X2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_X2.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_X2.Name = "layoutControl_X2";
            this.layoutControl_X2.Root = this.layoutControlGroup_X2;
            this.layoutControl_X2.Size = new System.Drawing.Size(322, 204);
            this.layoutControl_X2.TabIndex = 0;
            this.layoutControl_X2.Text = "layoutControl1";
            // 
            // btnSave_X2
            // 
            this.btnSave_X2.Location = new System.Drawing.Point(7, 154);
            this.btnSave_X2.Name = "btnSave_X2";
            this.btnSave_X2.Size = new System.Drawing.Size(146, 31);
            this.btnSave_X2.StyleController = this.layoutControl_X2;
            this.btnSave_X2.TabIndex = 16;
            this.btnSave_X2.Text = "Save Settings";
            this.btnSave_X2.Click += new System.EventHandler(this.btnSave_X2_Click);
            // 
            // btnBrowseImage2_X2
            // 
            this.btnBrowseImage2_X2.Location = new System.Drawing.Point(257, 128);
            this.btnBrowseImage2_X2.Name = "btnBrowseImage2_X2";
            this.btnBrowseImage2_X2.Size = new System.Drawing.Size(46, 22);
            this.btnBrowseImage2_X2.StyleController = this.layoutControl_X2;
            this.btnBrowseImage2_X2.TabIndex = 15;
            this.btnBrowseImage2_X2.Text = "...";
            this.btnBrowseImage2_X2.Click += new System.EventHandler(this.BrowseImage_Click);
            // 
            // textEdit_Image2_X2
            // 
            this.textEdit_Image2_X2.Location = new System.Drawing.Point(86, 128);
            this.textEdit_Image2_X2.Name = "textEdit_Image2_X2";
            this.textEdit_Image2_X2.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Image2_X2.StyleController = this.layoutControl_X2;
            this.textEdit_Image2_X2.TabIndex = 14;
            // 
            // btnBrowseImage1_X2
            // 
            this.btnBrowseImage1_X2.Location = new System.Drawing.Point(257, 102);
            this.btnBrowseImage1_X2.Name = "btnBrowseImage1_X2";
            this.btnBrowseImage1_X2.Size = new System.Drawing.Size(46, 22);
            this.btnBrowseImage1_X2.StyleController = this.layoutControl_X2;
            this.btnBrowseImage1_X2.TabIndex = 13;
            this.btnBrowseImage1_X2.Text = "...";
            this.btnBrowseImage1_X2.Click += new System.EventHandler(this.BrowseImage_Click);
            // 
            // textEdit_Image1_X2
            // 
            this.textEdit_Image1_X2.Location = new System.Drawing.Point(86, 102);
            this.textEdit_Image1_X2.Name = "textEdit_Image1_X2";
            this.textEdit_Image1_X2.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Image1_X2.StyleController = this.layoutControl_X2;
            this.textEdit_Image1_X2.TabIndex = 12;
            // 
            // textEdit_Custom2_X2
            // 
            this.textEdit_Custom2_X2.Location = new System.Drawing.Point(86, 78);
            this.textEdit_Custom2_X2.Name = "textEdit_Custom2_X2";
            this.textEdit_Custom2_X2.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Custom2_X2.StyleController = this.layoutControl_X2;
            this.textEdit_Custom2_X2.TabIndex = 11;
            // 
            // btnTestPrinter_X2
            // 
            this.btnTestPrinter_X2.Location = new System.Drawing.Point(157, 154);
            this.btnTestPrinter_X2.Name = "btnTestPrinter_X2";
            this.btnTestPrinter_X2.Size = new System.Drawing.Size(146, 31);
            this.btnTestPrinter_X2.StyleController = this.layoutControl_X2;
            this.btnTestPrinter_X2.TabIndex = 6;
            this.btnTestPrinter_X2.Text = "Test Printer";
            this.btnTestPrinter_X2.Click += new System.EventHandler(this.btnTestPrinter_X2_Click);
            // 
            // textEdit_Custom1_X2
            // 
            this.textEdit_Custom1_X2.Location = new System.Drawing.Point(86, 54);
            this.textEdit_Custom1_X2.Name = "textEdit_Custom1_X2";
            this.textEdit_Custom1_X2.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Custom1_X2.StyleController = this.layoutControl_X2;
            this.textEdit_Custom1_X2.TabIndex = 10;
            // 
            // cbLabelsPerLine_X2
            // 
            this.cbLabelsPerLine_X2.Location = new System.Drawing.Point(86, 30);
            this.cbLabelsPerLine_X2.Name = "cbLabelsPerLine_X2";
            this.cbLabelsPerLine_X2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLabelsPerLine_X2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLabelsPerLine_X2.Size = new System.Drawing.Size(167, 20);
            this.cbLabelsPerLine_X2.StyleController = this.layoutControl_X2;
            this.cbLabelsPerLine_X2.TabIndex = 9;
            // 
            // checkEdit_ShowAll_X2
            // 
            this.checkEdit_ShowAll_X2.AutoSizeInLayoutControl = true;
            this.checkEdit_ShowAll_X2.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_ShowAll_X2.Name = "checkEdit_ShowAll_X2";
            this.checkEdit_ShowAll_X2.Properties.Caption = "Show printer settings outside developer mode";
            this.checkEdit_ShowAll_X2.Size = new System.Drawing.Size(242, 19);
            this.checkEdit_ShowAll_X2.StyleController = this.layoutControl_X2;
            this.checkEdit_ShowAll_X2.TabIndex = 8;
            // 
            // layoutControlGroup_X2
            // 
            this.layoutControlGroup_X2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup_X2.GroupBordersVisible = false;
            this.layoutControlGroup_X2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_ShowAll_X2,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup_X2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_X2.Name = "layoutControlGroup_X2";
            this.layoutControlGroup_X2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_X2.Size = new System.Drawing.Size(322, 204);
            this.layoutControlGroup_X2.TextVisible = false;
            // 
            // layoutControlItem_ShowAll_X2
            // 
            this.layoutControlItem_ShowAll_X2.Control = this.checkEdit_ShowAll_X2;
            this.layoutControlItem_ShowAll_X2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ShowAll_X2.Name = "layoutControlItem_ShowAll_X2";
            this.layoutControlItem_ShowAll_X2.Size = new System.Drawing.Size(312, 23);
            this.layoutControlItem_ShowAll_X2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowAll_X2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbLabelsPerLine_X2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Labels per line";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_Custom1_X2;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Custom text 1";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_Custom2_X2;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Custom text 2";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_Image1_X2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Custom image 1";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnBrowseImage1_X2;
            this.layoutControlItem8.Location = new System.Drawing.Point(250, 95);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_Image2_X2;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Custom image 2";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnBrowseImage2_X2;
            this.layoutControlItem9.Location = new System.Drawing.Point(250, 121);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSave_X2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 47);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnTestPrinter_X2;
            this.layoutControlItem3.Location = new System.Drawing.Point(150, 147);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(162, 47);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_X2,
            this.layoutControlItem_X3});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(684, 250);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_X2
            // 
            this.layoutControlItem_X2.Control = this.groupControl_X2;
            this.layoutControlItem_X2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_X2.MaxSize = new System.Drawing.Size(330, 230);
            this.layoutControlItem_X2.MinSize = new System.Drawing.Size(330, 230);
            this.layoutControlItem_X2.Name = "layoutControlItem_X2";
            this.layoutControlItem_X2.Size = new System.Drawing.Size(330, 240);
            this.layoutControlItem_X2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_X2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_X2.TextVisible = false;
            // 
            // layoutControlItem_X3
            // 
            this.layoutControlItem_X3.Control = this.groupControl_X3;
            this.layoutControlItem_X3.Location = new System.Drawing.Point(330, 0);
            this.layoutControlItem_X3.MaxSize = new System.Drawing.Size(330, 230);
            this.layoutControlItem_X3.MinSize = new System.Drawing.Size(330, 230);
            this.layoutControlItem_X3.Name = "layoutControlItem_X3";
            this.layoutControlItem_X3.Size = new System.Drawing.Size(344, 240);
            this.layoutControlItem_X3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_X3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_X3.TextVisible = false;
            // 
            // UCSettingsLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCSettingsLabel";
            this.Size = new System.Drawing.Size(684, 250);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_X3)).EndInit();
            this.groupControl_X3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_X3)).EndInit();
            this.layoutControl_X3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image2_X3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image1_X3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom2_X3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom1_X3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLabelsPerLine_X3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAll_X3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_X3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowAll_X3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_X2)).EndInit();
            this.groupControl_X2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_X2)).EndInit();
            this.layoutControl_X2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image2_X2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image1_X2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom2_X2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom1_X2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLabelsPerLine_X2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAll_X2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_X2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowAll_X2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_X2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_X3)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControlMain;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
		private DevExpress.XtraEditors.SimpleButton btnTestPrinter_X2;
        private DevExpress.XtraEditors.GroupControl groupControl_X3;
        private DevExpress.XtraLayout.LayoutControl layoutControl_X3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_X3;
        private DevExpress.XtraEditors.GroupControl groupControl_X2;
        private DevExpress.XtraLayout.LayoutControl layoutControl_X2;
        private DevExpress.XtraEditors.SimpleButton btnSave_X2;
        private DevExpress.XtraEditors.SimpleButton btnBrowseImage2_X2;
        private DevExpress.XtraEditors.TextEdit textEdit_Image2_X2;
        private DevExpress.XtraEditors.SimpleButton btnBrowseImage1_X2;
        private DevExpress.XtraEditors.TextEdit textEdit_Image1_X2;
        private DevExpress.XtraEditors.TextEdit textEdit_Custom2_X2;
        private DevExpress.XtraEditors.TextEdit textEdit_Custom1_X2;
        private DevExpress.XtraEditors.ComboBoxEdit cbLabelsPerLine_X2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowAll_X2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_X2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ShowAll_X2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_X2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_X3;
    private DevExpress.XtraEditors.SimpleButton btnTestPrinter_X3;
    private DevExpress.XtraEditors.SimpleButton btnSave_X3;
    private DevExpress.XtraEditors.SimpleButton btnBrowseImage2_X3;
    private DevExpress.XtraEditors.TextEdit textEdit_Image2_X3;
    private DevExpress.XtraEditors.SimpleButton btnBrowseImage1_X3;
    private DevExpress.XtraEditors.TextEdit textEdit_Image1_X3;
    private DevExpress.XtraEditors.TextEdit textEdit_Custom2_X3;
    private DevExpress.XtraEditors.TextEdit textEdit_Custom1_X3;
    private DevExpress.XtraEditors.ComboBoxEdit cbLabelsPerLine_X3;
    private DevExpress.XtraEditors.CheckEdit checkEdit_ShowAll_X3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ShowAll_X3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;



    }
}
