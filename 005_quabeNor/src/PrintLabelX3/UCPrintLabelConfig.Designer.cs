using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace quabeNor.PrintLabelX3
{
    internal partial class UCPrintLabelConfig : XtraUserControl
    {
        /// <summary>
        /// Layout stays suspended until every property is set, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            this.textEdit_Y_Serial = new TextEdit();
            this.layoutControl_Position = new LayoutControl();
            this.cb_FontSize_Serial = new ComboBoxEdit();
            this.textEdit_Width_Serial = new TextEdit();
            this.textEdit_SerialNumber = new TextEdit();
            this.textEdit_X_Serial = new TextEdit();
            this.layoutControlGroup_Position = new LayoutControlGroup();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem36 = new LayoutControlItem();
            this.layoutControlItem38 = new LayoutControlItem();
            this.textEdit_ReportHeight = new TextEdit();
            this.layoutControl_Report = new LayoutControl();
            this.textEdit_ReportWidth = new TextEdit();
            this.layoutControlGroup_Report = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.btnSave = new SimpleButton();
            this.layoutControlMain = new LayoutControl();
            this.labelControl2 = new LabelControl();
            this.groupControl_Image2 = new GroupControl();
            this.layoutControl_Image2 = new LayoutControl();
            this.btnBrowse2 = new SimpleButton();
            this.textEdit_Height_Image2 = new TextEdit();
            this.textEdit_Width_Image2 = new TextEdit();
            this.textEdit_DY_Image2 = new TextEdit();
            this.textEdit_DX_Image2 = new TextEdit();
            this.textEdit_Image2 = new TextEdit();
            this.layoutControlGroup_Image2 = new LayoutControlGroup();
            this.layoutControlItem50 = new LayoutControlItem();
            this.layoutControlItem51 = new LayoutControlItem();
            this.layoutControlItem52 = new LayoutControlItem();
            this.layoutControlItem53 = new LayoutControlItem();
            this.layoutControlItem54 = new LayoutControlItem();
            this.layoutControlItem56 = new LayoutControlItem();
            this.groupControl_Image1 = new GroupControl();
            this.layoutControl_Image1 = new LayoutControl();
            this.btnBrowse1 = new SimpleButton();
            this.textEdit_Height_Image1 = new TextEdit();
            this.textEdit_Width_Image1 = new TextEdit();
            this.textEdit_DY_Image1 = new TextEdit();
            this.textEdit_DX_Image1 = new TextEdit();
            this.textEdit_Image1 = new TextEdit();
            this.layoutControlGroup_Image1 = new LayoutControlGroup();
            this.layoutControlItem45 = new LayoutControlItem();
            this.layoutControlItem46 = new LayoutControlItem();
            this.layoutControlItem47 = new LayoutControlItem();
            this.layoutControlItem48 = new LayoutControlItem();
            this.layoutControlItem49 = new LayoutControlItem();
            this.layoutControlItem55 = new LayoutControlItem();
            this.groupControl_Custom2 = new GroupControl();
            this.layoutControl_Custom2 = new LayoutControl();
            this.cb_FontSize_Custom2 = new ComboBoxEdit();
            this.textEdit_Width_Custom2 = new TextEdit();
            this.textEdit_DY_Custom2 = new TextEdit();
            this.textEdit_DX_Custom2 = new TextEdit();
            this.textEdit_Custom2 = new TextEdit();
            this.layoutControlGroup_Custom2 = new LayoutControlGroup();
            this.layoutControlItem30 = new LayoutControlItem();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.layoutControlItem41 = new LayoutControlItem();
            this.layoutControlItem43 = new LayoutControlItem();
            this.groupControl_Custom1 = new GroupControl();
            this.layoutControl_Custom1 = new LayoutControl();
            this.cb_FontSize_Custom1 = new ComboBoxEdit();
            this.textEdit_Width_Custom1 = new TextEdit();
            this.textEdit_DY_Custom1 = new TextEdit();
            this.textEdit_DX_Custom1 = new TextEdit();
            this.textEdit_Custom1 = new TextEdit();
            this.layoutControlGroup_Custom1 = new LayoutControlGroup();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem40 = new LayoutControlItem();
            this.layoutControlItem42 = new LayoutControlItem();
            this.groupControl_Labels = new GroupControl();
            this.layoutControl_Labels = new LayoutControl();
            this.lblNotAvailable = new LabelControl();
            this.textEdit_SpaceBetweenLabels = new TextEdit();
            this.layoutControlGroup_Labels = new LayoutControlGroup();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem34 = new LayoutControlItem();
            this.btnReset = new SimpleButton();
            this.groupControl_Mac = new GroupControl();
            this.layoutControl_Mac = new LayoutControl();
            this.cb_FontSize_Mac = new ComboBoxEdit();
            this.textEdit_Width_Mac = new TextEdit();
            this.textEdit_DY_Mac = new TextEdit();
            this.textEdit_DX_Mac = new TextEdit();
            this.layoutControlGroup_Mac = new LayoutControlGroup();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlItem37 = new LayoutControlItem();
            this.layoutControlItem39 = new LayoutControlItem();
            this.groupControl_BarCode = new GroupControl();
            this.layoutControl_BarCode = new LayoutControl();
            this.textEdit_Height_BarCode = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.textEdit_Width_BarCode = new TextEdit();
            this.textEdit_DY_BarCode = new TextEdit();
            this.textEdit_DX_BarCode = new TextEdit();
            this.layoutControlGroup_BarCode = new LayoutControlGroup();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem33 = new LayoutControlItem();
            this.groupControl_SerialNumber = new GroupControl();
            this.groupControl_Margins = new GroupControl();
            this.layoutControl_Margins = new LayoutControl();
            this.textEdit_MarginBottom = new TextEdit();
            this.textEdit_MarginRight = new TextEdit();
            this.textEdit_MarginLeft = new TextEdit();
            this.textEdit_MarginTop = new TextEdit();
            this.layoutControlGroup_Margins = new LayoutControlGroup();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.groupControl_Report = new GroupControl();
            this.btnPreview = new SimpleButton();
            this.layoutControlGroupMain = new LayoutControlGroup();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem_Labels = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem35 = new LayoutControlItem();
            this.layoutControlItem44 = new LayoutControlItem();
            this.layoutControlItem57 = new LayoutControlItem();
            this.groupControl_Imei = new GroupControl();
            this.layoutControlItem_Imei = new LayoutControlItem();
            this.groupControl_Imsi = new GroupControl();
            this.layoutControlItem_Imsi = new LayoutControlItem();
            this.layoutControl_Imei = new LayoutControl();
            this.layoutControlGroup_Imei = new LayoutControlGroup();
            this.textEdit_DX_Imei = new TextEdit();
            this.layoutControlItem58 = new LayoutControlItem();
            this.textEdit_DY_Imei = new TextEdit();
            this.layoutControlItem59 = new LayoutControlItem();
            this.textEdit_Width_Imei = new TextEdit();
            this.layoutControlItem60 = new LayoutControlItem();
            this.cb_FontSize_Imei = new ComboBoxEdit();
            this.layoutControlItem61 = new LayoutControlItem();
            this.layoutControl_Imsi = new LayoutControl();
            this.layoutControlGroup_Imsi = new LayoutControlGroup();
            this.textEdit_DX_Imsi = new TextEdit();
            this.layoutControlItem62 = new LayoutControlItem();
            this.textEdit_DY_Imsi = new TextEdit();
            this.layoutControlItem63 = new LayoutControlItem();
            this.textEdit_Width_Imsi = new TextEdit();
            this.layoutControlItem64 = new LayoutControlItem();
            this.cb_FontSize_Imsi = new ComboBoxEdit();
            this.layoutControlItem65 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Y_Serial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Position)).BeginInit();
            this.layoutControl_Position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Serial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Serial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_X_Serial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Position)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReportHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Report)).BeginInit();
            this.layoutControl_Report.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReportWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image2)).BeginInit();
            this.groupControl_Image2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image2)).BeginInit();
            this.layoutControl_Image2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image1)).BeginInit();
            this.groupControl_Image1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image1)).BeginInit();
            this.layoutControl_Image1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Custom2)).BeginInit();
            this.groupControl_Custom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Custom2)).BeginInit();
            this.layoutControl_Custom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Custom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Custom1)).BeginInit();
            this.groupControl_Custom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Custom1)).BeginInit();
            this.layoutControl_Custom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Custom1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Labels)).BeginInit();
            this.groupControl_Labels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Labels)).BeginInit();
            this.layoutControl_Labels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpaceBetweenLabels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Labels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Mac)).BeginInit();
            this.groupControl_Mac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Mac)).BeginInit();
            this.layoutControl_Mac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Mac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Mac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Mac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Mac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Mac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BarCode)).BeginInit();
            this.groupControl_BarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_BarCode)).BeginInit();
            this.layoutControl_BarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_BarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SerialNumber)).BeginInit();
            this.groupControl_SerialNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Margins)).BeginInit();
            this.groupControl_Margins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Margins)).BeginInit();
            this.layoutControl_Margins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Margins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Report)).BeginInit();
            this.groupControl_Report.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Labels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Imei)).BeginInit();
            this.groupControl_Imei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Imei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Imsi)).BeginInit();
            this.groupControl_Imsi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Imsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Imei)).BeginInit();
            this.layoutControl_Imei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Imei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Imei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Imei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Imei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Imei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Imsi)).BeginInit();
            this.layoutControl_Imsi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Imsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Imsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Imsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Imsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Imsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit_Y_Serial
            // 
            this.textEdit_Y_Serial.Location = new Point(60, 55);
            this.textEdit_Y_Serial.Name = "textEdit_Y_Serial";
            this.textEdit_Y_Serial.Size = new Size(156, 20);
            this.textEdit_Y_Serial.StyleController = this.layoutControl_Position;
            this.textEdit_Y_Serial.TabIndex = 9;
            // 
            // layoutControl_Position
            // 
            this.layoutControl_Position.Controls.Add(this.cb_FontSize_Serial);
            this.layoutControl_Position.Controls.Add(this.textEdit_Width_Serial);
            this.layoutControl_Position.Controls.Add(this.textEdit_SerialNumber);
            this.layoutControl_Position.Controls.Add(this.textEdit_Y_Serial);
            this.layoutControl_Position.Controls.Add(this.textEdit_X_Serial);
            this.layoutControl_Position.Dock = DockStyle.Fill;
            this.layoutControl_Position.Location = new Point(2, 20);
            this.layoutControl_Position.Name = "layoutControl_Position";
            this.layoutControl_Position.Root = this.layoutControlGroup_Position;
            this.layoutControl_Position.Size = new Size(223, 134);
            this.layoutControl_Position.TabIndex = 0;
            this.layoutControl_Position.Text = "layoutControl2";
            // 
            // cb_FontSize_Serial
            // 
            this.cb_FontSize_Serial.Location = new Point(60, 103);
            this.cb_FontSize_Serial.Name = "cb_FontSize_Serial";
            this.cb_FontSize_Serial.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cb_FontSize_Serial.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cb_FontSize_Serial.Size = new Size(156, 20);
            this.cb_FontSize_Serial.StyleController = this.layoutControl_Position;
            this.cb_FontSize_Serial.TabIndex = 13;
            // 
            // textEdit_Width_Serial
            // 
            this.textEdit_Width_Serial.Location = new Point(60, 79);
            this.textEdit_Width_Serial.Name = "textEdit_Width_Serial";
            this.textEdit_Width_Serial.Size = new Size(156, 20);
            this.textEdit_Width_Serial.StyleController = this.layoutControl_Position;
            this.textEdit_Width_Serial.TabIndex = 11;
            // 
            // textEdit_SerialNumber
            // 
            this.textEdit_SerialNumber.Location = new Point(60, 7);
            this.textEdit_SerialNumber.Name = "textEdit_SerialNumber";
            this.textEdit_SerialNumber.Size = new Size(156, 20);
            this.textEdit_SerialNumber.StyleController = this.layoutControl_Position;
            this.textEdit_SerialNumber.TabIndex = 10;
            // 
            // textEdit_X_Serial
            // 
            this.textEdit_X_Serial.Location = new Point(60, 31);
            this.textEdit_X_Serial.Name = "textEdit_X_Serial";
            this.textEdit_X_Serial.Size = new Size(156, 20);
            this.textEdit_X_Serial.StyleController = this.layoutControl_Position;
            this.textEdit_X_Serial.TabIndex = 8;
            // 
            // layoutControlGroup_Position
            // 
            this.layoutControlGroup_Position.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Position.GroupBordersVisible = false;
            this.layoutControlGroup_Position.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem14,
            this.layoutControlItem36,
            this.layoutControlItem38});
            this.layoutControlGroup_Position.Location = new Point(0, 0);
            this.layoutControlGroup_Position.Name = "layoutControlGroup_Position";
            this.layoutControlGroup_Position.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Position.Size = new Size(223, 134);
            this.layoutControlGroup_Position.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_X_Serial;
            this.layoutControlItem5.Location = new Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(213, 24);
            this.layoutControlItem5.Text = "X (px)";
            this.layoutControlItem5.TextSize = new Size(50, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_Y_Serial;
            this.layoutControlItem6.Location = new Point(0, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(213, 24);
            this.layoutControlItem6.Text = "Y (px)";
            this.layoutControlItem6.TextSize = new Size(50, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit_SerialNumber;
            this.layoutControlItem14.Location = new Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(213, 24);
            this.layoutControlItem14.Text = "Test Value";
            this.layoutControlItem14.TextSize = new Size(50, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.textEdit_Width_Serial;
            this.layoutControlItem36.Location = new Point(0, 72);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new Size(213, 24);
            this.layoutControlItem36.Text = "Width";
            this.layoutControlItem36.TextSize = new Size(50, 13);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.cb_FontSize_Serial;
            this.layoutControlItem38.Location = new Point(0, 96);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new Size(213, 28);
            this.layoutControlItem38.Text = "Font size";
            this.layoutControlItem38.TextSize = new Size(50, 13);
            // 
            // textEdit_ReportHeight
            // 
            this.textEdit_ReportHeight.Location = new Point(68, 31);
            this.textEdit_ReportHeight.Name = "textEdit_ReportHeight";
            this.textEdit_ReportHeight.Size = new Size(149, 20);
            this.textEdit_ReportHeight.StyleController = this.layoutControl_Report;
            this.textEdit_ReportHeight.TabIndex = 7;
            // 
            // layoutControl_Report
            // 
            this.layoutControl_Report.Controls.Add(this.textEdit_ReportWidth);
            this.layoutControl_Report.Controls.Add(this.textEdit_ReportHeight);
            this.layoutControl_Report.Dock = DockStyle.Fill;
            this.layoutControl_Report.Location = new Point(2, 20);
            this.layoutControl_Report.Name = "layoutControl_Report";
            this.layoutControl_Report.Root = this.layoutControlGroup_Report;
            this.layoutControl_Report.Size = new Size(224, 134);
            this.layoutControl_Report.TabIndex = 0;
            this.layoutControl_Report.Text = "layoutControl2";
            // 
            // textEdit_ReportWidth
            // 
            this.textEdit_ReportWidth.Location = new Point(68, 7);
            this.textEdit_ReportWidth.Name = "textEdit_ReportWidth";
            this.textEdit_ReportWidth.Size = new Size(149, 20);
            this.textEdit_ReportWidth.StyleController = this.layoutControl_Report;
            this.textEdit_ReportWidth.TabIndex = 4;
            // 
            // layoutControlGroup_Report
            // 
            this.layoutControlGroup_Report.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Report.GroupBordersVisible = false;
            this.layoutControlGroup_Report.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4});
            this.layoutControlGroup_Report.Location = new Point(0, 0);
            this.layoutControlGroup_Report.Name = "layoutControlGroup_Report";
            this.layoutControlGroup_Report.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Report.Size = new Size(224, 134);
            this.layoutControlGroup_Report.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_ReportWidth;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(214, 24);
            this.layoutControlItem1.Text = "Width (mm)";
            this.layoutControlItem1.TextSize = new Size(58, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_ReportHeight;
            this.layoutControlItem4.Location = new Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(214, 100);
            this.layoutControlItem4.Text = "Height (mm)";
            this.layoutControlItem4.TextSize = new Size(58, 13);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(157, 934);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(146, 31);
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl_Imsi);
            this.layoutControlMain.Controls.Add(this.groupControl_Imei);
            this.layoutControlMain.Controls.Add(this.labelControl2);
            this.layoutControlMain.Controls.Add(this.groupControl_Image2);
            this.layoutControlMain.Controls.Add(this.groupControl_Image1);
            this.layoutControlMain.Controls.Add(this.groupControl_Custom2);
            this.layoutControlMain.Controls.Add(this.groupControl_Custom1);
            this.layoutControlMain.Controls.Add(this.groupControl_Labels);
            this.layoutControlMain.Controls.Add(this.btnReset);
            this.layoutControlMain.Controls.Add(this.groupControl_Mac);
            this.layoutControlMain.Controls.Add(this.groupControl_BarCode);
            this.layoutControlMain.Controls.Add(this.groupControl_SerialNumber);
            this.layoutControlMain.Controls.Add(this.groupControl_Margins);
            this.layoutControlMain.Controls.Add(this.groupControl_Report);
            this.layoutControlMain.Controls.Add(this.btnPreview);
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Location = new Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new Size(490, 826);
            this.layoutControlMain.TabIndex = 1;
            this.layoutControlMain.Text = "layoutControl2";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new Point(7, 917);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(203, 13);
            this.labelControl2.StyleController = this.layoutControlMain;
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Note: The test values are not saved.";
            // 
            // groupControl_Image2
            // 
            this.groupControl_Image2.Controls.Add(this.layoutControl_Image2);
            this.groupControl_Image2.Location = new Point(239, 757);
            this.groupControl_Image2.Name = "groupControl_Image2";
            this.groupControl_Image2.Size = new Size(227, 156);
            this.groupControl_Image2.TabIndex = 14;
            this.groupControl_Image2.Text = "Custom Image 2";
            // 
            // layoutControl_Image2
            // 
            this.layoutControl_Image2.Controls.Add(this.btnBrowse2);
            this.layoutControl_Image2.Controls.Add(this.textEdit_Height_Image2);
            this.layoutControl_Image2.Controls.Add(this.textEdit_Width_Image2);
            this.layoutControl_Image2.Controls.Add(this.textEdit_DY_Image2);
            this.layoutControl_Image2.Controls.Add(this.textEdit_DX_Image2);
            this.layoutControl_Image2.Controls.Add(this.textEdit_Image2);
            this.layoutControl_Image2.Dock = DockStyle.Fill;
            this.layoutControl_Image2.Location = new Point(2, 20);
            this.layoutControl_Image2.Name = "layoutControl_Image2";
            this.layoutControl_Image2.Root = this.layoutControlGroup_Image2;
            this.layoutControl_Image2.Size = new Size(223, 134);
            this.layoutControl_Image2.TabIndex = 0;
            this.layoutControl_Image2.Text = "layoutControl1";
            // 
            // btnBrowse2
            // 
            this.btnBrowse2.Location = new Point(180, 7);
            this.btnBrowse2.Name = "btnBrowse2";
            this.btnBrowse2.Size = new Size(36, 22);
            this.btnBrowse2.StyleController = this.layoutControl_Image2;
            this.btnBrowse2.TabIndex = 9;
            this.btnBrowse2.Text = "...";
            // 
            // textEdit_Height_Image2
            // 
            this.textEdit_Height_Image2.Location = new Point(66, 105);
            this.textEdit_Height_Image2.Name = "textEdit_Height_Image2";
            this.textEdit_Height_Image2.Size = new Size(150, 20);
            this.textEdit_Height_Image2.StyleController = this.layoutControl_Image2;
            this.textEdit_Height_Image2.TabIndex = 8;
            // 
            // textEdit_Width_Image2
            // 
            this.textEdit_Width_Image2.Location = new Point(66, 81);
            this.textEdit_Width_Image2.Name = "textEdit_Width_Image2";
            this.textEdit_Width_Image2.Size = new Size(150, 20);
            this.textEdit_Width_Image2.StyleController = this.layoutControl_Image2;
            this.textEdit_Width_Image2.TabIndex = 7;
            // 
            // textEdit_DY_Image2
            // 
            this.textEdit_DY_Image2.Location = new Point(66, 57);
            this.textEdit_DY_Image2.Name = "textEdit_DY_Image2";
            this.textEdit_DY_Image2.Size = new Size(150, 20);
            this.textEdit_DY_Image2.StyleController = this.layoutControl_Image2;
            this.textEdit_DY_Image2.TabIndex = 6;
            // 
            // textEdit_DX_Image2
            // 
            this.textEdit_DX_Image2.Location = new Point(66, 33);
            this.textEdit_DX_Image2.Name = "textEdit_DX_Image2";
            this.textEdit_DX_Image2.Size = new Size(150, 20);
            this.textEdit_DX_Image2.StyleController = this.layoutControl_Image2;
            this.textEdit_DX_Image2.TabIndex = 5;
            // 
            // textEdit_Image2
            // 
            this.textEdit_Image2.Location = new Point(66, 7);
            this.textEdit_Image2.Name = "textEdit_Image2";
            this.textEdit_Image2.Size = new Size(110, 20);
            this.textEdit_Image2.StyleController = this.layoutControl_Image2;
            this.textEdit_Image2.TabIndex = 4;
            // 
            // layoutControlGroup_Image2
            // 
            this.layoutControlGroup_Image2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Image2.GroupBordersVisible = false;
            this.layoutControlGroup_Image2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem56});
            this.layoutControlGroup_Image2.Location = new Point(0, 0);
            this.layoutControlGroup_Image2.Name = "layoutControlGroup_Image2";
            this.layoutControlGroup_Image2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Image2.Size = new Size(223, 134);
            this.layoutControlGroup_Image2.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.textEdit_Image2;
            this.layoutControlItem50.Location = new Point(0, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new Size(173, 26);
            this.layoutControlItem50.Text = "Test Image";
            this.layoutControlItem50.TextSize = new Size(56, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.textEdit_DX_Image2;
            this.layoutControlItem51.Location = new Point(0, 26);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new Size(213, 24);
            this.layoutControlItem51.Text = "Diff X (S/N)";
            this.layoutControlItem51.TextSize = new Size(56, 13);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.textEdit_DY_Image2;
            this.layoutControlItem52.Location = new Point(0, 50);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new Size(213, 24);
            this.layoutControlItem52.Text = "Diff Y (Mac)";
            this.layoutControlItem52.TextSize = new Size(56, 13);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.textEdit_Width_Image2;
            this.layoutControlItem53.Location = new Point(0, 74);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new Size(213, 24);
            this.layoutControlItem53.Text = "Width";
            this.layoutControlItem53.TextSize = new Size(56, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.textEdit_Height_Image2;
            this.layoutControlItem54.Location = new Point(0, 98);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new Size(213, 26);
            this.layoutControlItem54.Text = "Height";
            this.layoutControlItem54.TextSize = new Size(56, 13);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.btnBrowse2;
            this.layoutControlItem56.Location = new Point(173, 0);
            this.layoutControlItem56.MaxSize = new Size(40, 26);
            this.layoutControlItem56.MinSize = new Size(40, 26);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new Size(40, 26);
            this.layoutControlItem56.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem56.TextSize = new Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // groupControl_Image1
            // 
            this.groupControl_Image1.Controls.Add(this.layoutControl_Image1);
            this.groupControl_Image1.Location = new Point(7, 757);
            this.groupControl_Image1.Name = "groupControl_Image1";
            this.groupControl_Image1.Size = new Size(228, 156);
            this.groupControl_Image1.TabIndex = 13;
            this.groupControl_Image1.Text = "Custom Image 1";
            // 
            // layoutControl_Image1
            // 
            this.layoutControl_Image1.Controls.Add(this.btnBrowse1);
            this.layoutControl_Image1.Controls.Add(this.textEdit_Height_Image1);
            this.layoutControl_Image1.Controls.Add(this.textEdit_Width_Image1);
            this.layoutControl_Image1.Controls.Add(this.textEdit_DY_Image1);
            this.layoutControl_Image1.Controls.Add(this.textEdit_DX_Image1);
            this.layoutControl_Image1.Controls.Add(this.textEdit_Image1);
            this.layoutControl_Image1.Dock = DockStyle.Fill;
            this.layoutControl_Image1.Location = new Point(2, 20);
            this.layoutControl_Image1.Name = "layoutControl_Image1";
            this.layoutControl_Image1.Root = this.layoutControlGroup_Image1;
            this.layoutControl_Image1.Size = new Size(224, 134);
            this.layoutControl_Image1.TabIndex = 0;
            this.layoutControl_Image1.Text = "layoutControl1";
            // 
            // btnBrowse1
            // 
            this.btnBrowse1.Location = new Point(181, 7);
            this.btnBrowse1.Name = "btnBrowse1";
            this.btnBrowse1.Size = new Size(36, 22);
            this.btnBrowse1.StyleController = this.layoutControl_Image1;
            this.btnBrowse1.TabIndex = 9;
            this.btnBrowse1.Text = "...";
            // 
            // textEdit_Height_Image1
            // 
            this.textEdit_Height_Image1.Location = new Point(64, 105);
            this.textEdit_Height_Image1.Name = "textEdit_Height_Image1";
            this.textEdit_Height_Image1.Size = new Size(153, 20);
            this.textEdit_Height_Image1.StyleController = this.layoutControl_Image1;
            this.textEdit_Height_Image1.TabIndex = 8;
            // 
            // textEdit_Width_Image1
            // 
            this.textEdit_Width_Image1.Location = new Point(64, 81);
            this.textEdit_Width_Image1.Name = "textEdit_Width_Image1";
            this.textEdit_Width_Image1.Size = new Size(153, 20);
            this.textEdit_Width_Image1.StyleController = this.layoutControl_Image1;
            this.textEdit_Width_Image1.TabIndex = 7;
            // 
            // textEdit_DY_Image1
            // 
            this.textEdit_DY_Image1.Location = new Point(64, 57);
            this.textEdit_DY_Image1.Name = "textEdit_DY_Image1";
            this.textEdit_DY_Image1.Size = new Size(153, 20);
            this.textEdit_DY_Image1.StyleController = this.layoutControl_Image1;
            this.textEdit_DY_Image1.TabIndex = 6;
            // 
            // textEdit_DX_Image1
            // 
            this.textEdit_DX_Image1.Location = new Point(64, 33);
            this.textEdit_DX_Image1.Name = "textEdit_DX_Image1";
            this.textEdit_DX_Image1.Size = new Size(153, 20);
            this.textEdit_DX_Image1.StyleController = this.layoutControl_Image1;
            this.textEdit_DX_Image1.TabIndex = 5;
            // 
            // textEdit_Image1
            // 
            this.textEdit_Image1.Location = new Point(64, 7);
            this.textEdit_Image1.Name = "textEdit_Image1";
            this.textEdit_Image1.Size = new Size(113, 20);
            this.textEdit_Image1.StyleController = this.layoutControl_Image1;
            this.textEdit_Image1.TabIndex = 4;
            // 
            // layoutControlGroup_Image1
            // 
            this.layoutControlGroup_Image1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Image1.GroupBordersVisible = false;
            this.layoutControlGroup_Image1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem55});
            this.layoutControlGroup_Image1.Location = new Point(0, 0);
            this.layoutControlGroup_Image1.Name = "layoutControlGroup_Image1";
            this.layoutControlGroup_Image1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Image1.Size = new Size(224, 134);
            this.layoutControlGroup_Image1.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.textEdit_Image1;
            this.layoutControlItem45.Location = new Point(0, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new Size(174, 26);
            this.layoutControlItem45.Text = "Test Image";
            this.layoutControlItem45.TextSize = new Size(54, 13);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.textEdit_DX_Image1;
            this.layoutControlItem46.Location = new Point(0, 26);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new Size(214, 24);
            this.layoutControlItem46.Text = "Diff X (S/N)";
            this.layoutControlItem46.TextSize = new Size(54, 13);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.textEdit_DY_Image1;
            this.layoutControlItem47.Location = new Point(0, 50);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new Size(214, 24);
            this.layoutControlItem47.Text = "Diff Y (S/N)";
            this.layoutControlItem47.TextSize = new Size(54, 13);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.textEdit_Width_Image1;
            this.layoutControlItem48.Location = new Point(0, 74);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new Size(214, 24);
            this.layoutControlItem48.Text = "Width";
            this.layoutControlItem48.TextSize = new Size(54, 13);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.textEdit_Height_Image1;
            this.layoutControlItem49.Location = new Point(0, 98);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new Size(214, 26);
            this.layoutControlItem49.Text = "Height";
            this.layoutControlItem49.TextSize = new Size(54, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.btnBrowse1;
            this.layoutControlItem55.Location = new Point(174, 0);
            this.layoutControlItem55.MaxSize = new Size(40, 26);
            this.layoutControlItem55.MinSize = new Size(40, 26);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new Size(40, 26);
            this.layoutControlItem55.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem55.TextSize = new Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // groupControl_Custom2
            // 
            this.groupControl_Custom2.Controls.Add(this.layoutControl_Custom2);
            this.groupControl_Custom2.Location = new Point(239, 597);
            this.groupControl_Custom2.Name = "groupControl_Custom2";
            this.groupControl_Custom2.Size = new Size(227, 156);
            this.groupControl_Custom2.TabIndex = 12;
            this.groupControl_Custom2.Text = "Custom Text 2";
            // 
            // layoutControl_Custom2
            // 
            this.layoutControl_Custom2.Controls.Add(this.cb_FontSize_Custom2);
            this.layoutControl_Custom2.Controls.Add(this.textEdit_Width_Custom2);
            this.layoutControl_Custom2.Controls.Add(this.textEdit_DY_Custom2);
            this.layoutControl_Custom2.Controls.Add(this.textEdit_DX_Custom2);
            this.layoutControl_Custom2.Controls.Add(this.textEdit_Custom2);
            this.layoutControl_Custom2.Dock = DockStyle.Fill;
            this.layoutControl_Custom2.Location = new Point(2, 20);
            this.layoutControl_Custom2.Name = "layoutControl_Custom2";
            this.layoutControl_Custom2.Root = this.layoutControlGroup_Custom2;
            this.layoutControl_Custom2.Size = new Size(223, 134);
            this.layoutControl_Custom2.TabIndex = 0;
            this.layoutControl_Custom2.Text = "layoutControl1";
            // 
            // cb_FontSize_Custom2
            // 
            this.cb_FontSize_Custom2.Location = new Point(66, 103);
            this.cb_FontSize_Custom2.Name = "cb_FontSize_Custom2";
            this.cb_FontSize_Custom2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cb_FontSize_Custom2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cb_FontSize_Custom2.Size = new Size(150, 20);
            this.cb_FontSize_Custom2.StyleController = this.layoutControl_Custom2;
            this.cb_FontSize_Custom2.TabIndex = 8;
            // 
            // textEdit_Width_Custom2
            // 
            this.textEdit_Width_Custom2.Location = new Point(66, 79);
            this.textEdit_Width_Custom2.Name = "textEdit_Width_Custom2";
            this.textEdit_Width_Custom2.Size = new Size(150, 20);
            this.textEdit_Width_Custom2.StyleController = this.layoutControl_Custom2;
            this.textEdit_Width_Custom2.TabIndex = 7;
            // 
            // textEdit_DY_Custom2
            // 
            this.textEdit_DY_Custom2.Location = new Point(66, 55);
            this.textEdit_DY_Custom2.Name = "textEdit_DY_Custom2";
            this.textEdit_DY_Custom2.Size = new Size(150, 20);
            this.textEdit_DY_Custom2.StyleController = this.layoutControl_Custom2;
            this.textEdit_DY_Custom2.TabIndex = 6;
            // 
            // textEdit_DX_Custom2
            // 
            this.textEdit_DX_Custom2.Location = new Point(66, 31);
            this.textEdit_DX_Custom2.Name = "textEdit_DX_Custom2";
            this.textEdit_DX_Custom2.Size = new Size(150, 20);
            this.textEdit_DX_Custom2.StyleController = this.layoutControl_Custom2;
            this.textEdit_DX_Custom2.TabIndex = 5;
            // 
            // textEdit_Custom2
            // 
            this.textEdit_Custom2.Location = new Point(66, 7);
            this.textEdit_Custom2.Name = "textEdit_Custom2";
            this.textEdit_Custom2.Size = new Size(150, 20);
            this.textEdit_Custom2.StyleController = this.layoutControl_Custom2;
            this.textEdit_Custom2.TabIndex = 4;
            // 
            // layoutControlGroup_Custom2
            // 
            this.layoutControlGroup_Custom2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Custom2.GroupBordersVisible = false;
            this.layoutControlGroup_Custom2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem41,
            this.layoutControlItem43});
            this.layoutControlGroup_Custom2.Location = new Point(0, 0);
            this.layoutControlGroup_Custom2.Name = "layoutControlGroup_Custom2";
            this.layoutControlGroup_Custom2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Custom2.Size = new Size(223, 134);
            this.layoutControlGroup_Custom2.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.textEdit_Custom2;
            this.layoutControlItem30.Location = new Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new Size(213, 24);
            this.layoutControlItem30.Text = "Test Value";
            this.layoutControlItem30.TextSize = new Size(56, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.textEdit_DX_Custom2;
            this.layoutControlItem31.Location = new Point(0, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new Size(213, 24);
            this.layoutControlItem31.Text = "Diff X (S/N)";
            this.layoutControlItem31.TextSize = new Size(56, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.textEdit_DY_Custom2;
            this.layoutControlItem32.Location = new Point(0, 48);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new Size(213, 24);
            this.layoutControlItem32.Text = "Diff Y (Mac)";
            this.layoutControlItem32.TextSize = new Size(56, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.textEdit_Width_Custom2;
            this.layoutControlItem41.Location = new Point(0, 72);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new Size(213, 24);
            this.layoutControlItem41.Text = "Width";
            this.layoutControlItem41.TextSize = new Size(56, 13);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.cb_FontSize_Custom2;
            this.layoutControlItem43.Location = new Point(0, 96);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new Size(213, 28);
            this.layoutControlItem43.Text = "Font size";
            this.layoutControlItem43.TextSize = new Size(56, 13);
            // 
            // groupControl_Custom1
            // 
            this.groupControl_Custom1.Controls.Add(this.layoutControl_Custom1);
            this.groupControl_Custom1.Location = new Point(7, 597);
            this.groupControl_Custom1.Name = "groupControl_Custom1";
            this.groupControl_Custom1.Size = new Size(228, 156);
            this.groupControl_Custom1.TabIndex = 11;
            this.groupControl_Custom1.Text = "Custom Text 1";
            // 
            // layoutControl_Custom1
            // 
            this.layoutControl_Custom1.Controls.Add(this.cb_FontSize_Custom1);
            this.layoutControl_Custom1.Controls.Add(this.textEdit_Width_Custom1);
            this.layoutControl_Custom1.Controls.Add(this.textEdit_DY_Custom1);
            this.layoutControl_Custom1.Controls.Add(this.textEdit_DX_Custom1);
            this.layoutControl_Custom1.Controls.Add(this.textEdit_Custom1);
            this.layoutControl_Custom1.Dock = DockStyle.Fill;
            this.layoutControl_Custom1.Location = new Point(2, 20);
            this.layoutControl_Custom1.Name = "layoutControl_Custom1";
            this.layoutControl_Custom1.Root = this.layoutControlGroup_Custom1;
            this.layoutControl_Custom1.Size = new Size(224, 134);
            this.layoutControl_Custom1.TabIndex = 0;
            this.layoutControl_Custom1.Text = "layoutControl1";
            // 
            // cb_FontSize_Custom1
            // 
            this.cb_FontSize_Custom1.Location = new Point(64, 103);
            this.cb_FontSize_Custom1.Name = "cb_FontSize_Custom1";
            this.cb_FontSize_Custom1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cb_FontSize_Custom1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cb_FontSize_Custom1.Size = new Size(153, 20);
            this.cb_FontSize_Custom1.StyleController = this.layoutControl_Custom1;
            this.cb_FontSize_Custom1.TabIndex = 8;
            // 
            // textEdit_Width_Custom1
            // 
            this.textEdit_Width_Custom1.Location = new Point(64, 79);
            this.textEdit_Width_Custom1.Name = "textEdit_Width_Custom1";
            this.textEdit_Width_Custom1.Size = new Size(153, 20);
            this.textEdit_Width_Custom1.StyleController = this.layoutControl_Custom1;
            this.textEdit_Width_Custom1.TabIndex = 7;
            // 
            // textEdit_DY_Custom1
            // 
            this.textEdit_DY_Custom1.Location = new Point(64, 55);
            this.textEdit_DY_Custom1.Name = "textEdit_DY_Custom1";
            this.textEdit_DY_Custom1.Size = new Size(153, 20);
            this.textEdit_DY_Custom1.StyleController = this.layoutControl_Custom1;
            this.textEdit_DY_Custom1.TabIndex = 6;
            // 
            // textEdit_DX_Custom1
            // 
            this.textEdit_DX_Custom1.Location = new Point(64, 31);
            this.textEdit_DX_Custom1.Name = "textEdit_DX_Custom1";
            this.textEdit_DX_Custom1.Size = new Size(153, 20);
            this.textEdit_DX_Custom1.StyleController = this.layoutControl_Custom1;
            this.textEdit_DX_Custom1.TabIndex = 5;
            // 
            // textEdit_Custom1
            // 
            this.textEdit_Custom1.Location = new Point(64, 7);
            this.textEdit_Custom1.Name = "textEdit_Custom1";
            this.textEdit_Custom1.Size = new Size(153, 20);
            this.textEdit_Custom1.StyleController = this.layoutControl_Custom1;
            this.textEdit_Custom1.TabIndex = 4;
            // 
            // layoutControlGroup_Custom1
            // 
            this.layoutControlGroup_Custom1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Custom1.GroupBordersVisible = false;
            this.layoutControlGroup_Custom1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.layoutControlItem40,
            this.layoutControlItem42});
            this.layoutControlGroup_Custom1.Location = new Point(0, 0);
            this.layoutControlGroup_Custom1.Name = "layoutControlGroup_Custom1";
            this.layoutControlGroup_Custom1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Custom1.Size = new Size(224, 134);
            this.layoutControlGroup_Custom1.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.textEdit_DX_Custom1;
            this.layoutControlItem27.Location = new Point(0, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new Size(214, 24);
            this.layoutControlItem27.Text = "Diff X (S/N)";
            this.layoutControlItem27.TextSize = new Size(54, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.textEdit_Custom1;
            this.layoutControlItem26.Location = new Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new Size(214, 24);
            this.layoutControlItem26.Text = "Test Value";
            this.layoutControlItem26.TextSize = new Size(54, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEdit_DY_Custom1;
            this.layoutControlItem28.Location = new Point(0, 48);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new Size(214, 24);
            this.layoutControlItem28.Text = "Diff Y (S/N)";
            this.layoutControlItem28.TextSize = new Size(54, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.textEdit_Width_Custom1;
            this.layoutControlItem40.Location = new Point(0, 72);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new Size(214, 24);
            this.layoutControlItem40.Text = "Width";
            this.layoutControlItem40.TextSize = new Size(54, 13);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.cb_FontSize_Custom1;
            this.layoutControlItem42.Location = new Point(0, 96);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new Size(214, 28);
            this.layoutControlItem42.Text = "Font size";
            this.layoutControlItem42.TextSize = new Size(54, 13);
            // 
            // groupControl_Labels
            // 
            this.groupControl_Labels.Controls.Add(this.layoutControl_Labels);
            this.groupControl_Labels.Location = new Point(7, 457);
            this.groupControl_Labels.Name = "groupControl_Labels";
            this.groupControl_Labels.Size = new Size(228, 136);
            this.groupControl_Labels.TabIndex = 10;
            this.groupControl_Labels.Text = "Labels";
            // 
            // layoutControl_Labels
            // 
            this.layoutControl_Labels.Controls.Add(this.lblNotAvailable);
            this.layoutControl_Labels.Controls.Add(this.textEdit_SpaceBetweenLabels);
            this.layoutControl_Labels.Dock = DockStyle.Fill;
            this.layoutControl_Labels.Location = new Point(2, 20);
            this.layoutControl_Labels.Name = "layoutControl_Labels";
            this.layoutControl_Labels.Root = this.layoutControlGroup_Labels;
            this.layoutControl_Labels.Size = new Size(224, 114);
            this.layoutControl_Labels.TabIndex = 0;
            this.layoutControl_Labels.Text = "layoutControl1";
            // 
            // lblNotAvailable
            // 
            this.lblNotAvailable.Location = new Point(7, 47);
            this.lblNotAvailable.Name = "lblNotAvailable";
            this.lblNotAvailable.Size = new Size(63, 13);
            this.lblNotAvailable.StyleController = this.layoutControl_Labels;
            this.lblNotAvailable.TabIndex = 5;
            this.lblNotAvailable.Text = "labelControl2";
            // 
            // textEdit_SpaceBetweenLabels
            // 
            this.textEdit_SpaceBetweenLabels.Location = new Point(7, 23);
            this.textEdit_SpaceBetweenLabels.Name = "textEdit_SpaceBetweenLabels";
            this.textEdit_SpaceBetweenLabels.Size = new Size(210, 20);
            this.textEdit_SpaceBetweenLabels.StyleController = this.layoutControl_Labels;
            this.textEdit_SpaceBetweenLabels.TabIndex = 4;
            // 
            // layoutControlGroup_Labels
            // 
            this.layoutControlGroup_Labels.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Labels.GroupBordersVisible = false;
            this.layoutControlGroup_Labels.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem34});
            this.layoutControlGroup_Labels.Location = new Point(0, 0);
            this.layoutControlGroup_Labels.Name = "layoutControlGroup_Labels";
            this.layoutControlGroup_Labels.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Labels.Size = new Size(224, 114);
            this.layoutControlGroup_Labels.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.textEdit_SpaceBetweenLabels;
            this.layoutControlItem24.Location = new Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new Size(214, 40);
            this.layoutControlItem24.Text = "Space between labels (px)";
            this.layoutControlItem24.TextLocation = Locations.Top;
            this.layoutControlItem24.TextSize = new Size(127, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.lblNotAvailable;
            this.layoutControlItem34.Location = new Point(0, 40);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new Size(214, 64);
            this.layoutControlItem34.TextSize = new Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // btnReset
            // 
            this.btnReset.Location = new Point(307, 934);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(146, 31);
            this.btnReset.StyleController = this.layoutControlMain;
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "Reset Defaults";
            // 
            // groupControl_Mac
            // 
            this.groupControl_Mac.Controls.Add(this.layoutControl_Mac);
            this.groupControl_Mac.Location = new Point(239, 457);
            this.groupControl_Mac.Name = "groupControl_Mac";
            this.groupControl_Mac.Size = new Size(227, 136);
            this.groupControl_Mac.TabIndex = 8;
            this.groupControl_Mac.Text = "Mac address";
            // 
            // layoutControl_Mac
            // 
            this.layoutControl_Mac.Controls.Add(this.cb_FontSize_Mac);
            this.layoutControl_Mac.Controls.Add(this.textEdit_Width_Mac);
            this.layoutControl_Mac.Controls.Add(this.textEdit_DY_Mac);
            this.layoutControl_Mac.Controls.Add(this.textEdit_DX_Mac);
            this.layoutControl_Mac.Dock = DockStyle.Fill;
            this.layoutControl_Mac.Location = new Point(2, 20);
            this.layoutControl_Mac.Name = "layoutControl_Mac";
            this.layoutControl_Mac.Root = this.layoutControlGroup_Mac;
            this.layoutControl_Mac.Size = new Size(223, 114);
            this.layoutControl_Mac.TabIndex = 0;
            this.layoutControl_Mac.Text = "layoutControl1";
            // 
            // cb_FontSize_Mac
            // 
            this.cb_FontSize_Mac.Location = new Point(66, 79);
            this.cb_FontSize_Mac.Name = "cb_FontSize_Mac";
            this.cb_FontSize_Mac.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cb_FontSize_Mac.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cb_FontSize_Mac.Size = new Size(150, 20);
            this.cb_FontSize_Mac.StyleController = this.layoutControl_Mac;
            this.cb_FontSize_Mac.TabIndex = 7;
            // 
            // textEdit_Width_Mac
            // 
            this.textEdit_Width_Mac.Location = new Point(66, 55);
            this.textEdit_Width_Mac.Name = "textEdit_Width_Mac";
            this.textEdit_Width_Mac.Size = new Size(150, 20);
            this.textEdit_Width_Mac.StyleController = this.layoutControl_Mac;
            this.textEdit_Width_Mac.TabIndex = 6;
            // 
            // textEdit_DY_Mac
            // 
            this.textEdit_DY_Mac.Location = new Point(66, 31);
            this.textEdit_DY_Mac.Name = "textEdit_DY_Mac";
            this.textEdit_DY_Mac.Size = new Size(150, 20);
            this.textEdit_DY_Mac.StyleController = this.layoutControl_Mac;
            this.textEdit_DY_Mac.TabIndex = 5;
            // 
            // textEdit_DX_Mac
            // 
            this.textEdit_DX_Mac.Location = new Point(66, 7);
            this.textEdit_DX_Mac.Name = "textEdit_DX_Mac";
            this.textEdit_DX_Mac.Size = new Size(150, 20);
            this.textEdit_DX_Mac.StyleController = this.layoutControl_Mac;
            this.textEdit_DX_Mac.TabIndex = 4;
            // 
            // layoutControlGroup_Mac
            // 
            this.layoutControlGroup_Mac.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Mac.GroupBordersVisible = false;
            this.layoutControlGroup_Mac.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem37,
            this.layoutControlItem39});
            this.layoutControlGroup_Mac.Location = new Point(0, 0);
            this.layoutControlGroup_Mac.Name = "layoutControlGroup_Mac";
            this.layoutControlGroup_Mac.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Mac.Size = new Size(223, 114);
            this.layoutControlGroup_Mac.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.textEdit_DX_Mac;
            this.layoutControlItem19.Location = new Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new Size(213, 24);
            this.layoutControlItem19.Text = "Diff X (S/N)";
            this.layoutControlItem19.TextSize = new Size(56, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.textEdit_DY_Mac;
            this.layoutControlItem20.Location = new Point(0, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new Size(213, 24);
            this.layoutControlItem20.Text = "Diff Y (Imsi)";
            this.layoutControlItem20.TextSize = new Size(56, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.textEdit_Width_Mac;
            this.layoutControlItem37.Location = new Point(0, 48);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new Size(213, 24);
            this.layoutControlItem37.Text = "Width";
            this.layoutControlItem37.TextSize = new Size(56, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.cb_FontSize_Mac;
            this.layoutControlItem39.Location = new Point(0, 72);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new Size(213, 32);
            this.layoutControlItem39.Text = "Font size";
            this.layoutControlItem39.TextSize = new Size(56, 13);
            // 
            // groupControl_BarCode
            // 
            this.groupControl_BarCode.Controls.Add(this.layoutControl_BarCode);
            this.groupControl_BarCode.Location = new Point(239, 167);
            this.groupControl_BarCode.Name = "groupControl_BarCode";
            this.groupControl_BarCode.Size = new Size(227, 146);
            this.groupControl_BarCode.TabIndex = 7;
            this.groupControl_BarCode.Text = "BarCode";
            // 
            // layoutControl_BarCode
            // 
            this.layoutControl_BarCode.Controls.Add(this.textEdit_Height_BarCode);
            this.layoutControl_BarCode.Controls.Add(this.labelControl1);
            this.layoutControl_BarCode.Controls.Add(this.textEdit_Width_BarCode);
            this.layoutControl_BarCode.Controls.Add(this.textEdit_DY_BarCode);
            this.layoutControl_BarCode.Controls.Add(this.textEdit_DX_BarCode);
            this.layoutControl_BarCode.Dock = DockStyle.Fill;
            this.layoutControl_BarCode.Location = new Point(2, 20);
            this.layoutControl_BarCode.Name = "layoutControl_BarCode";
            this.layoutControl_BarCode.Root = this.layoutControlGroup_BarCode;
            this.layoutControl_BarCode.Size = new Size(223, 124);
            this.layoutControl_BarCode.TabIndex = 0;
            this.layoutControl_BarCode.Text = "layoutControl1";
            // 
            // textEdit_Height_BarCode
            // 
            this.textEdit_Height_BarCode.Location = new Point(64, 79);
            this.textEdit_Height_BarCode.Name = "textEdit_Height_BarCode";
            this.textEdit_Height_BarCode.Size = new Size(152, 20);
            this.textEdit_Height_BarCode.StyleController = this.layoutControl_BarCode;
            this.textEdit_Height_BarCode.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(7, 103);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(102, 13);
            this.labelControl1.StyleController = this.layoutControl_BarCode;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Symbology: Code128";
            // 
            // textEdit_Width_BarCode
            // 
            this.textEdit_Width_BarCode.Location = new Point(64, 55);
            this.textEdit_Width_BarCode.Name = "textEdit_Width_BarCode";
            this.textEdit_Width_BarCode.Size = new Size(152, 20);
            this.textEdit_Width_BarCode.StyleController = this.layoutControl_BarCode;
            this.textEdit_Width_BarCode.TabIndex = 6;
            // 
            // textEdit_DY_BarCode
            // 
            this.textEdit_DY_BarCode.Location = new Point(64, 31);
            this.textEdit_DY_BarCode.Name = "textEdit_DY_BarCode";
            this.textEdit_DY_BarCode.Size = new Size(152, 20);
            this.textEdit_DY_BarCode.StyleController = this.layoutControl_BarCode;
            this.textEdit_DY_BarCode.TabIndex = 5;
            // 
            // textEdit_DX_BarCode
            // 
            this.textEdit_DX_BarCode.Location = new Point(64, 7);
            this.textEdit_DX_BarCode.Name = "textEdit_DX_BarCode";
            this.textEdit_DX_BarCode.Size = new Size(152, 20);
            this.textEdit_DX_BarCode.StyleController = this.layoutControl_BarCode;
            this.textEdit_DX_BarCode.TabIndex = 4;
            // 
            // layoutControlGroup_BarCode
            // 
            this.layoutControlGroup_BarCode.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_BarCode.GroupBordersVisible = false;
            this.layoutControlGroup_BarCode.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem33});
            this.layoutControlGroup_BarCode.Location = new Point(0, 0);
            this.layoutControlGroup_BarCode.Name = "layoutControlGroup_BarCode";
            this.layoutControlGroup_BarCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_BarCode.Size = new Size(223, 124);
            this.layoutControlGroup_BarCode.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit_DX_BarCode;
            this.layoutControlItem16.Location = new Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(213, 24);
            this.layoutControlItem16.Text = "Diff X (S/N)";
            this.layoutControlItem16.TextSize = new Size(54, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.textEdit_DY_BarCode;
            this.layoutControlItem17.Location = new Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(213, 24);
            this.layoutControlItem17.Text = "Diff Y (S/N)";
            this.layoutControlItem17.TextSize = new Size(54, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEdit_Width_BarCode;
            this.layoutControlItem21.Location = new Point(0, 48);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new Size(213, 24);
            this.layoutControlItem21.Text = "Width";
            this.layoutControlItem21.TextSize = new Size(54, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl1;
            this.layoutControlItem22.Location = new Point(0, 96);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(213, 18);
            this.layoutControlItem22.TextSize = new Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.textEdit_Height_BarCode;
            this.layoutControlItem33.Location = new Point(0, 72);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new Size(213, 24);
            this.layoutControlItem33.Text = "Height";
            this.layoutControlItem33.TextSize = new Size(54, 13);
            // 
            // groupControl_SerialNumber
            // 
            this.groupControl_SerialNumber.Controls.Add(this.layoutControl_Position);
            this.groupControl_SerialNumber.Location = new Point(239, 7);
            this.groupControl_SerialNumber.Name = "groupControl_SerialNumber";
            this.groupControl_SerialNumber.Size = new Size(227, 156);
            this.groupControl_SerialNumber.TabIndex = 6;
            this.groupControl_SerialNumber.Text = "Serial number";
            // 
            // groupControl_Margins
            // 
            this.groupControl_Margins.Controls.Add(this.layoutControl_Margins);
            this.groupControl_Margins.Location = new Point(7, 167);
            this.groupControl_Margins.Name = "groupControl_Margins";
            this.groupControl_Margins.Size = new Size(228, 146);
            this.groupControl_Margins.TabIndex = 5;
            this.groupControl_Margins.Text = "Margins";
            // 
            // layoutControl_Margins
            // 
            this.layoutControl_Margins.Controls.Add(this.textEdit_MarginBottom);
            this.layoutControl_Margins.Controls.Add(this.textEdit_MarginRight);
            this.layoutControl_Margins.Controls.Add(this.textEdit_MarginLeft);
            this.layoutControl_Margins.Controls.Add(this.textEdit_MarginTop);
            this.layoutControl_Margins.Dock = DockStyle.Fill;
            this.layoutControl_Margins.Location = new Point(2, 20);
            this.layoutControl_Margins.Name = "layoutControl_Margins";
            this.layoutControl_Margins.Root = this.layoutControlGroup_Margins;
            this.layoutControl_Margins.Size = new Size(224, 124);
            this.layoutControl_Margins.TabIndex = 0;
            this.layoutControl_Margins.Text = "layoutControl1";
            // 
            // textEdit_MarginBottom
            // 
            this.textEdit_MarginBottom.Location = new Point(71, 79);
            this.textEdit_MarginBottom.Name = "textEdit_MarginBottom";
            this.textEdit_MarginBottom.Size = new Size(146, 20);
            this.textEdit_MarginBottom.StyleController = this.layoutControl_Margins;
            this.textEdit_MarginBottom.TabIndex = 7;
            // 
            // textEdit_MarginRight
            // 
            this.textEdit_MarginRight.Location = new Point(71, 55);
            this.textEdit_MarginRight.Name = "textEdit_MarginRight";
            this.textEdit_MarginRight.Size = new Size(146, 20);
            this.textEdit_MarginRight.StyleController = this.layoutControl_Margins;
            this.textEdit_MarginRight.TabIndex = 6;
            // 
            // textEdit_MarginLeft
            // 
            this.textEdit_MarginLeft.Location = new Point(71, 7);
            this.textEdit_MarginLeft.Name = "textEdit_MarginLeft";
            this.textEdit_MarginLeft.Size = new Size(146, 20);
            this.textEdit_MarginLeft.StyleController = this.layoutControl_Margins;
            this.textEdit_MarginLeft.TabIndex = 5;
            // 
            // textEdit_MarginTop
            // 
            this.textEdit_MarginTop.Location = new Point(71, 31);
            this.textEdit_MarginTop.Name = "textEdit_MarginTop";
            this.textEdit_MarginTop.Size = new Size(146, 20);
            this.textEdit_MarginTop.StyleController = this.layoutControl_Margins;
            this.textEdit_MarginTop.TabIndex = 4;
            // 
            // layoutControlGroup_Margins
            // 
            this.layoutControlGroup_Margins.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Margins.GroupBordersVisible = false;
            this.layoutControlGroup_Margins.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup_Margins.Location = new Point(0, 0);
            this.layoutControlGroup_Margins.Name = "layoutControlGroup_Margins";
            this.layoutControlGroup_Margins.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Margins.Size = new Size(224, 124);
            this.layoutControlGroup_Margins.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit_MarginTop;
            this.layoutControlItem10.Location = new Point(0, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(214, 24);
            this.layoutControlItem10.Text = "Top (mm)";
            this.layoutControlItem10.TextSize = new Size(61, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_MarginLeft;
            this.layoutControlItem11.Location = new Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(214, 24);
            this.layoutControlItem11.Text = "Left (mm)";
            this.layoutControlItem11.TextSize = new Size(61, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit_MarginRight;
            this.layoutControlItem12.Location = new Point(0, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(214, 24);
            this.layoutControlItem12.Text = "Right (mm)";
            this.layoutControlItem12.TextSize = new Size(61, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit_MarginBottom;
            this.layoutControlItem13.Location = new Point(0, 72);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(214, 42);
            this.layoutControlItem13.Text = "Bottom (mm)";
            this.layoutControlItem13.TextSize = new Size(61, 13);
            // 
            // groupControl_Report
            // 
            this.groupControl_Report.Controls.Add(this.layoutControl_Report);
            this.groupControl_Report.Location = new Point(7, 7);
            this.groupControl_Report.Name = "groupControl_Report";
            this.groupControl_Report.Size = new Size(228, 156);
            this.groupControl_Report.TabIndex = 4;
            this.groupControl_Report.Text = "Report Settings";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new Point(7, 934);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(146, 31);
            this.btnPreview.StyleController = this.layoutControlMain;
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = "Preview";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem_Labels,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem18,
            this.layoutControlItem25,
            this.layoutControlItem29,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem23,
            this.layoutControlItem35,
            this.layoutControlItem44,
            this.layoutControlItem57,
            this.layoutControlItem_Imei,
            this.layoutControlItem_Imsi});
            this.layoutControlGroupMain.Location = new Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new Size(473, 972);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.groupControl_Report;
            this.layoutControlItem7.Location = new Point(0, 0);
            this.layoutControlItem7.MaxSize = new Size(0, 160);
            this.layoutControlItem7.MinSize = new Size(104, 160);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(232, 160);
            this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.groupControl_Margins;
            this.layoutControlItem8.Location = new Point(0, 160);
            this.layoutControlItem8.MaxSize = new Size(0, 150);
            this.layoutControlItem8.MinSize = new Size(104, 150);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(232, 150);
            this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem_Labels
            // 
            this.layoutControlItem_Labels.Control = this.groupControl_Labels;
            this.layoutControlItem_Labels.Location = new Point(0, 450);
            this.layoutControlItem_Labels.MaxSize = new Size(0, 140);
            this.layoutControlItem_Labels.MinSize = new Size(104, 140);
            this.layoutControlItem_Labels.Name = "layoutControlItem_Labels";
            this.layoutControlItem_Labels.Size = new Size(232, 140);
            this.layoutControlItem_Labels.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_Labels.TextSize = new Size(0, 0);
            this.layoutControlItem_Labels.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.groupControl_SerialNumber;
            this.layoutControlItem9.Location = new Point(232, 0);
            this.layoutControlItem9.MaxSize = new Size(0, 160);
            this.layoutControlItem9.MinSize = new Size(104, 160);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(231, 160);
            this.layoutControlItem9.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.groupControl_BarCode;
            this.layoutControlItem15.Location = new Point(232, 160);
            this.layoutControlItem15.MaxSize = new Size(0, 150);
            this.layoutControlItem15.MinSize = new Size(104, 150);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new Size(231, 150);
            this.layoutControlItem15.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.groupControl_Mac;
            this.layoutControlItem18.Location = new Point(232, 450);
            this.layoutControlItem18.MaxSize = new Size(0, 140);
            this.layoutControlItem18.MinSize = new Size(104, 140);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new Size(231, 140);
            this.layoutControlItem18.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.groupControl_Custom1;
            this.layoutControlItem25.Location = new Point(0, 590);
            this.layoutControlItem25.MaxSize = new Size(0, 160);
            this.layoutControlItem25.MinSize = new Size(104, 160);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new Size(232, 160);
            this.layoutControlItem25.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.groupControl_Custom2;
            this.layoutControlItem29.Location = new Point(232, 590);
            this.layoutControlItem29.MaxSize = new Size(0, 160);
            this.layoutControlItem29.MinSize = new Size(104, 160);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new Size(231, 160);
            this.layoutControlItem29.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem29.TextSize = new Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnPreview;
            this.layoutControlItem2.Location = new Point(0, 927);
            this.layoutControlItem2.MaxSize = new Size(150, 35);
            this.layoutControlItem2.MinSize = new Size(150, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(150, 35);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSave;
            this.layoutControlItem3.Location = new Point(150, 927);
            this.layoutControlItem3.MaxSize = new Size(150, 35);
            this.layoutControlItem3.MinSize = new Size(150, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(150, 35);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnReset;
            this.layoutControlItem23.Location = new Point(300, 927);
            this.layoutControlItem23.MaxSize = new Size(150, 35);
            this.layoutControlItem23.MinSize = new Size(150, 35);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new Size(163, 35);
            this.layoutControlItem23.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.groupControl_Image1;
            this.layoutControlItem35.Location = new Point(0, 750);
            this.layoutControlItem35.MaxSize = new Size(0, 160);
            this.layoutControlItem35.MinSize = new Size(104, 160);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new Size(232, 160);
            this.layoutControlItem35.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.groupControl_Image2;
            this.layoutControlItem44.Location = new Point(232, 750);
            this.layoutControlItem44.MaxSize = new Size(0, 160);
            this.layoutControlItem44.MinSize = new Size(104, 160);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new Size(231, 160);
            this.layoutControlItem44.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem44.TextSize = new Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.labelControl2;
            this.layoutControlItem57.Location = new Point(0, 910);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new Size(463, 17);
            this.layoutControlItem57.TextSize = new Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // groupControl_Imei
            // 
            this.groupControl_Imei.Controls.Add(this.layoutControl_Imei);
            this.groupControl_Imei.Location = new Point(7, 317);
            this.groupControl_Imei.Name = "groupControl_Imei";
            this.groupControl_Imei.Size = new Size(227, 136);
            this.groupControl_Imei.TabIndex = 16;
            this.groupControl_Imei.Text = "Imei";
            // 
            // layoutControlItem_Imei
            // 
            this.layoutControlItem_Imei.Control = this.groupControl_Imei;
            this.layoutControlItem_Imei.Location = new Point(0, 310);
            this.layoutControlItem_Imei.MaxSize = new Size(0, 140);
            this.layoutControlItem_Imei.MinSize = new Size(5, 140);
            this.layoutControlItem_Imei.Name = "layoutControlItem_Imei";
            this.layoutControlItem_Imei.Size = new Size(231, 140);
            this.layoutControlItem_Imei.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_Imei.TextSize = new Size(0, 0);
            this.layoutControlItem_Imei.TextVisible = false;
            // 
            // groupControl_Imsi
            // 
            this.groupControl_Imsi.Controls.Add(this.layoutControl_Imsi);
            this.groupControl_Imsi.Location = new Point(238, 317);
            this.groupControl_Imsi.Name = "groupControl_Imsi";
            this.groupControl_Imsi.Size = new Size(228, 136);
            this.groupControl_Imsi.TabIndex = 17;
            this.groupControl_Imsi.Text = "Imsi";
            // 
            // layoutControlItem_Imsi
            // 
            this.layoutControlItem_Imsi.Control = this.groupControl_Imsi;
            this.layoutControlItem_Imsi.Location = new Point(231, 310);
            this.layoutControlItem_Imsi.MaxSize = new Size(0, 140);
            this.layoutControlItem_Imsi.MinSize = new Size(5, 140);
            this.layoutControlItem_Imsi.Name = "layoutControlItem_Imsi";
            this.layoutControlItem_Imsi.Size = new Size(232, 140);
            this.layoutControlItem_Imsi.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_Imsi.TextSize = new Size(0, 0);
            this.layoutControlItem_Imsi.TextVisible = false;
            // 
            // layoutControl_Imei
            // 
            this.layoutControl_Imei.Controls.Add(this.cb_FontSize_Imei);
            this.layoutControl_Imei.Controls.Add(this.textEdit_Width_Imei);
            this.layoutControl_Imei.Controls.Add(this.textEdit_DY_Imei);
            this.layoutControl_Imei.Controls.Add(this.textEdit_DX_Imei);
            this.layoutControl_Imei.Dock = DockStyle.Fill;
            this.layoutControl_Imei.Location = new Point(2, 20);
            this.layoutControl_Imei.Name = "layoutControl_Imei";
            this.layoutControl_Imei.Root = this.layoutControlGroup_Imei;
            this.layoutControl_Imei.Size = new Size(223, 114);
            this.layoutControl_Imei.TabIndex = 0;
            this.layoutControl_Imei.Text = "layoutControl1";
            // 
            // layoutControlGroup_Imei
            // 
            this.layoutControlGroup_Imei.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Imei.GroupBordersVisible = false;
            this.layoutControlGroup_Imei.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61});
            this.layoutControlGroup_Imei.Location = new Point(0, 0);
            this.layoutControlGroup_Imei.Name = "layoutControlGroup_Imei";
            this.layoutControlGroup_Imei.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Imei.Size = new Size(223, 114);
            this.layoutControlGroup_Imei.TextVisible = false;
            // 
            // textEdit_DX_Imei
            // 
            this.textEdit_DX_Imei.Location = new Point(89, 7);
            this.textEdit_DX_Imei.Name = "textEdit_DX_Imei";
            this.textEdit_DX_Imei.Size = new Size(127, 20);
            this.textEdit_DX_Imei.StyleController = this.layoutControl_Imei;
            this.textEdit_DX_Imei.TabIndex = 5;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.textEdit_DX_Imei;
            this.layoutControlItem58.Location = new Point(0, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new Size(213, 24);
            this.layoutControlItem58.Text = "Diff X (S/N)";
            this.layoutControlItem58.TextSize = new Size(78, 13);
            // 
            // textEdit_DY_Imei
            // 
            this.textEdit_DY_Imei.Location = new Point(89, 31);
            this.textEdit_DY_Imei.Name = "textEdit_DY_Imei";
            this.textEdit_DY_Imei.Size = new Size(127, 20);
            this.textEdit_DY_Imei.StyleController = this.layoutControl_Imei;
            this.textEdit_DY_Imei.TabIndex = 6;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.textEdit_DY_Imei;
            this.layoutControlItem59.Location = new Point(0, 24);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new Size(213, 24);
            this.layoutControlItem59.Text = "Diff Y (BarCode)";
            this.layoutControlItem59.TextSize = new Size(78, 13);
            // 
            // textEdit_Width_Imei
            // 
            this.textEdit_Width_Imei.Location = new Point(89, 55);
            this.textEdit_Width_Imei.Name = "textEdit_Width_Imei";
            this.textEdit_Width_Imei.Size = new Size(127, 20);
            this.textEdit_Width_Imei.StyleController = this.layoutControl_Imei;
            this.textEdit_Width_Imei.TabIndex = 7;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.textEdit_Width_Imei;
            this.layoutControlItem60.Location = new Point(0, 48);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new Size(213, 24);
            this.layoutControlItem60.Text = "Width";
            this.layoutControlItem60.TextSize = new Size(78, 13);
            // 
            // cb_FontSize_Imei
            // 
            this.cb_FontSize_Imei.Location = new Point(89, 79);
            this.cb_FontSize_Imei.Name = "cb_FontSize_Imei";
            this.cb_FontSize_Imei.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cb_FontSize_Imei.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cb_FontSize_Imei.Size = new Size(127, 20);
            this.cb_FontSize_Imei.StyleController = this.layoutControl_Imei;
            this.cb_FontSize_Imei.TabIndex = 8;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.cb_FontSize_Imei;
            this.layoutControlItem61.Location = new Point(0, 72);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new Size(213, 32);
            this.layoutControlItem61.Text = "Font size";
            this.layoutControlItem61.TextSize = new Size(78, 13);
            // 
            // layoutControl_Imsi
            // 
            this.layoutControl_Imsi.Controls.Add(this.cb_FontSize_Imsi);
            this.layoutControl_Imsi.Controls.Add(this.textEdit_Width_Imsi);
            this.layoutControl_Imsi.Controls.Add(this.textEdit_DY_Imsi);
            this.layoutControl_Imsi.Controls.Add(this.textEdit_DX_Imsi);
            this.layoutControl_Imsi.Dock = DockStyle.Fill;
            this.layoutControl_Imsi.Location = new Point(2, 20);
            this.layoutControl_Imsi.Name = "layoutControl_Imsi";
            this.layoutControl_Imsi.Root = this.layoutControlGroup_Imsi;
            this.layoutControl_Imsi.Size = new Size(224, 114);
            this.layoutControl_Imsi.TabIndex = 0;
            this.layoutControl_Imsi.Text = "layoutControl1";
            // 
            // layoutControlGroup_Imsi
            // 
            this.layoutControlGroup_Imsi.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup_Imsi.GroupBordersVisible = false;
            this.layoutControlGroup_Imsi.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65});
            this.layoutControlGroup_Imsi.Location = new Point(0, 0);
            this.layoutControlGroup_Imsi.Name = "layoutControlGroup_Imsi";
            this.layoutControlGroup_Imsi.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Imsi.Size = new Size(224, 114);
            this.layoutControlGroup_Imsi.TextVisible = false;
            // 
            // textEdit_DX_Imsi
            // 
            this.textEdit_DX_Imsi.Location = new Point(68, 7);
            this.textEdit_DX_Imsi.Name = "textEdit_DX_Imsi";
            this.textEdit_DX_Imsi.Size = new Size(149, 20);
            this.textEdit_DX_Imsi.StyleController = this.layoutControl_Imsi;
            this.textEdit_DX_Imsi.TabIndex = 6;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.textEdit_DX_Imsi;
            this.layoutControlItem62.Location = new Point(0, 0);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new Size(214, 24);
            this.layoutControlItem62.Text = "Diff X (S/N)";
            this.layoutControlItem62.TextSize = new Size(57, 13);
            // 
            // textEdit_DY_Imsi
            // 
            this.textEdit_DY_Imsi.Location = new Point(68, 31);
            this.textEdit_DY_Imsi.Name = "textEdit_DY_Imsi";
            this.textEdit_DY_Imsi.Size = new Size(149, 20);
            this.textEdit_DY_Imsi.StyleController = this.layoutControl_Imsi;
            this.textEdit_DY_Imsi.TabIndex = 7;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.textEdit_DY_Imsi;
            this.layoutControlItem63.Location = new Point(0, 24);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new Size(214, 24);
            this.layoutControlItem63.Text = "Diff Y (Imei)";
            this.layoutControlItem63.TextSize = new Size(57, 13);
            // 
            // textEdit_Width_Imsi
            // 
            this.textEdit_Width_Imsi.Location = new Point(68, 55);
            this.textEdit_Width_Imsi.Name = "textEdit_Width_Imsi";
            this.textEdit_Width_Imsi.Size = new Size(149, 20);
            this.textEdit_Width_Imsi.StyleController = this.layoutControl_Imsi;
            this.textEdit_Width_Imsi.TabIndex = 8;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.textEdit_Width_Imsi;
            this.layoutControlItem64.Location = new Point(0, 48);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new Size(214, 24);
            this.layoutControlItem64.Text = "Width";
            this.layoutControlItem64.TextSize = new Size(57, 13);
            // 
            // cb_FontSize_Imsi
            // 
            this.cb_FontSize_Imsi.Location = new Point(68, 79);
            this.cb_FontSize_Imsi.Name = "cb_FontSize_Imsi";
            this.cb_FontSize_Imsi.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cb_FontSize_Imsi.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cb_FontSize_Imsi.Size = new Size(149, 20);
            this.cb_FontSize_Imsi.StyleController = this.layoutControl_Imsi;
            this.cb_FontSize_Imsi.TabIndex = 9;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.cb_FontSize_Imsi;
            this.layoutControlItem65.Location = new Point(0, 72);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new Size(214, 32);
            this.layoutControlItem65.Text = "Font size";
            this.layoutControlItem65.TextSize = new Size(57, 13);
            // 
            // UCPrintLabelConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCPrintLabelConfig";
            this.Size = new Size(490, 826);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Y_Serial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Position)).EndInit();
            this.layoutControl_Position.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Serial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Serial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_X_Serial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Position)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReportHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Report)).EndInit();
            this.layoutControl_Report.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReportWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image2)).EndInit();
            this.groupControl_Image2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image2)).EndInit();
            this.layoutControl_Image2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image1)).EndInit();
            this.groupControl_Image1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image1)).EndInit();
            this.layoutControl_Image1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Custom2)).EndInit();
            this.groupControl_Custom2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Custom2)).EndInit();
            this.layoutControl_Custom2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Custom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Custom1)).EndInit();
            this.groupControl_Custom1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Custom1)).EndInit();
            this.layoutControl_Custom1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Custom1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Labels)).EndInit();
            this.groupControl_Labels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Labels)).EndInit();
            this.layoutControl_Labels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpaceBetweenLabels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Labels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Mac)).EndInit();
            this.groupControl_Mac.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Mac)).EndInit();
            this.layoutControl_Mac.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Mac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Mac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Mac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Mac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Mac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BarCode)).EndInit();
            this.groupControl_BarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_BarCode)).EndInit();
            this.layoutControl_BarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_BarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SerialNumber)).EndInit();
            this.groupControl_SerialNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Margins)).EndInit();
            this.groupControl_Margins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Margins)).EndInit();
            this.layoutControl_Margins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Margins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Report)).EndInit();
            this.groupControl_Report.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Labels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Imei)).EndInit();
            this.groupControl_Imei.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Imei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Imsi)).EndInit();
            this.groupControl_Imsi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Imsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Imei)).EndInit();
            this.layoutControl_Imei.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Imei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Imei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Imei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Imei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Imei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Imsi)).EndInit();
            this.layoutControl_Imsi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Imsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Imsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Imsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Imsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Imsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
