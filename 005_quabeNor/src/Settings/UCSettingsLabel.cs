/*
 * Provides a two-section settings panel for label printing, one section for X2 devices and one for
 * X3, each with labels per line, two custom texts, two image paths and a show-to-all flag.
 * InitSettings loads the controls from MainSettings. Each Save button validates its section,
 * writes the values to DbLocal one by one, and copies them into MainSettings only if every write
 * succeeded. Each Test button opens a print-label dialog with the current, unsaved field values.
 * The EnableSpecialSettings flags must be set before InitSettings runs, because InitSettings and
 * the save handlers read them.
 */
using System;
using quaviVia.Settings;
using quabeNor.Main;
using quabeNor.Util;

namespace quabeNor.Settings
{
	public partial class UCSettingsLabel : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Set only through EnableSpecialSettingsX2. It gates whether the X2 show-all checkbox is
		/// visible, whether the X2 section is forced visible, and whether the show-all value is
		/// saved.
		/// </summary>
		bool enableSpecialSettings_X2 = false;
		public bool EnableSpecialSettingsX2
		{
			set
			{
				enableSpecialSettings_X2 = value;
				// Hides the whole checkbox row, not just the editor, so the layout closes the gap.
				layoutControlItem_ShowAll_X2.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		bool enableSpecialSettings_X3 = false;
		public bool EnableSpecialSettingsX3
		{
			set
			{
				enableSpecialSettings_X3 = value;
				layoutControlItem_ShowAll_X3.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		public UCSettingsLabel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clears both combos first, so calling this more than once does not duplicate the 1 to 4
		/// items.
		/// </summary>
		public void InitSettings()
		{
			cbLabelsPerLine_X2.Properties.Items.Clear();
			cbLabelsPerLine_X3.Properties.Items.Clear();
			try
			{
				bool found_X2 = false;
                    bool found_X3 = false;
				// Once the stored value matches i, the found flag stays set and EditValue is
				// reassigned on every later pass. For example, a stored 3 is selected at i=3 and
				// set again at i=4. A stored value outside 1 to 4, such as 0 or 5, never matches,
				// so no item is selected here.
				for (int i = 1; i <= 4; i++)
				{
					if (MainSettings.PrintLabelsPerLine == i)
						found_X2 = true;

					if (MainSettings.PrintLabelsPerLine_X3 == i)
						found_X3 = true;

					cbLabelsPerLine_X2.Properties.Items.Add(i);
					cbLabelsPerLine_X3.Properties.Items.Add(i);

					if (found_X2)
						cbLabelsPerLine_X2.EditValue = MainSettings.PrintLabelsPerLine;

					if (found_X3)
						cbLabelsPerLine_X3.EditValue = MainSettings.PrintLabelsPerLine_X3;
				}
			}
			catch { }
			// With the flag on, the X2 section always shows. Otherwise it shows only when the
			// stored show-all setting is true.
			if (enableSpecialSettings_X2)
				layoutControlItem_X2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			else
				layoutControlItem_X2.Visibility = MainSettings.PrintLabelsShowAllUsers ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			// The checkbox mirrors the stored value even when its row is hidden. Saving reads it
			// back only when the flag is on.
			checkEdit_ShowAll_X2.Checked = MainSettings.PrintLabelsShowAllUsers;

			textEdit_Custom1_X2.Text = MainSettings.PrintLabelsCustomText1;
			textEdit_Custom2_X2.Text = MainSettings.PrintLabelsCustomText2;
			textEdit_Image1_X2.Text = MainSettings.PrintLabelsImage1;
			textEdit_Image2_X2.Text = MainSettings.PrintLabelsImage2;

			if (enableSpecialSettings_X3)
				layoutControlItem_X3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			else
				layoutControlItem_X3.Visibility = MainSettings.PrintLabelsShowAllUsers_X3 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			checkEdit_ShowAll_X3.Checked = MainSettings.PrintLabelsShowAllUsers_X3;

			textEdit_Custom1_X3.Text = MainSettings.PrintLabelsCustomText1_X3;
			textEdit_Custom2_X3.Text = MainSettings.PrintLabelsCustomText2_X3;
			textEdit_Image1_X3.Text = MainSettings.PrintLabelsImage1_X3;
			textEdit_Image2_X3.Text = MainSettings.PrintLabelsImage2_X3;
		}

		/// <summary>
		/// Checks run in order and stop at the first failure. The failing editor gets focus so the
		/// user lands on it.
		/// </summary>
		private bool ValidateSettings_X2()
		{
			// An empty string means no number was chosen in the combo.
			if (Conversion.ToString(cbLabelsPerLine_X2.EditValue) == string.Empty)
			{
				System.Windows.Forms.MessageBox.Show("Please enter the number of labels per line !");
				cbLabelsPerLine_X2.Focus();
				return false;
			}
			if (!ValidateImagePath(textEdit_Image1_X2.Text))
			{
				System.Windows.Forms.MessageBox.Show("Please enter a valid image path !");
				textEdit_Image1_X2.Focus();
				return false;
			}
			if (!ValidateImagePath(textEdit_Image2_X2.Text))
			{
				System.Windows.Forms.MessageBox.Show("Please enter a valid image path !");
				textEdit_Image2_X2.Focus();
				return false;
			}

			return true;
		}

		private bool ValidateSettings_X3()
		{
			if (Conversion.ToString(cbLabelsPerLine_X3.EditValue) == string.Empty)
			{
				System.Windows.Forms.MessageBox.Show("Please enter the number of labels per line !");
				cbLabelsPerLine_X3.Focus();
				return false;
			}
			if (!ValidateImagePath(textEdit_Image1_X3.Text))
			{
				System.Windows.Forms.MessageBox.Show("Please enter a valid image path !");
				textEdit_Image1_X3.Focus();
				return false;
			}
			if (!ValidateImagePath(textEdit_Image2_X3.Text))
			{
				System.Windows.Forms.MessageBox.Show("Please enter a valid image path !");
				textEdit_Image2_X3.Focus();
				return false;
			}

			return true;
		}

		/// <summary>
		/// An empty path is accepted and means no image. Any other text must name a file that
		/// exists at the moment of the check.
		/// </summary>
		private static bool ValidateImagePath(string path)
		{
			if (path == string.Empty)
				return true;
			else
				return System.IO.File.Exists(path);
		}

		/// <summary>
		/// Validation runs first, so nothing is written when a field is invalid.
		/// </summary>
		private void btnSave_X2_Click(object sender, EventArgs e)
		{
			if (!ValidateSettings_X2())
				return;

			int PrintLabelsPerLine = Conversion.ToInteger(cbLabelsPerLine_X2.EditValue, MainSettings.PrintLabelsPerLine);
			// Each write runs only if the one before it succeeded. If a later write fails, the
			// earlier values stay in the database, but MainSettings is left unchanged.
			bool OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelsPerLine, PrintLabelsPerLine.ToString());
			if (OK)
				OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelCustomText1, textEdit_Custom1_X2.Text);
			if (OK)
				OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelCustomText2, textEdit_Custom2_X2.Text);
			if (OK)
				OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelImage1, textEdit_Image1_X2.Text);
			if (OK)
				OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelImage2, textEdit_Image2_X2.Text);

