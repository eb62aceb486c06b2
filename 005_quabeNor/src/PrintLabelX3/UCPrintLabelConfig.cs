/*
 * A DevExpress user control for editing the layout settings of a printed label, all held in one
 * PrintLabelConfig instance. The constructor creates that instance, fills the font-size combo
 * boxes and binds each editor's EditValue to a config property with OnPropertyChanged, so typing
 * in an editor writes into the config straight away. Write-only properties let the host push the
 * serial number, custom texts, image paths and labels-per-line count into the same object. The
 * Preview and Reset buttons raise the Preview event with the config, Save persists it behind a
 * wait dialog, and both Browse buttons write a chosen file path into an image editor, which
 * reaches the config through its binding.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using System.Windows.Forms;
using quaviVia;

namespace quabeNor.PrintLabelX3
{
	internal partial class UCPrintLabelConfig : XtraUserControl
	{
		/// <summary>
		/// Container for designer components; Dispose releases it only when it is non-null.
		/// </summary>
		private IContainer components;

		#region events
		/// <summary>
		/// Raised by DoPreview with the shared config as the event argument, so subscribers read
		/// the exact values the editors are bound to at that moment.
		/// </summary>
		public event EventHandler<PrintLabelConfig> Preview;
		#endregion

		/// <summary>
		/// The one settings object that every binding, setter and button handler works on. The
		/// constructor creates it once and attaches all bindings to that instance, so assigning a
		/// different object here later would leave the editors bound to the old one.
		/// </summary>
		PrintLabelConfig config;
		/// <summary>
		/// Editor and layout fields; every editor used in the constructor must already exist when
		/// its binding is added, which is why InitializeComponent runs first there.
		/// </summary>
		DevExpress.XtraEditors.TextEdit textEdit_ReportWidth;
		DevExpress.XtraEditors.SimpleButton btnSave;
		DevExpress.XtraEditors.SimpleButton btnPreview;
		DevExpress.XtraEditors.TextEdit textEdit_ReportHeight;
		DevExpress.XtraEditors.TextEdit textEdit_Y_Serial;
		DevExpress.XtraEditors.TextEdit textEdit_X_Serial;
		DevExpress.XtraLayout.LayoutControl layoutControl_Position;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Position;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		DevExpress.XtraLayout.LayoutControl layoutControl_Report;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Report;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		DevExpress.XtraLayout.LayoutControl layoutControlMain;
		DevExpress.XtraEditors.GroupControl groupControl_SerialNumber;
		DevExpress.XtraEditors.GroupControl groupControl_Margins;
		DevExpress.XtraLayout.LayoutControl layoutControl_Margins;
		DevExpress.XtraEditors.TextEdit textEdit_MarginTop;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Margins;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		DevExpress.XtraEditors.GroupControl groupControl_Report;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		DevExpress.XtraEditors.TextEdit textEdit_MarginBottom;
		DevExpress.XtraEditors.TextEdit textEdit_MarginRight;
		DevExpress.XtraEditors.TextEdit textEdit_MarginLeft;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		DevExpress.XtraEditors.TextEdit textEdit_SerialNumber;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		DevExpress.XtraEditors.GroupControl groupControl_BarCode;
		DevExpress.XtraLayout.LayoutControl layoutControl_BarCode;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_BarCode;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		DevExpress.XtraEditors.TextEdit textEdit_DX_BarCode;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		DevExpress.XtraEditors.GroupControl groupControl_Mac;
		DevExpress.XtraLayout.LayoutControl layoutControl_Mac;
		DevExpress.XtraEditors.TextEdit textEdit_DY_Mac;
		DevExpress.XtraEditors.TextEdit textEdit_DX_Mac;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Mac;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		DevExpress.XtraEditors.TextEdit textEdit_DY_BarCode;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		DevExpress.XtraEditors.TextEdit textEdit_Width_BarCode;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		DevExpress.XtraEditors.LabelControl labelControl1;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		DevExpress.XtraEditors.SimpleButton btnReset;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		DevExpress.XtraEditors.GroupControl groupControl_Labels;
		DevExpress.XtraLayout.LayoutControl layoutControl_Labels;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Labels;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Labels;
		DevExpress.XtraEditors.TextEdit textEdit_SpaceBetweenLabels;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		DevExpress.XtraEditors.GroupControl groupControl_Custom2;
		DevExpress.XtraLayout.LayoutControl layoutControl_Custom2;
		DevExpress.XtraEditors.TextEdit textEdit_DY_Custom2;
		DevExpress.XtraEditors.TextEdit textEdit_DX_Custom2;
		DevExpress.XtraEditors.TextEdit textEdit_Custom2;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Custom2;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		DevExpress.XtraEditors.GroupControl groupControl_Custom1;
		DevExpress.XtraLayout.LayoutControl layoutControl_Custom1;
		DevExpress.XtraEditors.TextEdit textEdit_DY_Custom1;
		DevExpress.XtraEditors.TextEdit textEdit_DX_Custom1;
		DevExpress.XtraEditors.TextEdit textEdit_Custom1;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Custom1;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		DevExpress.XtraEditors.TextEdit textEdit_Height_BarCode;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		DevExpress.XtraEditors.TextEdit textEdit_Width_Serial;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
		DevExpress.XtraEditors.ComboBoxEdit cb_FontSize_Serial;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
		DevExpress.XtraEditors.ComboBoxEdit cb_FontSize_Mac;
		DevExpress.XtraEditors.TextEdit textEdit_Width_Mac;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
		DevExpress.XtraEditors.ComboBoxEdit cb_FontSize_Custom2;
		DevExpress.XtraEditors.TextEdit textEdit_Width_Custom2;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
		DevExpress.XtraEditors.ComboBoxEdit cb_FontSize_Custom1;
		DevExpress.XtraEditors.TextEdit textEdit_Width_Custom1;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
		DevExpress.XtraEditors.LabelControl lblNotAvailable;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		DevExpress.XtraEditors.GroupControl groupControl_Image2;
		DevExpress.XtraLayout.LayoutControl layoutControl_Image2;
		DevExpress.XtraEditors.SimpleButton btnBrowse2;
		DevExpress.XtraEditors.TextEdit textEdit_Height_Image2;
		DevExpress.XtraEditors.TextEdit textEdit_Width_Image2;
		DevExpress.XtraEditors.TextEdit textEdit_DY_Image2;
		DevExpress.XtraEditors.TextEdit textEdit_DX_Image2;
		DevExpress.XtraEditors.TextEdit textEdit_Image2;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Image2;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
		DevExpress.XtraEditors.GroupControl groupControl_Image1;
		DevExpress.XtraLayout.LayoutControl layoutControl_Image1;
		DevExpress.XtraEditors.SimpleButton btnBrowse1;
		DevExpress.XtraEditors.TextEdit textEdit_Height_Image1;
		DevExpress.XtraEditors.TextEdit textEdit_Width_Image1;
		DevExpress.XtraEditors.TextEdit textEdit_DY_Image1;
		DevExpress.XtraEditors.TextEdit textEdit_DX_Image1;
		DevExpress.XtraEditors.TextEdit textEdit_Image1;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Image1;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
		DevExpress.XtraEditors.LabelControl labelControl2;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
		DevExpress.XtraEditors.GroupControl groupControl_Imsi;
		DevExpress.XtraEditors.GroupControl groupControl_Imei;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Imei;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Imsi;
		DevExpress.XtraLayout.LayoutControl layoutControl_Imei;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Imei;
		DevExpress.XtraEditors.TextEdit textEdit_DX_Imei;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
		DevExpress.XtraLayout.LayoutControl layoutControl_Imsi;
		DevExpress.XtraEditors.TextEdit textEdit_DX_Imsi;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Imsi;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
		DevExpress.XtraEditors.ComboBoxEdit cb_FontSize_Imei;
		DevExpress.XtraEditors.TextEdit textEdit_Width_Imei;
		DevExpress.XtraEditors.TextEdit textEdit_DY_Imei;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
		DevExpress.XtraEditors.ComboBoxEdit cb_FontSize_Imsi;
		DevExpress.XtraEditors.TextEdit textEdit_Width_Imsi;
		DevExpress.XtraEditors.TextEdit textEdit_DY_Imsi;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
		/// <summary>
		/// Write-only: the value goes directly into the config, not into textEdit_SerialNumber.
		/// </summary>
		public string SerialNumber
		{
			set
			{
				config.SerialNumber = value;
			}
		}

		/// <summary>
		/// Like SerialNumber, each of these text and image setters writes only to the config and is
		/// never read back here.
		/// </summary>
		public string CustomText1
		{
			set
			{
				config.CustomText1 = value;
			}
		}
		public string CustomText2
		{
			set
			{
				config.CustomText2 = value;
			}
		}
		/// <summary>
		/// Expects an image path, the same kind of value BrowseImage puts into textEdit_Image1.
		/// </summary>
		public string CustomImage1
		{
			set
			{
				config.CustomImage1 = value;
			}
		}
		public string CustomImage2
		{
			set
			{
				config.CustomImage2 = value;
			}
		}

		/// <summary>
		/// Write-only. It updates the group caption, the spacing editor and the hint label before
		/// storing the count. Only the value 1 counts as single-label; any other number, including
		/// 0 or a negative one, takes the multi-label branch.
		/// </summary>
		public int LabelsPerLine
		{
			set
			{
				// Spacing between labels has no meaning with one label per line, so the editor is
				// disabled and the hint label explains why.
				if (value == 1)
				{
					groupControl_Labels.Text = "One Label per line";
					textEdit_SpaceBetweenLabels.Enabled = false;
					lblNotAvailable.Text = "Not applicable";
				}
				else
				{
					// For example, 3 gives the caption "3 Labels per line", enables the spacing
					// editor and clears the hint.
					groupControl_Labels.Text = value.ToString() + " Labels per line";
					textEdit_SpaceBetweenLabels.Enabled = true;
					lblNotAvailable.Text = "";
				}
				// Stored last, after the UI reflects the new count.
				config.LabelsPerLine = value;
			}
		}

		/// <summary>
		/// Order matters here: the designer controls must exist before anything touches them, the
		/// config must exist before bindings reference it, and the combo item lists are filled
		/// before the font-size bindings are added.
		/// </summary>
		public UCPrintLabelConfig()
		{
			InitializeComponent();

			config = new PrintLabelConfig();

			// Every font-size combo gets the same list of sizes.
			InitFontSize(cb_FontSize_Serial);
			InitFontSize(cb_FontSize_Mac);
			InitFontSize(cb_FontSize_Imei);
			InitFontSize(cb_FontSize_Imsi);
			InitFontSize(cb_FontSize_Custom1);
			InitFontSize(cb_FontSize_Custom2);

			// Binding the config object
			textEdit_ReportWidth.DataBindings.Add("EditValue", config, "ReportWidth", true, DataSourceUpdateMode.OnPropertyChanged);
			// The fourth argument enables formatting, so the binding converts between the editor's
			// value and the property's type. OnPropertyChanged pushes every edit into the config
			// at once, without waiting for validation or loss of focus.
			textEdit_ReportHeight.DataBindings.Add("EditValue", config, "ReportHeight", true, DataSourceUpdateMode.OnPropertyChanged);

			textEdit_MarginLeft.DataBindings.Add("EditValue", config, "MarginLeft", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_MarginTop.DataBindings.Add("EditValue", config, "MarginTop", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_MarginRight.DataBindings.Add("EditValue", config, "MarginRight", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_MarginBottom.DataBindings.Add("EditValue", config, "MarginBottom", true, DataSourceUpdateMode.OnPropertyChanged);

			// The editor name and the property name differ here: the spacing editor feeds
			// WidthBetweenLabels.
			textEdit_SpaceBetweenLabels.DataBindings.Add("EditValue", config, "WidthBetweenLabels", true, DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Serial.DataBindings.Add("EditValue", config, "Width_Serial", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_X_Serial.DataBindings.Add("EditValue", config, "X_Serial", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Y_Serial.DataBindings.Add("EditValue", config, "Y_Serial", true, DataSourceUpdateMode.OnPropertyChanged);
			// The combo's EditValue is one of the float items added by InitFontSize, and the
			// binding turns it into FontSize_Serial.
			cb_FontSize_Serial.DataBindings.Add("EditValue", config, "FontSize_Serial", true, DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_BarCode.DataBindings.Add("EditValue", config, "Width_BarCode", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Height_BarCode.DataBindings.Add("EditValue", config, "Height_BarCode", true, DataSourceUpdateMode.OnPropertyChanged);
			// DX and DY editors bind to per-element DX_ and DY_ properties. Each printed element
			// follows the same pattern of width, DX, DY and, for text elements, a font size.
			textEdit_DX_BarCode.DataBindings.Add("EditValue", config, "DX_BarCode", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_BarCode.DataBindings.Add("EditValue", config, "DY_BarCode", true, DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Imei.DataBindings.Add("EditValue", config, "Width_Imei", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_Imei.DataBindings.Add("EditValue", config, "DX_Imei", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_Imei.DataBindings.Add("EditValue", config, "DY_Imei", true, DataSourceUpdateMode.OnPropertyChanged);
			cb_FontSize_Imei.DataBindings.Add("EditValue", config, "FontSize_Imei", true, DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Imsi.DataBindings.Add("EditValue", config, "Width_Imsi", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_Imsi.DataBindings.Add("EditValue", config, "DX_Imsi", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_Imsi.DataBindings.Add("EditValue", config, "DY_Imsi", true, DataSourceUpdateMode.OnPropertyChanged);
			cb_FontSize_Imsi.DataBindings.Add("EditValue", config, "FontSize_Imsi", true, DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Mac.DataBindings.Add("EditValue", config, "Width_Mac", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_Mac.DataBindings.Add("EditValue", config, "DX_Mac", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_Mac.DataBindings.Add("EditValue", config, "DY_Mac", true, DataSourceUpdateMode.OnPropertyChanged);
			cb_FontSize_Mac.DataBindings.Add("EditValue", config, "FontSize_Mac", true, DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Custom1.DataBindings.Add("EditValue", config, "Width_Custom1", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_Custom1.DataBindings.Add("EditValue", config, "DX_Custom1", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_Custom1.DataBindings.Add("EditValue", config, "DY_Custom1", true, DataSourceUpdateMode.OnPropertyChanged);
			cb_FontSize_Custom1.DataBindings.Add("EditValue", config, "FontSize_Custom1", true, DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Custom2.DataBindings.Add("EditValue", config, "Width_Custom2", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_Custom2.DataBindings.Add("EditValue", config, "DX_Custom2", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_Custom2.DataBindings.Add("EditValue", config, "DY_Custom2", true, DataSourceUpdateMode.OnPropertyChanged);
			cb_FontSize_Custom2.DataBindings.Add("EditValue", config, "FontSize_Custom2", true, DataSourceUpdateMode.OnPropertyChanged);

			// Image elements have a height editor as well as a width, and no font size.
			textEdit_Width_Image1.DataBindings.Add("EditValue", config, "Width_Image1", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Height_Image1.DataBindings.Add("EditValue", config, "Height_Image1", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_Image1.DataBindings.Add("EditValue", config, "DX_Image1", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_Image1.DataBindings.Add("EditValue", config, "DY_Image1", true, DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Image2.DataBindings.Add("EditValue", config, "Width_Image2", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Height_Image2.DataBindings.Add("EditValue", config, "Height_Image2", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_Image2.DataBindings.Add("EditValue", config, "DX_Image2", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_Image2.DataBindings.Add("EditValue", config, "DY_Image2", true, DataSourceUpdateMode.OnPropertyChanged);

			// The content editors are bound too, so a value reaches the config either through the
			// host's setters or through typing. BrowseImage relies on the image bindings to carry
			// the chosen path into CustomImage1 and CustomImage2.
			textEdit_SerialNumber.DataBindings.Add("EditValue", config, "SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Custom1.DataBindings.Add("EditValue", config, "CustomText1", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Custom2.DataBindings.Add("EditValue", config, "CustomText2", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Image1.DataBindings.Add("EditValue", config, "CustomImage1", true, DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Image2.DataBindings.Add("EditValue", config, "CustomImage2", true, DataSourceUpdateMode.OnPropertyChanged);

			// Preview raises the event with the current config; nothing is saved.
			btnPreview.Click += delegate(object param0, EventArgs param1)
			{
				DoPreview();
			};

			// SaveSettings reports success as a bool, and that result decides which message box
			// appears. The wait dialog is shown with an empty caption while the save runs.
			btnSave.Click += delegate(object param0, EventArgs param1)
			{
				quaviVia.Settings.WaitDialog.Show("");
				bool ret = config.SaveSettings();
				quaviVia.Settings.WaitDialog.Hide();
				if (ret)
				{
					MessageBox.Show("Done !");
				}
				else
				{
					MessageBox.Show("Save Settings failed !");
				}
			};

			// The config is reset to its defaults first, and then the Preview event is raised so
			// the host works from the reset values.
			btnReset.Click += delegate(object param0, EventArgs param1)
			{
				config.ResetDefaults();
				DoPreview();
			};

			// One handler serves both Browse buttons; BrowseImage uses the sender to tell them
			// apart.
			btnBrowse1.Click += new EventHandler(BrowseImage);
			btnBrowse2.Click += new EventHandler(BrowseImage);
		}

		// Preview 
		public void DoPreview()
		{
			// With no subscribers, DoPreview does nothing.
			if (Preview != null)
			{
				Preview(this, config);
			}
		}

		#region reporting
		/// <summary>
		/// Clears the list first, so calling this again on the same combo does not duplicate
		/// entries. It then adds 14 float sizes from 2.25 to 8.75 in steps of 0.5: 2.25, 2.75, and
		/// so on up to 8.75.
		/// </summary>
		private void InitFontSize(DevExpress.XtraEditors.ComboBoxEdit cb)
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
		#endregion

		private void BrowseImage(object sender, EventArgs e)
		{
			// No file filter is set, so any file can be chosen. RestoreDirectory puts the
			// process's current directory back after the dialog closes.
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.RestoreDirectory = true;
			dlg.Title = "Please select the image path";
			// If the dialog is cancelled, neither editor changes.
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// The path is written to the editor's Text, not to the config. The editor's
				// binding then updates CustomImage1 or CustomImage2. A sender that matches neither
				// button is ignored.
				if (sender.Equals(btnBrowse1))
				{
					textEdit_Image1.Text = dlg.FileName;
				}
				else if (sender.Equals(btnBrowse2))
				{
					textEdit_Image2.Text = dlg.FileName;
				}
			}
		}

		/// <summary>
		/// The designer components are disposed only during explicit disposal, not during
		/// finalization; base cleanup always runs afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
