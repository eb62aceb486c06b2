/*
 * Gives an editor for one label-print layout, held in a single PrintLabelConfig that every input
 * field edits through two-way data binding. Each binding writes back as soon as the editor value
 * changes, so the config always reflects what is on screen. The host pushes test values and the
 * labels-per-line count through write-only properties. The Preview button, Reset, and any external
 * call to DoPreview raise the Preview event with that same config instance. Save hands the config
 * to its own SaveSettings and reports success or failure in a message box. Reset calls
 * ResetDefaults and then raises Preview.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using quaviVia.Settings;

namespace quabeNor.PrintLabel
{
	internal class UCPrintLabelConfig : XtraUserControl
	{
		/// <summary>
		/// The handler receives the live config object that the editors are bound to, not a copy,
		/// so anything a handler changes lands in the same object the form edits.
		/// </summary>
		public event EventHandler<PrintLabelConfig> Preview;

		/// <summary>
		/// These setters are write-only and go straight into the shared config. The host sets them,
		/// and the next Preview carries the values without the user typing them.
		/// </summary>
		public string SerialNumber { set => this.config.SerialNumber = value; }

		public string CustomText1 { set => this.config.CustomText1 = value; }

		public string CustomText2 { set => this.config.CustomText2 = value; }

		public string CustomImage1 { set => this.config.CustomImage1 = value; }

		public string CustomImage2 { set => this.config.CustomImage2 = value; }

		/// <summary>
		/// Only the value 1 takes the single-label branch, which disables the spacing editor and
		/// shows "Not applicable". Every other value takes the else branch, including 0 or a
		/// negative number, because nothing here validates the input. For example, 3 gives the
		/// caption "3 Labels per line", enables spacing and clears the hint. In both branches the
		/// UI is updated first and the value is then stored in the config.
		/// </summary>
		public int LabelsPerLine
		{
			set
			{
				if (value == 1)
				{
					this.groupControl_Labels.Text = "One Label per line";
					this.textEdit_SpaceBetweenLabels.Enabled = false;
					this.lblNotAvailable.Text = "Not applicable";
				}
				else
				{
					this.groupControl_Labels.Text = value.ToString() + " Labels per line";
					this.textEdit_SpaceBetweenLabels.Enabled = true;
					this.lblNotAvailable.Text = "";
				}
				this.config.LabelsPerLine = value;
			}
		}

		/// <summary>
		/// The order matters. InitializeComponent creates the editors, the config must exist before
		/// any binding can name it as data source, and the font-size lists are filled before their
		/// combo boxes are bound. Bindings refer to config properties by string, so renaming a
		/// PrintLabelConfig property breaks its binding at runtime rather than at compile time.
		/// formattingEnabled=true lets text editors convert to and from the numeric property types.
		/// OnPropertyChanged pushes each change immediately instead of waiting for validation.
		/// </summary>
		public UCPrintLabelConfig()
		{
			this.InitializeComponent();
			this.config = new PrintLabelConfig();
			this.InitFontSize(this.cb_FontSize_Serial);
			this.InitFontSize(this.cb_FontSize_Mac);
			this.InitFontSize(this.cb_FontSize_Custom1);
			this.InitFontSize(this.cb_FontSize_Custom2);
			this.textEdit_ReportWidth.DataBindings.Add("EditValue", this.config, "ReportWidth", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_ReportHeight.DataBindings.Add("EditValue", this.config, "ReportHeight", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_MarginLeft.DataBindings.Add("EditValue", this.config, "MarginLeft", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_MarginTop.DataBindings.Add("EditValue", this.config, "MarginTop", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_MarginRight.DataBindings.Add("EditValue", this.config, "MarginRight", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_MarginBottom.DataBindings.Add("EditValue", this.config, "MarginBottom", true, DataSourceUpdateMode.OnPropertyChanged);
			// The spacing editor binds to a property named WidthBetweenLabels, not to one matching
			// the editor's own name; keep that in mind when searching for it.
			this.textEdit_SpaceBetweenLabels.DataBindings.Add("EditValue", this.config, "WidthBetweenLabels", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Width_Serial.DataBindings.Add("EditValue", this.config, "Width_Serial", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_X_Serial.DataBindings.Add("EditValue", this.config, "X_Serial", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Y_Serial.DataBindings.Add("EditValue", this.config, "Y_Serial", true, DataSourceUpdateMode.OnPropertyChanged);
			this.cb_FontSize_Serial.DataBindings.Add("EditValue", this.config, "FontSize_Serial", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Width_BarCode.DataBindings.Add("EditValue", this.config, "Width_BarCode", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Height_BarCode.DataBindings.Add("EditValue", this.config, "Height_BarCode", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DX_BarCode.DataBindings.Add("EditValue", this.config, "DX_BarCode", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DY_BarCode.DataBindings.Add("EditValue", this.config, "DY_BarCode", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Width_Mac.DataBindings.Add("EditValue", this.config, "Width_Mac", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DX_Mac.DataBindings.Add("EditValue", this.config, "DX_Mac", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DY_Mac.DataBindings.Add("EditValue", this.config, "DY_Mac", true, DataSourceUpdateMode.OnPropertyChanged);
			this.cb_FontSize_Mac.DataBindings.Add("EditValue", this.config, "FontSize_Mac", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Width_Custom1.DataBindings.Add("EditValue", this.config, "Width_Custom1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DX_Custom1.DataBindings.Add("EditValue", this.config, "DX_Custom1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DY_Custom1.DataBindings.Add("EditValue", this.config, "DY_Custom1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.cb_FontSize_Custom1.DataBindings.Add("EditValue", this.config, "FontSize_Custom1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Width_Custom2.DataBindings.Add("EditValue", this.config, "Width_Custom2", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DX_Custom2.DataBindings.Add("EditValue", this.config, "DX_Custom2", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DY_Custom2.DataBindings.Add("EditValue", this.config, "DY_Custom2", true, DataSourceUpdateMode.OnPropertyChanged);
			this.cb_FontSize_Custom2.DataBindings.Add("EditValue", this.config, "FontSize_Custom2", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Width_Image1.DataBindings.Add("EditValue", this.config, "Width_Image1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Height_Image1.DataBindings.Add("EditValue", this.config, "Height_Image1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DX_Image1.DataBindings.Add("EditValue", this.config, "DX_Image1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DY_Image1.DataBindings.Add("EditValue", this.config, "DY_Image1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Width_Image2.DataBindings.Add("EditValue", this.config, "Width_Image2", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Height_Image2.DataBindings.Add("EditValue", this.config, "Height_Image2", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DX_Image2.DataBindings.Add("EditValue", this.config, "DX_Image2", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_DY_Image2.DataBindings.Add("EditValue", this.config, "DY_Image2", true, DataSourceUpdateMode.OnPropertyChanged);
			// The test-value editors are bound like the layout fields, so typed test text and
			// image paths also reach the config that Preview hands out.
			this.textEdit_SerialNumber.DataBindings.Add("EditValue", this.config, "SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Custom1.DataBindings.Add("EditValue", this.config, "CustomText1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Custom2.DataBindings.Add("EditValue", this.config, "CustomText2", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Image1.DataBindings.Add("EditValue", this.config, "CustomImage1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.textEdit_Image2.DataBindings.Add("EditValue", this.config, "CustomImage2", true, DataSourceUpdateMode.OnPropertyChanged);
			this.btnPreview.Click += delegate(object param0, EventArgs param1)
			{
				this.DoPreview();
			};
			// The wait dialog brackets the save call, and SaveSettings' boolean result picks which
			// message box the user sees.
			this.btnSave.Click += delegate(object param0, EventArgs param1)
			{
				WaitDialog.Show("");
				bool flag = this.config.SaveSettings();
				WaitDialog.Hide();
				if (flag)
				{
					MessageBox.Show("Done !");
					return;
				}
				MessageBox.Show("Save Settings failed !");
			};
			// Resetting the config alone would leave the host's preview stale, so DoPreview
			// follows to raise Preview with the defaulted values.
			this.btnReset.Click += delegate(object param0, EventArgs param1)
			{
				this.config.ResetDefaults();
				this.DoPreview();
			};
			// Both browse buttons share one handler, which tells them apart by comparing the
			// sender against each button.
			this.btnBrowse1.Click += this.BrowseImage;
			this.btnBrowse2.Click += this.BrowseImage;
		}

		/// <summary>
		/// Nothing happens when no handler is subscribed. Otherwise the event fires with this
		/// control as sender and the shared config as argument. It is public so the host can
		/// request a preview, for example after pushing new test values.
		/// </summary>
		public void DoPreview()
		{
			if (this.Preview != null)
			{
				this.Preview(this, this.config);
			}
		}

		/// <summary>
		/// Clearing first means a second call on the same combo box does not duplicate entries. The
		/// list holds 14 float sizes, from 2.25 to 8.75 in steps of 0.5; for example, 2.25 + 13 ×
		/// 0.5 = 8.75. The designer sets these combos to DisableTextEditor, so users can only pick
		/// one of these items.
		/// </summary>
		private void InitFontSize(ComboBoxEdit cb)
		{
			cb.Properties.Items.Clear();
			cb.Properties.Items.Add(2.25f);
			cb.Properties.Items.Add(2.75f);
			cb.Properties.Items.Add(3.25f);
			cb.Properties.Items.Add(3.75f);
			cb.Properties.Items.Add(4.25f);
			cb.Properties.Items.Add(4.75f);
			cb.Properties.Items.Add(5.25f);
			cb.Properties.Items.Add(5.75f);
			cb.Properties.Items.Add(6.25f);
			cb.Properties.Items.Add(6.75f);
			cb.Properties.Items.Add(7.25f);
			cb.Properties.Items.Add(7.75f);
			cb.Properties.Items.Add(8.25f);
			cb.Properties.Items.Add(8.75f);
		}

		/// <summary>
		/// On OK, the chosen path is written to the matching editor's Text. That editor's binding
		/// then carries it into CustomImage1 or CustomImage2. On Cancel, or for any sender other
		/// than the two browse buttons, nothing changes. The dialog sets no filter, so any file can
		/// be picked. RestoreDirectory puts the process's current directory back after the dialog
		/// closes.
		/// </summary>
		private void BrowseImage(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.RestoreDirectory = true;
			openFileDialog.Title = "Please select the image path";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				if (sender.Equals(this.btnBrowse1))
				{
					this.textEdit_Image1.Text = openFileDialog.FileName;
					return;
				}
				if (sender.Equals(this.btnBrowse2))
				{
					this.textEdit_Image2.Text = openFileDialog.FileName;
				}
			}
		}

		/// <summary>
		/// The container is disposed only on explicit disposal and only when it was created; the
		/// base class always gets its call.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout: a two-column grid of group boxes, each with its own nested layout
		/// control, and the Preview, Save and Reset buttons along the bottom. Every
		/// BeginInit/SuspendLayout at the top is matched by an EndInit/ResumeLayout at the end.
		/// Adding or removing a control here needs both halves kept in pairs.
		/// </summary>
		private void InitializeComponent()
		{
			this.textEdit_Y_Serial = new TextEdit();
			this.layoutControl_Position = new DevExpress.XtraLayout.LayoutControl();
			this.cb_FontSize_Serial = new ComboBoxEdit();
			this.textEdit_Width_Serial = new TextEdit();
			this.textEdit_SerialNumber = new TextEdit();
			this.textEdit_X_Serial = new TextEdit();
			this.layoutControlGroup_Position = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textEdit_ReportHeight = new TextEdit();
			this.layoutControl_Report = new DevExpress.XtraLayout.LayoutControl();
			this.textEdit_ReportWidth = new TextEdit();
			this.layoutControlGroup_Report = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.btnSave = new SimpleButton();
			this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.groupControl_Image2 = new GroupControl();
			this.layoutControl_Image2 = new DevExpress.XtraLayout.LayoutControl();
			this.btnBrowse2 = new SimpleButton();
			this.textEdit_Height_Image2 = new TextEdit();
			this.textEdit_Width_Image2 = new TextEdit();
			this.textEdit_DY_Image2 = new TextEdit();
			this.textEdit_DX_Image2 = new TextEdit();
			this.textEdit_Image2 = new TextEdit();
			this.layoutControlGroup_Image2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupControl_Image1 = new GroupControl();
			this.layoutControl_Image1 = new DevExpress.XtraLayout.LayoutControl();
			this.btnBrowse1 = new SimpleButton();
			this.textEdit_Height_Image1 = new TextEdit();
			this.textEdit_Width_Image1 = new TextEdit();
			this.textEdit_DY_Image1 = new TextEdit();
			this.textEdit_DX_Image1 = new TextEdit();
			this.textEdit_Image1 = new TextEdit();
			this.layoutControlGroup_Image1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupControl_Custom2 = new GroupControl();
			this.layoutControl_Custom2 = new DevExpress.XtraLayout.LayoutControl();
			this.cb_FontSize_Custom2 = new ComboBoxEdit();
			this.textEdit_Width_Custom2 = new TextEdit();
			this.textEdit_DY_Custom2 = new TextEdit();
			this.textEdit_DX_Custom2 = new TextEdit();
			this.textEdit_Custom2 = new TextEdit();
			this.layoutControlGroup_Custom2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupControl_Custom1 = new GroupControl();
			this.layoutControl_Custom1 = new DevExpress.XtraLayout.LayoutControl();
			this.cb_FontSize_Custom1 = new ComboBoxEdit();
			this.textEdit_Width_Custom1 = new TextEdit();
			this.textEdit_DY_Custom1 = new TextEdit();
			this.textEdit_DX_Custom1 = new TextEdit();
			this.textEdit_Custom1 = new TextEdit();
			this.layoutControlGroup_Custom1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupControl_Labels = new GroupControl();
			this.layoutControl_Labels = new DevExpress.XtraLayout.LayoutControl();
			this.lblNotAvailable = new LabelControl();
			this.textEdit_SpaceBetweenLabels = new TextEdit();
			this.layoutControlGroup_Labels = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
			this.btnReset = new SimpleButton();
			this.groupControl_Mac = new GroupControl();
			this.layoutControl_Mac = new DevExpress.XtraLayout.LayoutControl();
			this.cb_FontSize_Mac = new ComboBoxEdit();
			this.textEdit_Width_Mac = new TextEdit();
			this.textEdit_DY_Mac = new TextEdit();
			this.textEdit_DX_Mac = new TextEdit();
			this.layoutControlGroup_Mac = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupControl_BarCode = new GroupControl();
			this.layoutControl_BarCode = new DevExpress.XtraLayout.LayoutControl();
			this.textEdit_Height_BarCode = new TextEdit();
			this.labelControl1 = new LabelControl();
			this.textEdit_Width_BarCode = new TextEdit();
			this.textEdit_DY_BarCode = new TextEdit();
			this.textEdit_DX_BarCode = new TextEdit();
			this.layoutControlGroup_BarCode = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupControl_SerialNumber = new GroupControl();
			this.groupControl_Margins = new GroupControl();
			this.layoutControl_Margins = new DevExpress.XtraLayout.LayoutControl();
			this.textEdit_MarginBottom = new TextEdit();
			this.textEdit_MarginRight = new TextEdit();
			this.textEdit_MarginLeft = new TextEdit();
			this.textEdit_MarginTop = new TextEdit();
			this.layoutControlGroup_Margins = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupControl_Report = new GroupControl();
			this.btnPreview = new SimpleButton();
			this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_Labels = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
			this.labelControl2 = new LabelControl();
			this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textEdit_Y_Serial.Properties.BeginInit();
			this.layoutControl_Position.BeginInit();
			this.layoutControl_Position.SuspendLayout();
			this.cb_FontSize_Serial.Properties.BeginInit();
			this.textEdit_Width_Serial.Properties.BeginInit();
			this.textEdit_SerialNumber.Properties.BeginInit();
			this.textEdit_X_Serial.Properties.BeginInit();
			this.layoutControlGroup_Position.BeginInit();
			this.layoutControlItem5.BeginInit();
			this.layoutControlItem6.BeginInit();
			this.layoutControlItem14.BeginInit();
			this.layoutControlItem36.BeginInit();
			this.layoutControlItem38.BeginInit();
			this.textEdit_ReportHeight.Properties.BeginInit();
			this.layoutControl_Report.BeginInit();
			this.layoutControl_Report.SuspendLayout();
			this.textEdit_ReportWidth.Properties.BeginInit();
			this.layoutControlGroup_Report.BeginInit();
			this.layoutControlItem1.BeginInit();
			this.layoutControlItem4.BeginInit();
			this.layoutControlMain.BeginInit();
			this.layoutControlMain.SuspendLayout();
			this.groupControl_Image2.BeginInit();
			this.groupControl_Image2.SuspendLayout();
			this.layoutControl_Image2.BeginInit();
			this.layoutControl_Image2.SuspendLayout();
			this.textEdit_Height_Image2.Properties.BeginInit();
			this.textEdit_Width_Image2.Properties.BeginInit();
			this.textEdit_DY_Image2.Properties.BeginInit();
			this.textEdit_DX_Image2.Properties.BeginInit();
			this.textEdit_Image2.Properties.BeginInit();
			this.layoutControlGroup_Image2.BeginInit();
			this.layoutControlItem50.BeginInit();
			this.layoutControlItem51.BeginInit();
			this.layoutControlItem52.BeginInit();
			this.layoutControlItem53.BeginInit();
			this.layoutControlItem54.BeginInit();
			this.layoutControlItem56.BeginInit();
			this.groupControl_Image1.BeginInit();
			this.groupControl_Image1.SuspendLayout();
			this.layoutControl_Image1.BeginInit();
			this.layoutControl_Image1.SuspendLayout();
			this.textEdit_Height_Image1.Properties.BeginInit();
			this.textEdit_Width_Image1.Properties.BeginInit();
			this.textEdit_DY_Image1.Properties.BeginInit();
			this.textEdit_DX_Image1.Properties.BeginInit();
			this.textEdit_Image1.Properties.BeginInit();
			this.layoutControlGroup_Image1.BeginInit();
			this.layoutControlItem45.BeginInit();
			this.layoutControlItem46.BeginInit();
			this.layoutControlItem47.BeginInit();
			this.layoutControlItem48.BeginInit();
			this.layoutControlItem49.BeginInit();
			this.layoutControlItem55.BeginInit();
			this.groupControl_Custom2.BeginInit();
			this.groupControl_Custom2.SuspendLayout();
			this.layoutControl_Custom2.BeginInit();
			this.layoutControl_Custom2.SuspendLayout();
			this.cb_FontSize_Custom2.Properties.BeginInit();
			this.textEdit_Width_Custom2.Properties.BeginInit();
			this.textEdit_DY_Custom2.Properties.BeginInit();
			this.textEdit_DX_Custom2.Properties.BeginInit();
			this.textEdit_Custom2.Properties.BeginInit();
			this.layoutControlGroup_Custom2.BeginInit();
			this.layoutControlItem30.BeginInit();
			this.layoutControlItem31.BeginInit();
			this.layoutControlItem32.BeginInit();
			this.layoutControlItem41.BeginInit();
			this.layoutControlItem43.BeginInit();
			this.groupControl_Custom1.BeginInit();
			this.groupControl_Custom1.SuspendLayout();
			this.layoutControl_Custom1.BeginInit();
			this.layoutControl_Custom1.SuspendLayout();
			this.cb_FontSize_Custom1.Properties.BeginInit();
			this.textEdit_Width_Custom1.Properties.BeginInit();
			this.textEdit_DY_Custom1.Properties.BeginInit();
			this.textEdit_DX_Custom1.Properties.BeginInit();
			this.textEdit_Custom1.Properties.BeginInit();
			this.layoutControlGroup_Custom1.BeginInit();
			this.layoutControlItem27.BeginInit();
			this.layoutControlItem26.BeginInit();
			this.layoutControlItem28.BeginInit();
			this.layoutControlItem40.BeginInit();
			this.layoutControlItem42.BeginInit();
			this.groupControl_Labels.BeginInit();
			this.groupControl_Labels.SuspendLayout();
			this.layoutControl_Labels.BeginInit();
			this.layoutControl_Labels.SuspendLayout();
			this.textEdit_SpaceBetweenLabels.Properties.BeginInit();
			this.layoutControlGroup_Labels.BeginInit();
			this.layoutControlItem24.BeginInit();
			this.layoutControlItem34.BeginInit();
			this.groupControl_Mac.BeginInit();
			this.groupControl_Mac.SuspendLayout();
			this.layoutControl_Mac.BeginInit();
			this.layoutControl_Mac.SuspendLayout();
			this.cb_FontSize_Mac.Properties.BeginInit();
			this.textEdit_Width_Mac.Properties.BeginInit();
			this.textEdit_DY_Mac.Properties.BeginInit();
			this.textEdit_DX_Mac.Properties.BeginInit();
			this.layoutControlGroup_Mac.BeginInit();
			this.layoutControlItem19.BeginInit();
			this.layoutControlItem20.BeginInit();
			this.layoutControlItem37.BeginInit();
			this.layoutControlItem39.BeginInit();
			this.groupControl_BarCode.BeginInit();
			this.groupControl_BarCode.SuspendLayout();
			this.layoutControl_BarCode.BeginInit();
			this.layoutControl_BarCode.SuspendLayout();
			this.textEdit_Height_BarCode.Properties.BeginInit();
			this.textEdit_Width_BarCode.Properties.BeginInit();
			this.textEdit_DY_BarCode.Properties.BeginInit();
			this.textEdit_DX_BarCode.Properties.BeginInit();
			this.layoutControlGroup_BarCode.BeginInit();
			this.layoutControlItem16.BeginInit();
			this.layoutControlItem17.BeginInit();
			this.layoutControlItem21.BeginInit();
			this.layoutControlItem22.BeginInit();
			this.layoutControlItem33.BeginInit();
			this.groupControl_SerialNumber.BeginInit();
			this.groupControl_SerialNumber.SuspendLayout();
			this.groupControl_Margins.BeginInit();
			this.groupControl_Margins.SuspendLayout();
			this.layoutControl_Margins.BeginInit();
			this.layoutControl_Margins.SuspendLayout();
			this.textEdit_MarginBottom.Properties.BeginInit();
			this.textEdit_MarginRight.Properties.BeginInit();
			this.textEdit_MarginLeft.Properties.BeginInit();
			this.textEdit_MarginTop.Properties.BeginInit();
			this.layoutControlGroup_Margins.BeginInit();
			this.layoutControlItem10.BeginInit();
			this.layoutControlItem11.BeginInit();
			this.layoutControlItem12.BeginInit();
			this.layoutControlItem13.BeginInit();
			this.groupControl_Report.BeginInit();
			this.groupControl_Report.SuspendLayout();
			this.layoutControlGroupMain.BeginInit();
			this.layoutControlItem7.BeginInit();
			this.layoutControlItem8.BeginInit();
			this.layoutControlItem_Labels.BeginInit();
			this.layoutControlItem9.BeginInit();
			this.layoutControlItem15.BeginInit();
			this.layoutControlItem18.BeginInit();
			this.layoutControlItem25.BeginInit();
			this.layoutControlItem29.BeginInit();
			this.layoutControlItem2.BeginInit();
			this.layoutControlItem3.BeginInit();
			this.layoutControlItem23.BeginInit();
			this.layoutControlItem35.BeginInit();
			this.layoutControlItem44.BeginInit();
			this.layoutControlItem57.BeginInit();
			base.SuspendLayout();
			this.textEdit_Y_Serial.Location = new Point(60, 55);
			this.textEdit_Y_Serial.Name = "textEdit_Y_Serial";
			this.textEdit_Y_Serial.Size = new Size(156, 20);
			this.textEdit_Y_Serial.StyleController = this.layoutControl_Position;
			this.textEdit_Y_Serial.TabIndex = 9;
			this.layoutControl_Position.Controls.Add(this.cb_FontSize_Serial);
			this.layoutControl_Position.Controls.Add(this.textEdit_Width_Serial);
			this.layoutControl_Position.Controls.Add(this.textEdit_SerialNumber);
			this.layoutControl_Position.Controls.Add(this.textEdit_Y_Serial);
			this.layoutControl_Position.Controls.Add(this.textEdit_X_Serial);
			this.layoutControl_Position.Dock = DockStyle.Fill;
			this.layoutControl_Position.Location = new Point(2, 21);
			this.layoutControl_Position.Name = "layoutControl_Position";
			this.layoutControl_Position.Root = this.layoutControlGroup_Position;
			this.layoutControl_Position.Size = new Size(223, 133);
			this.layoutControl_Position.TabIndex = 0;
			this.layoutControl_Position.Text = "layoutControl2";
			this.cb_FontSize_Serial.Location = new Point(60, 103);
			this.cb_FontSize_Serial.Name = "cb_FontSize_Serial";
			this.cb_FontSize_Serial.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cb_FontSize_Serial.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cb_FontSize_Serial.Size = new Size(156, 20);
			this.cb_FontSize_Serial.StyleController = this.layoutControl_Position;
			this.cb_FontSize_Serial.TabIndex = 13;
			this.textEdit_Width_Serial.Location = new Point(60, 79);
			this.textEdit_Width_Serial.Name = "textEdit_Width_Serial";
			this.textEdit_Width_Serial.Size = new Size(156, 20);
			this.textEdit_Width_Serial.StyleController = this.layoutControl_Position;
			this.textEdit_Width_Serial.TabIndex = 11;
			this.textEdit_SerialNumber.Location = new Point(60, 7);
			this.textEdit_SerialNumber.Name = "textEdit_SerialNumber";
			this.textEdit_SerialNumber.Size = new Size(156, 20);
			this.textEdit_SerialNumber.StyleController = this.layoutControl_Position;
			this.textEdit_SerialNumber.TabIndex = 10;
			this.textEdit_X_Serial.Location = new Point(60, 31);
			this.textEdit_X_Serial.Name = "textEdit_X_Serial";
			this.textEdit_X_Serial.Size = new Size(156, 20);
			this.textEdit_X_Serial.StyleController = this.layoutControl_Position;
			this.textEdit_X_Serial.TabIndex = 8;
			this.layoutControlGroup_Position.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Position.GroupBordersVisible = false;
			this.layoutControlGroup_Position.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem5,
				this.layoutControlItem6,
				this.layoutControlItem14,
				this.layoutControlItem36,
				this.layoutControlItem38
			});
			this.layoutControlGroup_Position.Location = new Point(0, 0);
			this.layoutControlGroup_Position.Name = "layoutControlGroup_Position";
			this.layoutControlGroup_Position.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Position.Size = new Size(223, 133);
			this.layoutControlGroup_Position.TextVisible = false;
			this.layoutControlItem5.Control = this.textEdit_X_Serial;
			this.layoutControlItem5.Location = new Point(0, 24);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new Size(213, 24);
			this.layoutControlItem5.Text = "X (px)";
			this.layoutControlItem5.TextSize = new Size(50, 13);
			this.layoutControlItem6.Control = this.textEdit_Y_Serial;
			this.layoutControlItem6.Location = new Point(0, 48);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new Size(213, 24);
			this.layoutControlItem6.Text = "Y (px)";
			this.layoutControlItem6.TextSize = new Size(50, 13);
			this.layoutControlItem14.Control = this.textEdit_SerialNumber;
			this.layoutControlItem14.Location = new Point(0, 0);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new Size(213, 24);
			this.layoutControlItem14.Text = "Test Value";
			this.layoutControlItem14.TextSize = new Size(50, 13);
			this.layoutControlItem36.Control = this.textEdit_Width_Serial;
			this.layoutControlItem36.Location = new Point(0, 72);
			this.layoutControlItem36.Name = "layoutControlItem36";
			this.layoutControlItem36.Size = new Size(213, 24);
			this.layoutControlItem36.Text = "Width";
			this.layoutControlItem36.TextSize = new Size(50, 13);
			this.layoutControlItem38.Control = this.cb_FontSize_Serial;
			this.layoutControlItem38.Location = new Point(0, 96);
			this.layoutControlItem38.Name = "layoutControlItem38";
			this.layoutControlItem38.Size = new Size(213, 27);
			this.layoutControlItem38.Text = "Font size";
			this.layoutControlItem38.TextSize = new Size(50, 13);
			this.textEdit_ReportHeight.Location = new Point(68, 31);
			this.textEdit_ReportHeight.Name = "textEdit_ReportHeight";
			this.textEdit_ReportHeight.Size = new Size(149, 20);
			this.textEdit_ReportHeight.StyleController = this.layoutControl_Report;
			this.textEdit_ReportHeight.TabIndex = 7;
			this.layoutControl_Report.Controls.Add(this.textEdit_ReportWidth);
			this.layoutControl_Report.Controls.Add(this.textEdit_ReportHeight);
			this.layoutControl_Report.Dock = DockStyle.Fill;
			this.layoutControl_Report.Location = new Point(2, 21);
			this.layoutControl_Report.Name = "layoutControl_Report";
			this.layoutControl_Report.Root = this.layoutControlGroup_Report;
			this.layoutControl_Report.Size = new Size(224, 133);
			this.layoutControl_Report.TabIndex = 0;
			this.layoutControl_Report.Text = "layoutControl2";
			this.textEdit_ReportWidth.Location = new Point(68, 7);
			this.textEdit_ReportWidth.Name = "textEdit_ReportWidth";
			this.textEdit_ReportWidth.Size = new Size(149, 20);
			this.textEdit_ReportWidth.StyleController = this.layoutControl_Report;
			this.textEdit_ReportWidth.TabIndex = 4;
			this.layoutControlGroup_Report.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Report.GroupBordersVisible = false;
			this.layoutControlGroup_Report.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem1,
				this.layoutControlItem4
			});
			this.layoutControlGroup_Report.Location = new Point(0, 0);
			this.layoutControlGroup_Report.Name = "layoutControlGroup_Report";
			this.layoutControlGroup_Report.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Report.Size = new Size(224, 133);
			this.layoutControlGroup_Report.TextVisible = false;
			this.layoutControlItem1.Control = this.textEdit_ReportWidth;
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(214, 24);
			this.layoutControlItem1.Text = "Width (mm)";
			this.layoutControlItem1.TextSize = new Size(58, 13);
			this.layoutControlItem4.Control = this.textEdit_ReportHeight;
			this.layoutControlItem4.Location = new Point(0, 24);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new Size(214, 99);
			this.layoutControlItem4.Text = "Height (mm)";
			this.layoutControlItem4.TextSize = new Size(58, 13);
			this.btnSave.Location = new Point(157, 794);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(146, 31);
			this.btnSave.StyleController = this.layoutControlMain;
			this.btnSave.TabIndex = 6;
			this.btnSave.Text = "Save";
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
			this.groupControl_Image2.Controls.Add(this.layoutControl_Image2);
			this.groupControl_Image2.Location = new Point(239, 617);
			this.groupControl_Image2.Name = "groupControl_Image2";
			this.groupControl_Image2.Size = new Size(227, 156);
			this.groupControl_Image2.TabIndex = 14;
			this.groupControl_Image2.Text = "Custom Image 2";
			this.layoutControl_Image2.Controls.Add(this.btnBrowse2);
			this.layoutControl_Image2.Controls.Add(this.textEdit_Height_Image2);
			this.layoutControl_Image2.Controls.Add(this.textEdit_Width_Image2);
			this.layoutControl_Image2.Controls.Add(this.textEdit_DY_Image2);
			this.layoutControl_Image2.Controls.Add(this.textEdit_DX_Image2);
			this.layoutControl_Image2.Controls.Add(this.textEdit_Image2);
			this.layoutControl_Image2.Dock = DockStyle.Fill;
			this.layoutControl_Image2.Location = new Point(2, 21);
			this.layoutControl_Image2.Name = "layoutControl_Image2";
			this.layoutControl_Image2.Root = this.layoutControlGroup_Image2;
			this.layoutControl_Image2.Size = new Size(223, 133);
			this.layoutControl_Image2.TabIndex = 0;
			this.layoutControl_Image2.Text = "layoutControl1";
			this.btnBrowse2.Location = new Point(180, 7);
			this.btnBrowse2.Name = "btnBrowse2";
			this.btnBrowse2.Size = new Size(36, 22);
			this.btnBrowse2.StyleController = this.layoutControl_Image2;
			this.btnBrowse2.TabIndex = 9;
			this.btnBrowse2.Text = "...";
			this.textEdit_Height_Image2.Location = new Point(66, 105);
			this.textEdit_Height_Image2.Name = "textEdit_Height_Image2";
			this.textEdit_Height_Image2.Size = new Size(150, 20);
			this.textEdit_Height_Image2.StyleController = this.layoutControl_Image2;
			this.textEdit_Height_Image2.TabIndex = 8;
			this.textEdit_Width_Image2.Location = new Point(66, 81);
			this.textEdit_Width_Image2.Name = "textEdit_Width_Image2";
			this.textEdit_Width_Image2.Size = new Size(150, 20);
			this.textEdit_Width_Image2.StyleController = this.layoutControl_Image2;
			this.textEdit_Width_Image2.TabIndex = 7;
			this.textEdit_DY_Image2.Location = new Point(66, 57);
			this.textEdit_DY_Image2.Name = "textEdit_DY_Image2";
			this.textEdit_DY_Image2.Size = new Size(150, 20);
			this.textEdit_DY_Image2.StyleController = this.layoutControl_Image2;
			this.textEdit_DY_Image2.TabIndex = 6;
			this.textEdit_DX_Image2.Location = new Point(66, 33);
			this.textEdit_DX_Image2.Name = "textEdit_DX_Image2";
			this.textEdit_DX_Image2.Size = new Size(150, 20);
			this.textEdit_DX_Image2.StyleController = this.layoutControl_Image2;
			this.textEdit_DX_Image2.TabIndex = 5;
			this.textEdit_Image2.Location = new Point(66, 7);
			this.textEdit_Image2.Name = "textEdit_Image2";
			this.textEdit_Image2.Size = new Size(110, 20);
			this.textEdit_Image2.StyleController = this.layoutControl_Image2;
			this.textEdit_Image2.TabIndex = 4;
			this.layoutControlGroup_Image2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Image2.GroupBordersVisible = false;
			this.layoutControlGroup_Image2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem50,
				this.layoutControlItem51,
				this.layoutControlItem52,
				this.layoutControlItem53,
				this.layoutControlItem54,
				this.layoutControlItem56
			});
			this.layoutControlGroup_Image2.Location = new Point(0, 0);
			this.layoutControlGroup_Image2.Name = "layoutControlGroup_Image2";
			this.layoutControlGroup_Image2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Image2.Size = new Size(223, 133);
			this.layoutControlGroup_Image2.TextVisible = false;
			this.layoutControlItem50.Control = this.textEdit_Image2;
			this.layoutControlItem50.Location = new Point(0, 0);
			this.layoutControlItem50.Name = "layoutControlItem50";
			this.layoutControlItem50.Size = new Size(173, 26);
			this.layoutControlItem50.Text = "Test Image";
			this.layoutControlItem50.TextSize = new Size(56, 13);
			this.layoutControlItem51.Control = this.textEdit_DX_Image2;
			this.layoutControlItem51.Location = new Point(0, 26);
			this.layoutControlItem51.Name = "layoutControlItem51";
			this.layoutControlItem51.Size = new Size(213, 24);
			this.layoutControlItem51.Text = "Diff X (S/N)";
			this.layoutControlItem51.TextSize = new Size(56, 13);
			this.layoutControlItem52.Control = this.textEdit_DY_Image2;
			this.layoutControlItem52.Location = new Point(0, 50);
			this.layoutControlItem52.Name = "layoutControlItem52";
			this.layoutControlItem52.Size = new Size(213, 24);
			this.layoutControlItem52.Text = "Diff Y (Mac)";
			this.layoutControlItem52.TextSize = new Size(56, 13);
			this.layoutControlItem53.Control = this.textEdit_Width_Image2;
			this.layoutControlItem53.Location = new Point(0, 74);
			this.layoutControlItem53.Name = "layoutControlItem53";
			this.layoutControlItem53.Size = new Size(213, 24);
			this.layoutControlItem53.Text = "Width";
			this.layoutControlItem53.TextSize = new Size(56, 13);
			this.layoutControlItem54.Control = this.textEdit_Height_Image2;
			this.layoutControlItem54.Location = new Point(0, 98);
			this.layoutControlItem54.Name = "layoutControlItem54";
			this.layoutControlItem54.Size = new Size(213, 25);
			this.layoutControlItem54.Text = "Height";
			this.layoutControlItem54.TextSize = new Size(56, 13);
			this.layoutControlItem56.Control = this.btnBrowse2;
			this.layoutControlItem56.Location = new Point(173, 0);
			this.layoutControlItem56.MaxSize = new Size(40, 26);
			this.layoutControlItem56.MinSize = new Size(40, 26);
			this.layoutControlItem56.Name = "layoutControlItem56";
			this.layoutControlItem56.Size = new Size(40, 26);
			this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem56.TextSize = new Size(0, 0);
			this.layoutControlItem56.TextVisible = false;
			this.groupControl_Image1.Controls.Add(this.layoutControl_Image1);
			this.groupControl_Image1.Location = new Point(7, 617);
			this.groupControl_Image1.Name = "groupControl_Image1";
			this.groupControl_Image1.Size = new Size(228, 156);
			this.groupControl_Image1.TabIndex = 13;
			this.groupControl_Image1.Text = "Custom Image 1";
			this.layoutControl_Image1.Controls.Add(this.btnBrowse1);
			this.layoutControl_Image1.Controls.Add(this.textEdit_Height_Image1);
			this.layoutControl_Image1.Controls.Add(this.textEdit_Width_Image1);
			this.layoutControl_Image1.Controls.Add(this.textEdit_DY_Image1);
			this.layoutControl_Image1.Controls.Add(this.textEdit_DX_Image1);
			this.layoutControl_Image1.Controls.Add(this.textEdit_Image1);
			this.layoutControl_Image1.Dock = DockStyle.Fill;
			this.layoutControl_Image1.Location = new Point(2, 21);
			this.layoutControl_Image1.Name = "layoutControl_Image1";
			this.layoutControl_Image1.Root = this.layoutControlGroup_Image1;
			this.layoutControl_Image1.Size = new Size(224, 133);
			this.layoutControl_Image1.TabIndex = 0;
			this.layoutControl_Image1.Text = "layoutControl1";
			this.btnBrowse1.Location = new Point(181, 7);
			this.btnBrowse1.Name = "btnBrowse1";
			this.btnBrowse1.Size = new Size(36, 22);
			this.btnBrowse1.StyleController = this.layoutControl_Image1;
			this.btnBrowse1.TabIndex = 9;
			this.btnBrowse1.Text = "...";
			this.textEdit_Height_Image1.Location = new Point(64, 105);
			this.textEdit_Height_Image1.Name = "textEdit_Height_Image1";
			this.textEdit_Height_Image1.Size = new Size(153, 20);
			this.textEdit_Height_Image1.StyleController = this.layoutControl_Image1;
			this.textEdit_Height_Image1.TabIndex = 8;
			this.textEdit_Width_Image1.Location = new Point(64, 81);
			this.textEdit_Width_Image1.Name = "textEdit_Width_Image1";
			this.textEdit_Width_Image1.Size = new Size(153, 20);
			this.textEdit_Width_Image1.StyleController = this.layoutControl_Image1;
			this.textEdit_Width_Image1.TabIndex = 7;
			this.textEdit_DY_Image1.Location = new Point(64, 57);
			this.textEdit_DY_Image1.Name = "textEdit_DY_Image1";
			this.textEdit_DY_Image1.Size = new Size(153, 20);
			this.textEdit_DY_Image1.StyleController = this.layoutControl_Image1;
			this.textEdit_DY_Image1.TabIndex = 6;
			this.textEdit_DX_Image1.Location = new Point(64, 33);
			this.textEdit_DX_Image1.Name = "textEdit_DX_Image1";
			this.textEdit_DX_Image1.Size = new Size(153, 20);
			this.textEdit_DX_Image1.StyleController = this.layoutControl_Image1;
			this.textEdit_DX_Image1.TabIndex = 5;
			this.textEdit_Image1.Location = new Point(64, 7);
			this.textEdit_Image1.Name = "textEdit_Image1";
			this.textEdit_Image1.Size = new Size(113, 20);
			this.textEdit_Image1.StyleController = this.layoutControl_Image1;
			this.textEdit_Image1.TabIndex = 4;
			this.layoutControlGroup_Image1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Image1.GroupBordersVisible = false;
			this.layoutControlGroup_Image1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem45,
				this.layoutControlItem46,
				this.layoutControlItem47,
				this.layoutControlItem48,
				this.layoutControlItem49,
				this.layoutControlItem55
			});
			this.layoutControlGroup_Image1.Location = new Point(0, 0);
			this.layoutControlGroup_Image1.Name = "layoutControlGroup_Image1";
			this.layoutControlGroup_Image1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Image1.Size = new Size(224, 133);
			this.layoutControlGroup_Image1.TextVisible = false;
			this.layoutControlItem45.Control = this.textEdit_Image1;
			this.layoutControlItem45.Location = new Point(0, 0);
			this.layoutControlItem45.Name = "layoutControlItem45";
			this.layoutControlItem45.Size = new Size(174, 26);
			this.layoutControlItem45.Text = "Test Image";
			this.layoutControlItem45.TextSize = new Size(54, 13);
			this.layoutControlItem46.Control = this.textEdit_DX_Image1;
			this.layoutControlItem46.Location = new Point(0, 26);
			this.layoutControlItem46.Name = "layoutControlItem46";
			this.layoutControlItem46.Size = new Size(214, 24);
			this.layoutControlItem46.Text = "Diff X (S/N)";
			this.layoutControlItem46.TextSize = new Size(54, 13);
			this.layoutControlItem47.Control = this.textEdit_DY_Image1;
			this.layoutControlItem47.Location = new Point(0, 50);
			this.layoutControlItem47.Name = "layoutControlItem47";
			this.layoutControlItem47.Size = new Size(214, 24);
			this.layoutControlItem47.Text = "Diff Y (S/N)";
			this.layoutControlItem47.TextSize = new Size(54, 13);
			this.layoutControlItem48.Control = this.textEdit_Width_Image1;
			this.layoutControlItem48.Location = new Point(0, 74);
			this.layoutControlItem48.Name = "layoutControlItem48";
			this.layoutControlItem48.Size = new Size(214, 24);
			this.layoutControlItem48.Text = "Width";
			this.layoutControlItem48.TextSize = new Size(54, 13);
			this.layoutControlItem49.Control = this.textEdit_Height_Image1;
			this.layoutControlItem49.Location = new Point(0, 98);
			this.layoutControlItem49.Name = "layoutControlItem49";
			this.layoutControlItem49.Size = new Size(214, 25);
			this.layoutControlItem49.Text = "Height";
			this.layoutControlItem49.TextSize = new Size(54, 13);
			this.layoutControlItem55.Control = this.btnBrowse1;
			this.layoutControlItem55.Location = new Point(174, 0);
			this.layoutControlItem55.MaxSize = new Size(40, 26);
			this.layoutControlItem55.MinSize = new Size(40, 26);
			this.layoutControlItem55.Name = "layoutControlItem55";
			this.layoutControlItem55.Size = new Size(40, 26);
			this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem55.TextSize = new Size(0, 0);
			this.layoutControlItem55.TextVisible = false;
			this.groupControl_Custom2.Controls.Add(this.layoutControl_Custom2);
			this.groupControl_Custom2.Location = new Point(239, 457);
			this.groupControl_Custom2.Name = "groupControl_Custom2";
			this.groupControl_Custom2.Size = new Size(227, 156);
			this.groupControl_Custom2.TabIndex = 12;
			this.groupControl_Custom2.Text = "Custom Text 2";
			this.layoutControl_Custom2.Controls.Add(this.cb_FontSize_Custom2);
			this.layoutControl_Custom2.Controls.Add(this.textEdit_Width_Custom2);
			this.layoutControl_Custom2.Controls.Add(this.textEdit_DY_Custom2);
			this.layoutControl_Custom2.Controls.Add(this.textEdit_DX_Custom2);
			this.layoutControl_Custom2.Controls.Add(this.textEdit_Custom2);
			this.layoutControl_Custom2.Dock = DockStyle.Fill;
			this.layoutControl_Custom2.Location = new Point(2, 21);
			this.layoutControl_Custom2.Name = "layoutControl_Custom2";
			this.layoutControl_Custom2.Root = this.layoutControlGroup_Custom2;
			this.layoutControl_Custom2.Size = new Size(223, 133);
			this.layoutControl_Custom2.TabIndex = 0;
			this.layoutControl_Custom2.Text = "layoutControl1";
			this.cb_FontSize_Custom2.Location = new Point(66, 103);
			this.cb_FontSize_Custom2.Name = "cb_FontSize_Custom2";
			this.cb_FontSize_Custom2.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cb_FontSize_Custom2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cb_FontSize_Custom2.Size = new Size(150, 20);
			this.cb_FontSize_Custom2.StyleController = this.layoutControl_Custom2;
			this.cb_FontSize_Custom2.TabIndex = 8;
			this.textEdit_Width_Custom2.Location = new Point(66, 79);
			this.textEdit_Width_Custom2.Name = "textEdit_Width_Custom2";
			this.textEdit_Width_Custom2.Size = new Size(150, 20);
			this.textEdit_Width_Custom2.StyleController = this.layoutControl_Custom2;
			this.textEdit_Width_Custom2.TabIndex = 7;
			this.textEdit_DY_Custom2.Location = new Point(66, 55);
			this.textEdit_DY_Custom2.Name = "textEdit_DY_Custom2";
			this.textEdit_DY_Custom2.Size = new Size(150, 20);
			this.textEdit_DY_Custom2.StyleController = this.layoutControl_Custom2;
			this.textEdit_DY_Custom2.TabIndex = 6;
			this.textEdit_DX_Custom2.Location = new Point(66, 31);
			this.textEdit_DX_Custom2.Name = "textEdit_DX_Custom2";
			this.textEdit_DX_Custom2.Size = new Size(150, 20);
			this.textEdit_DX_Custom2.StyleController = this.layoutControl_Custom2;
			this.textEdit_DX_Custom2.TabIndex = 5;
			this.textEdit_Custom2.Location = new Point(66, 7);
			this.textEdit_Custom2.Name = "textEdit_Custom2";
			this.textEdit_Custom2.Size = new Size(150, 20);
			this.textEdit_Custom2.StyleController = this.layoutControl_Custom2;
			this.textEdit_Custom2.TabIndex = 4;
			this.layoutControlGroup_Custom2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Custom2.GroupBordersVisible = false;
			this.layoutControlGroup_Custom2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem30,
				this.layoutControlItem31,
				this.layoutControlItem32,
				this.layoutControlItem41,
				this.layoutControlItem43
			});
			this.layoutControlGroup_Custom2.Location = new Point(0, 0);
			this.layoutControlGroup_Custom2.Name = "layoutControlGroup_Custom2";
			this.layoutControlGroup_Custom2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Custom2.Size = new Size(223, 133);
			this.layoutControlGroup_Custom2.TextVisible = false;
			this.layoutControlItem30.Control = this.textEdit_Custom2;
			this.layoutControlItem30.Location = new Point(0, 0);
			this.layoutControlItem30.Name = "layoutControlItem30";
			this.layoutControlItem30.Size = new Size(213, 24);
			this.layoutControlItem30.Text = "Test Value";
			this.layoutControlItem30.TextSize = new Size(56, 13);
			this.layoutControlItem31.Control = this.textEdit_DX_Custom2;
			this.layoutControlItem31.Location = new Point(0, 24);
			this.layoutControlItem31.Name = "layoutControlItem31";
			this.layoutControlItem31.Size = new Size(213, 24);
			this.layoutControlItem31.Text = "Diff X (S/N)";
			this.layoutControlItem31.TextSize = new Size(56, 13);
			this.layoutControlItem32.Control = this.textEdit_DY_Custom2;
			this.layoutControlItem32.Location = new Point(0, 48);
			this.layoutControlItem32.Name = "layoutControlItem32";
			this.layoutControlItem32.Size = new Size(213, 24);
			this.layoutControlItem32.Text = "Diff Y (Mac)";
			this.layoutControlItem32.TextSize = new Size(56, 13);
			this.layoutControlItem41.Control = this.textEdit_Width_Custom2;
			this.layoutControlItem41.Location = new Point(0, 72);
			this.layoutControlItem41.Name = "layoutControlItem41";
			this.layoutControlItem41.Size = new Size(213, 24);
			this.layoutControlItem41.Text = "Width";
			this.layoutControlItem41.TextSize = new Size(56, 13);
			this.layoutControlItem43.Control = this.cb_FontSize_Custom2;
			this.layoutControlItem43.Location = new Point(0, 96);
			this.layoutControlItem43.Name = "layoutControlItem43";
			this.layoutControlItem43.Size = new Size(213, 27);
			this.layoutControlItem43.Text = "Font size";
			this.layoutControlItem43.TextSize = new Size(56, 13);
			this.groupControl_Custom1.Controls.Add(this.layoutControl_Custom1);
			this.groupControl_Custom1.Location = new Point(7, 457);
			this.groupControl_Custom1.Name = "groupControl_Custom1";
			this.groupControl_Custom1.Size = new Size(228, 156);
			this.groupControl_Custom1.TabIndex = 11;
			this.groupControl_Custom1.Text = "Custom Text 1";
			this.layoutControl_Custom1.Controls.Add(this.cb_FontSize_Custom1);
			this.layoutControl_Custom1.Controls.Add(this.textEdit_Width_Custom1);
			this.layoutControl_Custom1.Controls.Add(this.textEdit_DY_Custom1);
			this.layoutControl_Custom1.Controls.Add(this.textEdit_DX_Custom1);
			this.layoutControl_Custom1.Controls.Add(this.textEdit_Custom1);
			this.layoutControl_Custom1.Dock = DockStyle.Fill;
			this.layoutControl_Custom1.Location = new Point(2, 21);
			this.layoutControl_Custom1.Name = "layoutControl_Custom1";
			this.layoutControl_Custom1.Root = this.layoutControlGroup_Custom1;
			this.layoutControl_Custom1.Size = new Size(224, 133);
			this.layoutControl_Custom1.TabIndex = 0;
			this.layoutControl_Custom1.Text = "layoutControl1";
			this.cb_FontSize_Custom1.Location = new Point(64, 103);
			this.cb_FontSize_Custom1.Name = "cb_FontSize_Custom1";
			this.cb_FontSize_Custom1.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cb_FontSize_Custom1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cb_FontSize_Custom1.Size = new Size(153, 20);
			this.cb_FontSize_Custom1.StyleController = this.layoutControl_Custom1;
			this.cb_FontSize_Custom1.TabIndex = 8;
			this.textEdit_Width_Custom1.Location = new Point(64, 79);
			this.textEdit_Width_Custom1.Name = "textEdit_Width_Custom1";
			this.textEdit_Width_Custom1.Size = new Size(153, 20);
			this.textEdit_Width_Custom1.StyleController = this.layoutControl_Custom1;
			this.textEdit_Width_Custom1.TabIndex = 7;
			this.textEdit_DY_Custom1.Location = new Point(64, 55);
			this.textEdit_DY_Custom1.Name = "textEdit_DY_Custom1";
			this.textEdit_DY_Custom1.Size = new Size(153, 20);
			this.textEdit_DY_Custom1.StyleController = this.layoutControl_Custom1;
			this.textEdit_DY_Custom1.TabIndex = 6;
			this.textEdit_DX_Custom1.Location = new Point(64, 31);
			this.textEdit_DX_Custom1.Name = "textEdit_DX_Custom1";
			this.textEdit_DX_Custom1.Size = new Size(153, 20);
			this.textEdit_DX_Custom1.StyleController = this.layoutControl_Custom1;
			this.textEdit_DX_Custom1.TabIndex = 5;
			this.textEdit_Custom1.Location = new Point(64, 7);
			this.textEdit_Custom1.Name = "textEdit_Custom1";
			this.textEdit_Custom1.Size = new Size(153, 20);
			this.textEdit_Custom1.StyleController = this.layoutControl_Custom1;
			this.textEdit_Custom1.TabIndex = 4;
			this.layoutControlGroup_Custom1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Custom1.GroupBordersVisible = false;
			this.layoutControlGroup_Custom1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem27,
				this.layoutControlItem26,
				this.layoutControlItem28,
				this.layoutControlItem40,
				this.layoutControlItem42
			});
			this.layoutControlGroup_Custom1.Location = new Point(0, 0);
			this.layoutControlGroup_Custom1.Name = "layoutControlGroup_Custom1";
			this.layoutControlGroup_Custom1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Custom1.Size = new Size(224, 133);
			this.layoutControlGroup_Custom1.TextVisible = false;
			this.layoutControlItem27.Control = this.textEdit_DX_Custom1;
			this.layoutControlItem27.Location = new Point(0, 24);
			this.layoutControlItem27.Name = "layoutControlItem27";
			this.layoutControlItem27.Size = new Size(214, 24);
			this.layoutControlItem27.Text = "Diff X (S/N)";
			this.layoutControlItem27.TextSize = new Size(54, 13);
			this.layoutControlItem26.Control = this.textEdit_Custom1;
			this.layoutControlItem26.Location = new Point(0, 0);
			this.layoutControlItem26.Name = "layoutControlItem26";
			this.layoutControlItem26.Size = new Size(214, 24);
			this.layoutControlItem26.Text = "Test Value";
			this.layoutControlItem26.TextSize = new Size(54, 13);
			this.layoutControlItem28.Control = this.textEdit_DY_Custom1;
			this.layoutControlItem28.Location = new Point(0, 48);
			this.layoutControlItem28.Name = "layoutControlItem28";
			this.layoutControlItem28.Size = new Size(214, 24);
			this.layoutControlItem28.Text = "Diff Y (S/N)";
			this.layoutControlItem28.TextSize = new Size(54, 13);
			this.layoutControlItem40.Control = this.textEdit_Width_Custom1;
			this.layoutControlItem40.Location = new Point(0, 72);
			this.layoutControlItem40.Name = "layoutControlItem40";
			this.layoutControlItem40.Size = new Size(214, 24);
			this.layoutControlItem40.Text = "Width";
			this.layoutControlItem40.TextSize = new Size(54, 13);
			this.layoutControlItem42.Control = this.cb_FontSize_Custom1;
			this.layoutControlItem42.Location = new Point(0, 96);
			this.layoutControlItem42.Name = "layoutControlItem42";
			this.layoutControlItem42.Size = new Size(214, 27);
			this.layoutControlItem42.Text = "Font size";
			this.layoutControlItem42.TextSize = new Size(54, 13);
			this.groupControl_Labels.Controls.Add(this.layoutControl_Labels);
			this.groupControl_Labels.Location = new Point(7, 317);
			this.groupControl_Labels.Name = "groupControl_Labels";
			this.groupControl_Labels.Size = new Size(228, 136);
			this.groupControl_Labels.TabIndex = 10;
			this.groupControl_Labels.Text = "Labels";
			this.layoutControl_Labels.Controls.Add(this.lblNotAvailable);
			this.layoutControl_Labels.Controls.Add(this.textEdit_SpaceBetweenLabels);
			this.layoutControl_Labels.Dock = DockStyle.Fill;
			this.layoutControl_Labels.Location = new Point(2, 21);
			this.layoutControl_Labels.Name = "layoutControl_Labels";
			this.layoutControl_Labels.Root = this.layoutControlGroup_Labels;
			this.layoutControl_Labels.Size = new Size(224, 113);
			this.layoutControl_Labels.TabIndex = 0;
			this.layoutControl_Labels.Text = "layoutControl1";
			this.lblNotAvailable.Location = new Point(7, 47);
			this.lblNotAvailable.Name = "lblNotAvailable";
			this.lblNotAvailable.Size = new Size(63, 13);
			this.lblNotAvailable.StyleController = this.layoutControl_Labels;
			this.lblNotAvailable.TabIndex = 5;
			this.lblNotAvailable.Text = "labelControl2";
			this.textEdit_SpaceBetweenLabels.Location = new Point(7, 23);
			this.textEdit_SpaceBetweenLabels.Name = "textEdit_SpaceBetweenLabels";
			this.textEdit_SpaceBetweenLabels.Size = new Size(210, 20);
			this.textEdit_SpaceBetweenLabels.StyleController = this.layoutControl_Labels;
			this.textEdit_SpaceBetweenLabels.TabIndex = 4;
			this.layoutControlGroup_Labels.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Labels.GroupBordersVisible = false;
			this.layoutControlGroup_Labels.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem24,
				this.layoutControlItem34
			});
			this.layoutControlGroup_Labels.Location = new Point(0, 0);
			this.layoutControlGroup_Labels.Name = "layoutControlGroup_Labels";
			this.layoutControlGroup_Labels.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Labels.Size = new Size(224, 113);
			this.layoutControlGroup_Labels.TextVisible = false;
			this.layoutControlItem24.Control = this.textEdit_SpaceBetweenLabels;
			this.layoutControlItem24.Location = new Point(0, 0);
			this.layoutControlItem24.Name = "layoutControlItem24";
			this.layoutControlItem24.Size = new Size(214, 40);
			this.layoutControlItem24.Text = "Space between labels (px)";
			this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem24.TextSize = new Size(127, 13);
			this.layoutControlItem34.Control = this.lblNotAvailable;
			this.layoutControlItem34.Location = new Point(0, 40);
			this.layoutControlItem34.Name = "layoutControlItem34";
			this.layoutControlItem34.Size = new Size(214, 63);
			this.layoutControlItem34.TextSize = new Size(0, 0);
			this.layoutControlItem34.TextVisible = false;
			this.btnReset.Location = new Point(307, 794);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new Size(146, 31);
			this.btnReset.StyleController = this.layoutControlMain;
			this.btnReset.TabIndex = 9;
			this.btnReset.Text = "Reset Defaults";
			this.groupControl_Mac.Controls.Add(this.layoutControl_Mac);
			this.groupControl_Mac.Location = new Point(239, 317);
			this.groupControl_Mac.Name = "groupControl_Mac";
			this.groupControl_Mac.Size = new Size(227, 136);
			this.groupControl_Mac.TabIndex = 8;
			this.groupControl_Mac.Text = "Mac address";
			this.layoutControl_Mac.Controls.Add(this.cb_FontSize_Mac);
			this.layoutControl_Mac.Controls.Add(this.textEdit_Width_Mac);
			this.layoutControl_Mac.Controls.Add(this.textEdit_DY_Mac);
			this.layoutControl_Mac.Controls.Add(this.textEdit_DX_Mac);
			this.layoutControl_Mac.Dock = DockStyle.Fill;
			this.layoutControl_Mac.Location = new Point(2, 21);
			this.layoutControl_Mac.Name = "layoutControl_Mac";
			this.layoutControl_Mac.Root = this.layoutControlGroup_Mac;
			this.layoutControl_Mac.Size = new Size(223, 113);
			this.layoutControl_Mac.TabIndex = 0;
			this.layoutControl_Mac.Text = "layoutControl1";
			this.cb_FontSize_Mac.Location = new Point(88, 79);
			this.cb_FontSize_Mac.Name = "cb_FontSize_Mac";
			this.cb_FontSize_Mac.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cb_FontSize_Mac.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cb_FontSize_Mac.Size = new Size(128, 20);
			this.cb_FontSize_Mac.StyleController = this.layoutControl_Mac;
			this.cb_FontSize_Mac.TabIndex = 7;
			this.textEdit_Width_Mac.Location = new Point(88, 55);
			this.textEdit_Width_Mac.Name = "textEdit_Width_Mac";
			this.textEdit_Width_Mac.Size = new Size(128, 20);
			this.textEdit_Width_Mac.StyleController = this.layoutControl_Mac;
			this.textEdit_Width_Mac.TabIndex = 6;
			this.textEdit_DY_Mac.Location = new Point(88, 31);
			this.textEdit_DY_Mac.Name = "textEdit_DY_Mac";
			this.textEdit_DY_Mac.Size = new Size(128, 20);
			this.textEdit_DY_Mac.StyleController = this.layoutControl_Mac;
			this.textEdit_DY_Mac.TabIndex = 5;
			this.textEdit_DX_Mac.Location = new Point(88, 7);
			this.textEdit_DX_Mac.Name = "textEdit_DX_Mac";
			this.textEdit_DX_Mac.Size = new Size(128, 20);
			this.textEdit_DX_Mac.StyleController = this.layoutControl_Mac;
			this.textEdit_DX_Mac.TabIndex = 4;
			this.layoutControlGroup_Mac.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Mac.GroupBordersVisible = false;
			this.layoutControlGroup_Mac.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem19,
				this.layoutControlItem20,
				this.layoutControlItem37,
				this.layoutControlItem39
			});
			this.layoutControlGroup_Mac.Location = new Point(0, 0);
			this.layoutControlGroup_Mac.Name = "layoutControlGroup_Mac";
			this.layoutControlGroup_Mac.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Mac.Size = new Size(223, 113);
			this.layoutControlGroup_Mac.TextVisible = false;
			this.layoutControlItem19.Control = this.textEdit_DX_Mac;
			this.layoutControlItem19.Location = new Point(0, 0);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new Size(213, 24);
			this.layoutControlItem19.Text = "Diff X (S/N)";
			this.layoutControlItem19.TextSize = new Size(78, 13);
			this.layoutControlItem20.Control = this.textEdit_DY_Mac;
			this.layoutControlItem20.Location = new Point(0, 24);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new Size(213, 24);
			this.layoutControlItem20.Text = "Diff Y (BarCode)";
			this.layoutControlItem20.TextSize = new Size(78, 13);
			this.layoutControlItem37.Control = this.textEdit_Width_Mac;
			this.layoutControlItem37.Location = new Point(0, 48);
			this.layoutControlItem37.Name = "layoutControlItem37";
			this.layoutControlItem37.Size = new Size(213, 24);
			this.layoutControlItem37.Text = "Width";
			this.layoutControlItem37.TextSize = new Size(78, 13);
			this.layoutControlItem39.Control = this.cb_FontSize_Mac;
			this.layoutControlItem39.Location = new Point(0, 72);
			this.layoutControlItem39.Name = "layoutControlItem39";
			this.layoutControlItem39.Size = new Size(213, 31);
			this.layoutControlItem39.Text = "Font size";
			this.layoutControlItem39.TextSize = new Size(78, 13);
			this.groupControl_BarCode.Controls.Add(this.layoutControl_BarCode);
			this.groupControl_BarCode.Location = new Point(239, 167);
			this.groupControl_BarCode.Name = "groupControl_BarCode";
			this.groupControl_BarCode.Size = new Size(227, 146);
			this.groupControl_BarCode.TabIndex = 7;
			this.groupControl_BarCode.Text = "BarCode";
			this.layoutControl_BarCode.Controls.Add(this.textEdit_Height_BarCode);
			this.layoutControl_BarCode.Controls.Add(this.labelControl1);
			this.layoutControl_BarCode.Controls.Add(this.textEdit_Width_BarCode);
			this.layoutControl_BarCode.Controls.Add(this.textEdit_DY_BarCode);
			this.layoutControl_BarCode.Controls.Add(this.textEdit_DX_BarCode);
			this.layoutControl_BarCode.Dock = DockStyle.Fill;
			this.layoutControl_BarCode.Location = new Point(2, 21);
			this.layoutControl_BarCode.Name = "layoutControl_BarCode";
			this.layoutControl_BarCode.Root = this.layoutControlGroup_BarCode;
			this.layoutControl_BarCode.Size = new Size(223, 123);
			this.layoutControl_BarCode.TabIndex = 0;
			this.layoutControl_BarCode.Text = "layoutControl1";
			this.textEdit_Height_BarCode.Location = new Point(64, 79);
			this.textEdit_Height_BarCode.Name = "textEdit_Height_BarCode";
			this.textEdit_Height_BarCode.Size = new Size(152, 20);
			this.textEdit_Height_BarCode.StyleController = this.layoutControl_BarCode;
			this.textEdit_Height_BarCode.TabIndex = 8;
			this.labelControl1.Location = new Point(7, 103);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(102, 13);
			this.labelControl1.StyleController = this.layoutControl_BarCode;
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "Symbology: Code128";
			this.textEdit_Width_BarCode.Location = new Point(64, 55);
			this.textEdit_Width_BarCode.Name = "textEdit_Width_BarCode";
			this.textEdit_Width_BarCode.Size = new Size(152, 20);
			this.textEdit_Width_BarCode.StyleController = this.layoutControl_BarCode;
			this.textEdit_Width_BarCode.TabIndex = 6;
			this.textEdit_DY_BarCode.Location = new Point(64, 31);
			this.textEdit_DY_BarCode.Name = "textEdit_DY_BarCode";
			this.textEdit_DY_BarCode.Size = new Size(152, 20);
			this.textEdit_DY_BarCode.StyleController = this.layoutControl_BarCode;
			this.textEdit_DY_BarCode.TabIndex = 5;
			this.textEdit_DX_BarCode.Location = new Point(64, 7);
			this.textEdit_DX_BarCode.Name = "textEdit_DX_BarCode";
			this.textEdit_DX_BarCode.Size = new Size(152, 20);
			this.textEdit_DX_BarCode.StyleController = this.layoutControl_BarCode;
			this.textEdit_DX_BarCode.TabIndex = 4;
			this.layoutControlGroup_BarCode.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_BarCode.GroupBordersVisible = false;
			this.layoutControlGroup_BarCode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem16,
				this.layoutControlItem17,
				this.layoutControlItem21,
				this.layoutControlItem22,
				this.layoutControlItem33
			});
			this.layoutControlGroup_BarCode.Location = new Point(0, 0);
			this.layoutControlGroup_BarCode.Name = "layoutControlGroup_BarCode";
			this.layoutControlGroup_BarCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_BarCode.Size = new Size(223, 123);
			this.layoutControlGroup_BarCode.TextVisible = false;
			this.layoutControlItem16.Control = this.textEdit_DX_BarCode;
			this.layoutControlItem16.Location = new Point(0, 0);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new Size(213, 24);
			this.layoutControlItem16.Text = "Diff X (S/N)";
			this.layoutControlItem16.TextSize = new Size(54, 13);
			this.layoutControlItem17.Control = this.textEdit_DY_BarCode;
			this.layoutControlItem17.Location = new Point(0, 24);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Size = new Size(213, 24);
			this.layoutControlItem17.Text = "Diff Y (S/N)";
			this.layoutControlItem17.TextSize = new Size(54, 13);
			this.layoutControlItem21.Control = this.textEdit_Width_BarCode;
			this.layoutControlItem21.Location = new Point(0, 48);
			this.layoutControlItem21.Name = "layoutControlItem21";
			this.layoutControlItem21.Size = new Size(213, 24);
			this.layoutControlItem21.Text = "Width";
			this.layoutControlItem21.TextSize = new Size(54, 13);
			this.layoutControlItem22.Control = this.labelControl1;
			this.layoutControlItem22.Location = new Point(0, 96);
			this.layoutControlItem22.Name = "layoutControlItem22";
			this.layoutControlItem22.Size = new Size(213, 17);
			this.layoutControlItem22.TextSize = new Size(0, 0);
			this.layoutControlItem22.TextVisible = false;
			this.layoutControlItem33.Control = this.textEdit_Height_BarCode;
			this.layoutControlItem33.Location = new Point(0, 72);
			this.layoutControlItem33.Name = "layoutControlItem33";
			this.layoutControlItem33.Size = new Size(213, 24);
			this.layoutControlItem33.Text = "Height";
			this.layoutControlItem33.TextSize = new Size(54, 13);
			this.groupControl_SerialNumber.Controls.Add(this.layoutControl_Position);
			this.groupControl_SerialNumber.Location = new Point(239, 7);
			this.groupControl_SerialNumber.Name = "groupControl_SerialNumber";
			this.groupControl_SerialNumber.Size = new Size(227, 156);
			this.groupControl_SerialNumber.TabIndex = 6;
			this.groupControl_SerialNumber.Text = "Serial number";
			this.groupControl_Margins.Controls.Add(this.layoutControl_Margins);
			this.groupControl_Margins.Location = new Point(7, 167);
			this.groupControl_Margins.Name = "groupControl_Margins";
			this.groupControl_Margins.Size = new Size(228, 146);
			this.groupControl_Margins.TabIndex = 5;
			this.groupControl_Margins.Text = "Margins";
			this.layoutControl_Margins.Controls.Add(this.textEdit_MarginBottom);
			this.layoutControl_Margins.Controls.Add(this.textEdit_MarginRight);
			this.layoutControl_Margins.Controls.Add(this.textEdit_MarginLeft);
			this.layoutControl_Margins.Controls.Add(this.textEdit_MarginTop);
			this.layoutControl_Margins.Dock = DockStyle.Fill;
			this.layoutControl_Margins.Location = new Point(2, 21);
			this.layoutControl_Margins.Name = "layoutControl_Margins";
			this.layoutControl_Margins.Root = this.layoutControlGroup_Margins;
			this.layoutControl_Margins.Size = new Size(224, 123);
			this.layoutControl_Margins.TabIndex = 0;
			this.layoutControl_Margins.Text = "layoutControl1";
			this.textEdit_MarginBottom.Location = new Point(71, 79);
			this.textEdit_MarginBottom.Name = "textEdit_MarginBottom";
			this.textEdit_MarginBottom.Size = new Size(146, 20);
			this.textEdit_MarginBottom.StyleController = this.layoutControl_Margins;
			this.textEdit_MarginBottom.TabIndex = 7;
			this.textEdit_MarginRight.Location = new Point(71, 55);
			this.textEdit_MarginRight.Name = "textEdit_MarginRight";
			this.textEdit_MarginRight.Size = new Size(146, 20);
			this.textEdit_MarginRight.StyleController = this.layoutControl_Margins;
			this.textEdit_MarginRight.TabIndex = 6;
			this.textEdit_MarginLeft.Location = new Point(71, 7);
			this.textEdit_MarginLeft.Name = "textEdit_MarginLeft";
			this.textEdit_MarginLeft.Size = new Size(146, 20);
			this.textEdit_MarginLeft.StyleController = this.layoutControl_Margins;
			this.textEdit_MarginLeft.TabIndex = 5;
			this.textEdit_MarginTop.Location = new Point(71, 31);
			this.textEdit_MarginTop.Name = "textEdit_MarginTop";
			this.textEdit_MarginTop.Size = new Size(146, 20);
			this.textEdit_MarginTop.StyleController = this.layoutControl_Margins;
			this.textEdit_MarginTop.TabIndex = 4;
			this.layoutControlGroup_Margins.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Margins.GroupBordersVisible = false;
			this.layoutControlGroup_Margins.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem10,
				this.layoutControlItem11,
				this.layoutControlItem12,
				this.layoutControlItem13
			});
			this.layoutControlGroup_Margins.Location = new Point(0, 0);
			this.layoutControlGroup_Margins.Name = "layoutControlGroup_Margins";
			this.layoutControlGroup_Margins.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Margins.Size = new Size(224, 123);
			this.layoutControlGroup_Margins.TextVisible = false;
			this.layoutControlItem10.Control = this.textEdit_MarginTop;
			this.layoutControlItem10.Location = new Point(0, 24);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new Size(214, 24);
			this.layoutControlItem10.Text = "Top (mm)";
			this.layoutControlItem10.TextSize = new Size(61, 13);
			this.layoutControlItem11.Control = this.textEdit_MarginLeft;
			this.layoutControlItem11.Location = new Point(0, 0);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new Size(214, 24);
			this.layoutControlItem11.Text = "Left (mm)";
			this.layoutControlItem11.TextSize = new Size(61, 13);
			this.layoutControlItem12.Control = this.textEdit_MarginRight;
			this.layoutControlItem12.Location = new Point(0, 48);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new Size(214, 24);
			this.layoutControlItem12.Text = "Right (mm)";
			this.layoutControlItem12.TextSize = new Size(61, 13);
			this.layoutControlItem13.Control = this.textEdit_MarginBottom;
			this.layoutControlItem13.Location = new Point(0, 72);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new Size(214, 41);
			this.layoutControlItem13.Text = "Bottom (mm)";
			this.layoutControlItem13.TextSize = new Size(61, 13);
			this.groupControl_Report.Controls.Add(this.layoutControl_Report);
			this.groupControl_Report.Location = new Point(7, 7);
			this.groupControl_Report.Name = "groupControl_Report";
			this.groupControl_Report.Size = new Size(228, 156);
			this.groupControl_Report.TabIndex = 4;
			this.groupControl_Report.Text = "Report Settings";
			this.btnPreview.Location = new Point(7, 794);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new Size(146, 31);
			this.btnPreview.StyleController = this.layoutControlMain;
			this.btnPreview.TabIndex = 5;
			this.btnPreview.Text = "Preview";
			this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroupMain.GroupBordersVisible = false;
			this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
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
				this.layoutControlItem57
			});
			this.layoutControlGroupMain.Location = new Point(0, 0);
			this.layoutControlGroupMain.Name = "layoutControlGroupMain";
			this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroupMain.Size = new Size(473, 832);
			this.layoutControlGroupMain.TextVisible = false;
			this.layoutControlItem7.Control = this.groupControl_Report;
			this.layoutControlItem7.Location = new Point(0, 0);
			this.layoutControlItem7.MaxSize = new Size(0, 160);
			this.layoutControlItem7.MinSize = new Size(104, 160);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new Size(232, 160);
			this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem7.TextSize = new Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			this.layoutControlItem8.Control = this.groupControl_Margins;
			this.layoutControlItem8.Location = new Point(0, 160);
			this.layoutControlItem8.MaxSize = new Size(0, 150);
			this.layoutControlItem8.MinSize = new Size(104, 150);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new Size(232, 150);
			this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem8.TextSize = new Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			this.layoutControlItem_Labels.Control = this.groupControl_Labels;
			this.layoutControlItem_Labels.Location = new Point(0, 310);
			this.layoutControlItem_Labels.MaxSize = new Size(0, 140);
			this.layoutControlItem_Labels.MinSize = new Size(104, 140);
			this.layoutControlItem_Labels.Name = "layoutControlItem_Labels";
			this.layoutControlItem_Labels.Size = new Size(232, 140);
			this.layoutControlItem_Labels.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_Labels.TextSize = new Size(0, 0);
			this.layoutControlItem_Labels.TextVisible = false;
			this.layoutControlItem9.Control = this.groupControl_SerialNumber;
			this.layoutControlItem9.Location = new Point(232, 0);
			this.layoutControlItem9.MaxSize = new Size(0, 160);
			this.layoutControlItem9.MinSize = new Size(104, 160);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new Size(231, 160);
			this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem9.TextSize = new Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			this.layoutControlItem15.Control = this.groupControl_BarCode;
			this.layoutControlItem15.Location = new Point(232, 160);
			this.layoutControlItem15.MaxSize = new Size(0, 150);
			this.layoutControlItem15.MinSize = new Size(104, 150);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new Size(231, 150);
			this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem15.TextSize = new Size(0, 0);
			this.layoutControlItem15.TextVisible = false;
			this.layoutControlItem18.Control = this.groupControl_Mac;
			this.layoutControlItem18.Location = new Point(232, 310);
			this.layoutControlItem18.MaxSize = new Size(0, 140);
			this.layoutControlItem18.MinSize = new Size(104, 140);
			this.layoutControlItem18.Name = "layoutControlItem18";
			this.layoutControlItem18.Size = new Size(231, 140);
			this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem18.TextSize = new Size(0, 0);
			this.layoutControlItem18.TextVisible = false;
			this.layoutControlItem25.Control = this.groupControl_Custom1;
			this.layoutControlItem25.Location = new Point(0, 450);
			this.layoutControlItem25.MaxSize = new Size(0, 160);
			this.layoutControlItem25.MinSize = new Size(104, 160);
			this.layoutControlItem25.Name = "layoutControlItem25";
			this.layoutControlItem25.Size = new Size(232, 160);
			this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem25.TextSize = new Size(0, 0);
			this.layoutControlItem25.TextVisible = false;
			this.layoutControlItem29.Control = this.groupControl_Custom2;
			this.layoutControlItem29.Location = new Point(232, 450);
			this.layoutControlItem29.MaxSize = new Size(0, 160);
			this.layoutControlItem29.MinSize = new Size(104, 160);
			this.layoutControlItem29.Name = "layoutControlItem29";
			this.layoutControlItem29.Size = new Size(231, 160);
			this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem29.TextSize = new Size(0, 0);
			this.layoutControlItem29.TextVisible = false;
			this.layoutControlItem2.Control = this.btnPreview;
			this.layoutControlItem2.Location = new Point(0, 787);
			this.layoutControlItem2.MaxSize = new Size(150, 35);
			this.layoutControlItem2.MinSize = new Size(150, 35);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(150, 35);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			this.layoutControlItem3.Control = this.btnSave;
			this.layoutControlItem3.Location = new Point(150, 787);
			this.layoutControlItem3.MaxSize = new Size(150, 35);
			this.layoutControlItem3.MinSize = new Size(150, 35);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(150, 35);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			this.layoutControlItem23.Control = this.btnReset;
			this.layoutControlItem23.Location = new Point(300, 787);
			this.layoutControlItem23.MaxSize = new Size(150, 35);
			this.layoutControlItem23.MinSize = new Size(150, 35);
			this.layoutControlItem23.Name = "layoutControlItem23";
			this.layoutControlItem23.Size = new Size(163, 35);
			this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem23.TextSize = new Size(0, 0);
			this.layoutControlItem23.TextVisible = false;
			this.layoutControlItem35.Control = this.groupControl_Image1;
			this.layoutControlItem35.Location = new Point(0, 610);
			this.layoutControlItem35.MaxSize = new Size(0, 160);
			this.layoutControlItem35.MinSize = new Size(104, 160);
			this.layoutControlItem35.Name = "layoutControlItem35";
			this.layoutControlItem35.Size = new Size(232, 160);
			this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem35.TextSize = new Size(0, 0);
			this.layoutControlItem35.TextVisible = false;
			this.layoutControlItem44.Control = this.groupControl_Image2;
			this.layoutControlItem44.Location = new Point(232, 610);
			this.layoutControlItem44.MaxSize = new Size(0, 160);
			this.layoutControlItem44.MinSize = new Size(104, 160);
			this.layoutControlItem44.Name = "layoutControlItem44";
			this.layoutControlItem44.Size = new Size(231, 160);
			this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem44.TextSize = new Size(0, 0);
			this.layoutControlItem44.TextVisible = false;
			this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.labelControl2.Location = new Point(7, 777);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(203, 13);
			this.labelControl2.StyleController = this.layoutControlMain;
			this.labelControl2.TabIndex = 15;
			this.labelControl2.Text = "Note: The test values are not saved.";
			this.layoutControlItem57.Control = this.labelControl2;
			this.layoutControlItem57.Location = new Point(0, 770);
			this.layoutControlItem57.Name = "layoutControlItem57";
			this.layoutControlItem57.Size = new Size(463, 17);
			this.layoutControlItem57.TextSize = new Size(0, 0);
			this.layoutControlItem57.TextVisible = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.layoutControlMain);
			base.Name = "UCPrintLabelConfig";
			base.Size = new Size(490, 826);
			this.textEdit_Y_Serial.Properties.EndInit();
			this.layoutControl_Position.EndInit();
			this.layoutControl_Position.ResumeLayout(false);
			this.cb_FontSize_Serial.Properties.EndInit();
			this.textEdit_Width_Serial.Properties.EndInit();
			this.textEdit_SerialNumber.Properties.EndInit();
			this.textEdit_X_Serial.Properties.EndInit();
			this.layoutControlGroup_Position.EndInit();
			this.layoutControlItem5.EndInit();
			this.layoutControlItem6.EndInit();
			this.layoutControlItem14.EndInit();
			this.layoutControlItem36.EndInit();
			this.layoutControlItem38.EndInit();
			this.textEdit_ReportHeight.Properties.EndInit();
			this.layoutControl_Report.EndInit();
			this.layoutControl_Report.ResumeLayout(false);
			this.textEdit_ReportWidth.Properties.EndInit();
			this.layoutControlGroup_Report.EndInit();
			this.layoutControlItem1.EndInit();
			this.layoutControlItem4.EndInit();
			this.layoutControlMain.EndInit();
			this.layoutControlMain.ResumeLayout(false);
			this.groupControl_Image2.EndInit();
			this.groupControl_Image2.ResumeLayout(false);
			this.layoutControl_Image2.EndInit();
			this.layoutControl_Image2.ResumeLayout(false);
			this.textEdit_Height_Image2.Properties.EndInit();
			this.textEdit_Width_Image2.Properties.EndInit();
			this.textEdit_DY_Image2.Properties.EndInit();
			this.textEdit_DX_Image2.Properties.EndInit();
			this.textEdit_Image2.Properties.EndInit();
			this.layoutControlGroup_Image2.EndInit();
			this.layoutControlItem50.EndInit();
			this.layoutControlItem51.EndInit();
			this.layoutControlItem52.EndInit();
			this.layoutControlItem53.EndInit();
			this.layoutControlItem54.EndInit();
			this.layoutControlItem56.EndInit();
			this.groupControl_Image1.EndInit();
			this.groupControl_Image1.ResumeLayout(false);
			this.layoutControl_Image1.EndInit();
			this.layoutControl_Image1.ResumeLayout(false);
			this.textEdit_Height_Image1.Properties.EndInit();
			this.textEdit_Width_Image1.Properties.EndInit();
			this.textEdit_DY_Image1.Properties.EndInit();
			this.textEdit_DX_Image1.Properties.EndInit();
			this.textEdit_Image1.Properties.EndInit();
			this.layoutControlGroup_Image1.EndInit();
			this.layoutControlItem45.EndInit();
			this.layoutControlItem46.EndInit();
			this.layoutControlItem47.EndInit();
			this.layoutControlItem48.EndInit();
			this.layoutControlItem49.EndInit();
			this.layoutControlItem55.EndInit();
			this.groupControl_Custom2.EndInit();
			this.groupControl_Custom2.ResumeLayout(false);
			this.layoutControl_Custom2.EndInit();
			this.layoutControl_Custom2.ResumeLayout(false);
			this.cb_FontSize_Custom2.Properties.EndInit();
			this.textEdit_Width_Custom2.Properties.EndInit();
			this.textEdit_DY_Custom2.Properties.EndInit();
			this.textEdit_DX_Custom2.Properties.EndInit();
			this.textEdit_Custom2.Properties.EndInit();
			this.layoutControlGroup_Custom2.EndInit();
			this.layoutControlItem30.EndInit();
			this.layoutControlItem31.EndInit();
			this.layoutControlItem32.EndInit();
			this.layoutControlItem41.EndInit();
			this.layoutControlItem43.EndInit();
			this.groupControl_Custom1.EndInit();
			this.groupControl_Custom1.ResumeLayout(false);
			this.layoutControl_Custom1.EndInit();
			this.layoutControl_Custom1.ResumeLayout(false);
			this.cb_FontSize_Custom1.Properties.EndInit();
			this.textEdit_Width_Custom1.Properties.EndInit();
			this.textEdit_DY_Custom1.Properties.EndInit();
			this.textEdit_DX_Custom1.Properties.EndInit();
			this.textEdit_Custom1.Properties.EndInit();
			this.layoutControlGroup_Custom1.EndInit();
			this.layoutControlItem27.EndInit();
			this.layoutControlItem26.EndInit();
			this.layoutControlItem28.EndInit();
			this.layoutControlItem40.EndInit();
			this.layoutControlItem42.EndInit();
			this.groupControl_Labels.EndInit();
			this.groupControl_Labels.ResumeLayout(false);
			this.layoutControl_Labels.EndInit();
			this.layoutControl_Labels.ResumeLayout(false);
			this.textEdit_SpaceBetweenLabels.Properties.EndInit();
			this.layoutControlGroup_Labels.EndInit();
			this.layoutControlItem24.EndInit();
			this.layoutControlItem34.EndInit();
			this.groupControl_Mac.EndInit();
			this.groupControl_Mac.ResumeLayout(false);
			this.layoutControl_Mac.EndInit();
			this.layoutControl_Mac.ResumeLayout(false);
			this.cb_FontSize_Mac.Properties.EndInit();
			this.textEdit_Width_Mac.Properties.EndInit();
			this.textEdit_DY_Mac.Properties.EndInit();
			this.textEdit_DX_Mac.Properties.EndInit();
			this.layoutControlGroup_Mac.EndInit();
			this.layoutControlItem19.EndInit();
			this.layoutControlItem20.EndInit();
			this.layoutControlItem37.EndInit();
			this.layoutControlItem39.EndInit();
			this.groupControl_BarCode.EndInit();
			this.groupControl_BarCode.ResumeLayout(false);
			this.layoutControl_BarCode.EndInit();
			this.layoutControl_BarCode.ResumeLayout(false);
			this.textEdit_Height_BarCode.Properties.EndInit();
			this.textEdit_Width_BarCode.Properties.EndInit();
			this.textEdit_DY_BarCode.Properties.EndInit();
			this.textEdit_DX_BarCode.Properties.EndInit();
			this.layoutControlGroup_BarCode.EndInit();
			this.layoutControlItem16.EndInit();
			this.layoutControlItem17.EndInit();
			this.layoutControlItem21.EndInit();
			this.layoutControlItem22.EndInit();
			this.layoutControlItem33.EndInit();
			this.groupControl_SerialNumber.EndInit();
			this.groupControl_SerialNumber.ResumeLayout(false);
			this.groupControl_Margins.EndInit();
			this.groupControl_Margins.ResumeLayout(false);
			this.layoutControl_Margins.EndInit();
			this.layoutControl_Margins.ResumeLayout(false);
			this.textEdit_MarginBottom.Properties.EndInit();
			this.textEdit_MarginRight.Properties.EndInit();
			this.textEdit_MarginLeft.Properties.EndInit();
			this.textEdit_MarginTop.Properties.EndInit();
			this.layoutControlGroup_Margins.EndInit();
			this.layoutControlItem10.EndInit();
			this.layoutControlItem11.EndInit();
			this.layoutControlItem12.EndInit();
			this.layoutControlItem13.EndInit();
			this.groupControl_Report.EndInit();
			this.groupControl_Report.ResumeLayout(false);
			this.layoutControlGroupMain.EndInit();
			this.layoutControlItem7.EndInit();
			this.layoutControlItem8.EndInit();
			this.layoutControlItem_Labels.EndInit();
			this.layoutControlItem9.EndInit();
			this.layoutControlItem15.EndInit();
			this.layoutControlItem18.EndInit();
			this.layoutControlItem25.EndInit();
			this.layoutControlItem29.EndInit();
			this.layoutControlItem2.EndInit();
			this.layoutControlItem3.EndInit();
			this.layoutControlItem23.EndInit();
			this.layoutControlItem35.EndInit();
			this.layoutControlItem44.EndInit();
			this.layoutControlItem57.EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The single instance created in the constructor. It is the data source of every binding
		/// and the argument of every Preview event. Assigning a new object here would leave the
		/// bindings attached to the old one.
		/// </summary>
		private PrintLabelConfig config;

		/// <summary>
		/// Checked for null in Dispose before being disposed.
		/// </summary>
		private IContainer components;

		private TextEdit textEdit_ReportWidth;

		private SimpleButton btnSave;

		private SimpleButton btnPreview;

		private TextEdit textEdit_ReportHeight;

		private TextEdit textEdit_Y_Serial;

		private TextEdit textEdit_X_Serial;

		private DevExpress.XtraLayout.LayoutControl layoutControl_Position;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Position;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

		private DevExpress.XtraLayout.LayoutControl layoutControl_Report;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Report;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		private DevExpress.XtraLayout.LayoutControl layoutControlMain;

		private GroupControl groupControl_SerialNumber;

		private GroupControl groupControl_Margins;

		private DevExpress.XtraLayout.LayoutControl layoutControl_Margins;

		private TextEdit textEdit_MarginTop;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Margins;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

		private GroupControl groupControl_Report;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		private TextEdit textEdit_MarginBottom;

		private TextEdit textEdit_MarginRight;

		private TextEdit textEdit_MarginLeft;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;

		private TextEdit textEdit_SerialNumber;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;

		private GroupControl groupControl_BarCode;

		private DevExpress.XtraLayout.LayoutControl layoutControl_BarCode;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_BarCode;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

		private TextEdit textEdit_DX_BarCode;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

		private GroupControl groupControl_Mac;

		private DevExpress.XtraLayout.LayoutControl layoutControl_Mac;

		private TextEdit textEdit_DY_Mac;

		private TextEdit textEdit_DX_Mac;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Mac;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;

		private TextEdit textEdit_DY_BarCode;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;

		private TextEdit textEdit_Width_BarCode;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;

		/// <summary>
		/// Static text in the barcode group; no code here changes it.
		/// </summary>
		private LabelControl labelControl1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;

		private SimpleButton btnReset;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;

		/// <summary>
		/// Its caption is rewritten by the LabelsPerLine setter, replacing the designer's "Labels".
		/// </summary>
		private GroupControl groupControl_Labels;

		private DevExpress.XtraLayout.LayoutControl layoutControl_Labels;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Labels;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Labels;

		/// <summary>
		/// The LabelsPerLine setter turns this editor off when there is one label per line and back
		/// on for any other count.
		/// </summary>
		private TextEdit textEdit_SpaceBetweenLabels;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;

		private GroupControl groupControl_Custom2;

		private DevExpress.XtraLayout.LayoutControl layoutControl_Custom2;

		private TextEdit textEdit_DY_Custom2;

		private TextEdit textEdit_DX_Custom2;

		private TextEdit textEdit_Custom2;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Custom2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;

		private GroupControl groupControl_Custom1;

		private DevExpress.XtraLayout.LayoutControl layoutControl_Custom1;

		private TextEdit textEdit_DY_Custom1;

		private TextEdit textEdit_DX_Custom1;

		private TextEdit textEdit_Custom1;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Custom1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;

		private TextEdit textEdit_Height_BarCode;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;

		private TextEdit textEdit_Width_Serial;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;

		/// <summary>
		/// Its items come from InitFontSize in the constructor, not from the designer. Typing is
		/// disabled, so its bound value can only come from that list or from the config.
		/// </summary>
		private ComboBoxEdit cb_FontSize_Serial;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;

		private ComboBoxEdit cb_FontSize_Mac;

		private TextEdit textEdit_Width_Mac;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;

		private ComboBoxEdit cb_FontSize_Custom2;

		private TextEdit textEdit_Width_Custom2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;

		private ComboBoxEdit cb_FontSize_Custom1;

		private TextEdit textEdit_Width_Custom1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;

		/// <summary>
		/// Shows the designer placeholder text until LabelsPerLine is first set. After that it
		/// reads either "Not applicable" or is empty.
		/// </summary>
		private LabelControl lblNotAvailable;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;

		private GroupControl groupControl_Image2;

		private DevExpress.XtraLayout.LayoutControl layoutControl_Image2;

		/// <summary>
		/// BrowseImage compares the sender against this reference to route the chosen path into the
		/// second image editor.
		/// </summary>
		private SimpleButton btnBrowse2;

		private TextEdit textEdit_Height_Image2;

		private TextEdit textEdit_Width_Image2;

		private TextEdit textEdit_DY_Image2;

		private TextEdit textEdit_DX_Image2;

		private TextEdit textEdit_Image2;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Image2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;

		private GroupControl groupControl_Image1;

		private DevExpress.XtraLayout.LayoutControl layoutControl_Image1;

		/// <summary>
		/// BrowseImage compares the sender against this reference to route the chosen path into the
		/// first image editor.
		/// </summary>
		private SimpleButton btnBrowse1;

		private TextEdit textEdit_Height_Image1;

		private TextEdit textEdit_Width_Image1;

		private TextEdit textEdit_DY_Image1;

		private TextEdit textEdit_DX_Image1;

		/// <summary>
		/// Besides direct typing, BrowseImage fills this editor with the picked file path, and its
		/// binding copies the path into CustomImage1.
		/// </summary>
		private TextEdit textEdit_Image1;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Image1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;

		/// <summary>
		/// Displays the bold note about test values under the groups; it has no binding or handler.
		/// </summary>
		private LabelControl labelControl2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
	}
}