			// The show-all value is written only when the special-settings flag is on. Without the
			// flag, the stored value is kept as it was.
			if (enableSpecialSettings_X2)
			{
				if (OK)
					OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelsShowAllUsers, Conversion.ToIntFromBool(checkEdit_ShowAll_X2.Checked).ToString());
			}

			// MainSettings is updated only after every database write succeeded, so the in-memory
			// values do not get ahead of the stored ones.
			if (OK)
			{
				MainSettings.PrintLabelsPerLine = PrintLabelsPerLine;
				MainSettings.PrintLabelsCustomText1 = textEdit_Custom1_X2.Text;
				MainSettings.PrintLabelsCustomText2 = textEdit_Custom2_X2.Text;
				MainSettings.PrintLabelsImage1 = textEdit_Image1_X2.Text;
				MainSettings.PrintLabelsImage2 = textEdit_Image2_X2.Text;
				if (enableSpecialSettings_X2)
					MainSettings.PrintLabelsShowAllUsers = checkEdit_ShowAll_X2.Checked;

				System.Windows.Forms.MessageBox.Show("Done !");
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Save Settings failed !");
			}
		}

		/// <summary>
		/// Uses the same validation as saving but stores nothing. The dialog receives the editors'
		/// current text together with fixed literal device values.
		/// </summary>
		private void btnTestPrinter_X2_Click(object sender, EventArgs e)
		{
			if (!ValidateSettings_X2())
				return;

			int PrintLabelsPerLine = Conversion.ToInteger(cbLabelsPerLine_X2.EditValue, MainSettings.PrintLabelsPerLine);
			// The using block disposes the modal dialog once ShowDialog returns.
			using (PrintLabel.FormPrintLabel dlg = new PrintLabel.FormPrintLabel())
			{
				dlg.LabelsPerLine = PrintLabelsPerLine;
				dlg.SerialNumber = "017040000023";
				dlg.DeviceMac = "00:00:00:12:34:56";
				dlg.CustomText1 = textEdit_Custom1_X2.Text;
				dlg.CustomText2 = textEdit_Custom2_X2.Text;
				dlg.CustomImage1 = textEdit_Image1_X2.Text;
				dlg.CustomImage2 = textEdit_Image2_X2.Text;
				dlg.ShowSettings = true;
				dlg.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				dlg.ShowDialog();
			}
		}

		/// <summary>
		/// Follows the same steps as the X2 save, but uses the _X3 setting keys and MainSettings
		/// fields and is gated by the X3 flag.
		/// </summary>
		private void btnSave_X3_Click(object sender, EventArgs e)
		{
			if (!ValidateSettings_X3())
				return;

			int PrintLabelsPerLine = Conversion.ToInteger(cbLabelsPerLine_X3.EditValue, MainSettings.PrintLabelsPerLine_X3);
			bool OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelsPerLine_X3, PrintLabelsPerLine.ToString());
			if (OK)
				OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelCustomText1_X3, textEdit_Custom1_X3.Text);
			if (OK)
				OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelCustomText2_X3, textEdit_Custom2_X3.Text);
			if (OK)
				OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelImage1_X3, textEdit_Image1_X3.Text);
			if (OK)
				OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelImage2_X3, textEdit_Image2_X3.Text);

			if (enableSpecialSettings_X3)
			{
				if (OK)
					OK = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelsShowAllUsers_X3, Conversion.ToIntFromBool(checkEdit_ShowAll_X3.Checked).ToString());
			}

			if (OK)
			{
				MainSettings.PrintLabelsPerLine_X3 = PrintLabelsPerLine;
				MainSettings.PrintLabelsCustomText1_X3 = textEdit_Custom1_X3.Text;
				MainSettings.PrintLabelsCustomText2_X3 = textEdit_Custom2_X3.Text;
				MainSettings.PrintLabelsImage1_X3 = textEdit_Image1_X3.Text;
				MainSettings.PrintLabelsImage2_X3 = textEdit_Image2_X3.Text;
				if (enableSpecialSettings_X3)
					MainSettings.PrintLabelsShowAllUsers_X3 = checkEdit_ShowAll_X3.Checked;

				System.Windows.Forms.MessageBox.Show("Done !");
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Save Settings failed !");
			}
		}

		/// <summary>
		/// The X3 dialog comes from the PrintLabelX3 namespace and takes extra IMEI and SIM
		/// properties that the X2 dialog does not set.
		/// </summary>
		private void btnTestPrinter_X3_Click(object sender, EventArgs e)
		{
			if (!ValidateSettings_X3())
				return;

			int PrintLabelsPerLine = Conversion.ToInteger(cbLabelsPerLine_X3.EditValue, MainSettings.PrintLabelsPerLine_X3);
			using (PrintLabelX3.FormPrintLabel dlg = new PrintLabelX3.FormPrintLabel())
			{
				dlg.LabelsPerLine = PrintLabelsPerLine;
				dlg.SerialNumber = "A02A11000003";
				dlg.DeviceImei = "861530862471854";
				dlg.DeviceSim = "8944501505158365323F";
				dlg.DeviceMac = "50:80:4a:92:61:d3";
				dlg.CustomText1 = textEdit_Custom1_X3.Text;
				dlg.CustomText2 = textEdit_Custom2_X3.Text;
				dlg.CustomImage1 = textEdit_Image1_X3.Text;
				dlg.CustomImage2 = textEdit_Image2_X3.Text;
				dlg.ShowSettings = true;
				dlg.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				dlg.ShowDialog();
			}
		}

		/// <summary>
		/// One handler serves all four browse buttons. If the user cancels the file dialog, every
		/// path field is left unchanged.
		/// </summary>
		private void BrowseImage_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
			dlg.RestoreDirectory = true;
			dlg.Title = "Please select the image path";
			if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The sender is compared with each browse button to pick which path field receives
				// the chosen file name. A sender that matches none of them changes nothing.
				if (sender.Equals(btnBrowseImage1_X2))
					textEdit_Image1_X2.Text = dlg.FileName;
				else if (sender.Equals(btnBrowseImage2_X2))
					textEdit_Image2_X2.Text = dlg.FileName;
				else if (sender.Equals(btnBrowseImage1_X3))
					textEdit_Image1_X3.Text = dlg.FileName;
				else if (sender.Equals(btnBrowseImage2_X3))
					textEdit_Image2_X3.Text = dlg.FileName;
			}
		}
	}
}
