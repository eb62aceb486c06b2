/*
 * A settings panel for GSM label printing. InitSettings copies the stored values from MainSettings
 * into the editors. The Save button validates them, writes each one to local storage through a
 * chained series of DbLocal.UpdateSettings calls, and copies them back into MainSettings only if
 * every write succeeded. The Test Printer button runs the same validation and opens a label
 * preview built from the current, unsaved editor values. The show-all option is saved only when
 * EnableSpecialSettings was set to true, and the editors stay empty until InitSettings has been
 * called.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using quaviVia.Settings;
using quabeNor.Main;
using quabeNor.PrintLabelGsm;
using quabeNor.Util;

namespace quabeNor.Settings {
    public class UCSettingsGsm : XtraUserControl {

        /// <summary>
        /// Changed only through EnableSpecialSettings and false by default; while false,
        /// btnSave_Click neither writes nor applies the show-all checkbox.
        /// </summary>
        private bool enableSpecialSettings;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private SimpleButton btnSave;
        private LayoutControlItem layoutControlItem_Save;
        private SimpleButton btnTestPrinter;
        private LayoutControlItem layoutControlItem_TestPrinter;
        private CheckEdit checkEdit_ShowAll;
        private LayoutControlItem layoutControlItem_ShowAll;
        private TextEdit textEdit_Custom2;
        private TextEdit textEdit_Custom1;
        private ComboBoxEdit cbLabelsPerLine;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton btnBrowseImage2;
        private TextEdit textEdit_Image2;
        private SimpleButton btnBrowseImage1;
        private TextEdit textEdit_Image1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private CheckEdit checkEdit_ValidateNetworkStatus;
        private LayoutControlItem layoutControlItem_ValidateNetworkStatus;

        /// <summary>
        /// Write-only. It sets the save behaviour and the show-all row's visibility together, so a
        /// hidden checkbox is never saved.
        /// </summary>
        public bool EnableSpecialSettings {
            set {
                enableSpecialSettings = value;
                layoutControlItem_ShowAll.Visibility = value
                    ? LayoutVisibility.Always
                    : LayoutVisibility.Never;
            }
        }

        public UCSettingsGsm() {
            InitializeComponent();
        }

        /// <summary>
        /// The list is cleared first, so calling this again does not add 1 to 4 a second time.
        /// </summary>
        public void InitSettings() {
            cbLabelsPerLine.Properties.Items.Clear();
            try {
                var monthSelected = false;
                // Once the stored count matches i, monthSelected stays true and EditValue is set
                // again with the same value on later passes. A stored value outside 1 to 4, such
                // as 6, selects nothing and leaves the combo empty, so saving is blocked until the
                // user picks a value.
                for (var i = 1; i <= 4; i++) {
                    if (MainSettings.PrintLabelsGsmPerLine == i) {
                        monthSelected = true;
                    }
                    cbLabelsPerLine.Properties.Items.Add(i);
                    if (monthSelected) {
                        cbLabelsPerLine.EditValue = MainSettings.PrintLabelsGsmPerLine;
                    }
                }
            } catch {}

            checkEdit_ShowAll.Checked = MainSettings.PrintLabelsGsmShowAllUsers;

            textEdit_Custom1.Text = MainSettings.PrintLabelsGsmCustomText1;
            textEdit_Custom2.Text = MainSettings.PrintLabelsGsmCustomText2;

            textEdit_Image1.Text = MainSettings.PrintLabelsGsmImage1;
            textEdit_Image2.Text = MainSettings.PrintLabelsGsmImage2;

            checkEdit_ValidateNetworkStatus.Checked = MainSettings.GsmSettingsValidateNetworkStatus;
        }

        /// <summary>
        /// Checks run in order, and only the first failure is reported. That check shows its
        /// message, moves focus to the offending editor and returns false.
        /// </summary>
        private bool ValidateSettings() {
            if (Conversion.ToString(cbLabelsPerLine.EditValue) == string.Empty) {
                MessageBox.Show("Please enter the number of labels per line !");
                cbLabelsPerLine.Focus();
                return false;
            }

            if (!ValidateImagePath(textEdit_Image1.Text)) {
                MessageBox.Show("Please enter a valid image path !");
                textEdit_Image1.Focus();
                return false;
            }

            if (!ValidateImagePath(textEdit_Image2.Text)) {
                MessageBox.Show("Please enter a valid image path !");
                textEdit_Image2.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// An empty path means no image and passes. Any other path must name a file that exists
        /// when the check runs, so a file deleted later is not caught here.
        /// </summary>
        private static bool ValidateImagePath(string path) {
            return path == string.Empty || File.Exists(path);
        }

        private void btnSave_Click(object sender, EventArgs e) {
            if (!ValidateSettings()) {
                return;
            }

            var labelsPerLine = Conversion.ToInteger(cbLabelsPerLine.EditValue, MainSettings.PrintLabelsGsmPerLine);
            // Each write runs only if every earlier write succeeded, so the first failure skips
            // the rest. Earlier writes are not undone, which can leave storage partly updated
            // while MainSettings keeps the old values.
            var result = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelsGsmPerLine, labelsPerLine.ToString());
            if (result) {
                result = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelGsmCustomText1, textEdit_Custom1.Text);
            }
            if (result) {
                result = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelGsmCustomText2, textEdit_Custom2.Text);
            }
            if (result) {
                result = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelGsmImage1, textEdit_Image1.Text);
            }
            if (result) {
                result = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelGsmImage2, textEdit_Image2.Text);
            }
            if (result) {
                // Booleans are stored as integer text produced by Conversion.ToIntFromBool.
                result = DbLocal.UpdateSettings(DbLocalSettings.GsmSettingsValidateNetworkStatus, Conversion.ToIntFromBool(checkEdit_ValidateNetworkStatus.Checked).ToString());
            }
            if (enableSpecialSettings) {
                if (result) {
                    result = DbLocal.UpdateSettings(DbLocalSettings.PrintLabelsGsmShowAllUsers,
                        Conversion.ToIntFromBool(checkEdit_ShowAll.Checked).ToString());
                }
            }

            // The in-memory settings change only here, after every storage write has returned
            // true.
            if (result) {
                MainSettings.PrintLabelsGsmPerLine = labelsPerLine;
                MainSettings.PrintLabelsGsmCustomText1 = textEdit_Custom1.Text;
                MainSettings.PrintLabelsGsmCustomText2 = textEdit_Custom2.Text;
                MainSettings.PrintLabelsGsmImage1 = textEdit_Image1.Text;
                MainSettings.PrintLabelsGsmImage2 = textEdit_Image2.Text;
                MainSettings.GsmSettingsValidateNetworkStatus = checkEdit_ValidateNetworkStatus.Checked;
                if (enableSpecialSettings) {
                    MainSettings.PrintLabelsGsmShowAllUsers = checkEdit_ShowAll.Checked;
                }
                MessageBox.Show("Done !");
            } else {
                MessageBox.Show("Save Settings failed !");
            }
        }

        /// <summary>
        /// Nothing is saved here. The preview uses whatever the editors hold now, so an unsaved
        /// change can be tested before it is committed.
        /// </summary>
        private void btnTestPrinter_Click(object sender, EventArgs e) {
            if (!ValidateSettings()) {
                return;
            }

            var labelsPerLine = Conversion.ToInteger(cbLabelsPerLine.EditValue, MainSettings.PrintLabelsGsmPerLine);

            // The fixed ICCID and IMEI strings give the preview label sample content, and
            // ShowSettings is passed as true.
            using (var frm = new FormPrintLabelGsm {
                LabelsPerLine = labelsPerLine,
                Iccid = "8940011410302975328F",
                Imei = "861075020842522",
                CustomText1 = textEdit_Custom1.Text,
                CustomText2 = textEdit_Custom2.Text,
                CustomImage1 = textEdit_Image1.Text,
                CustomImage2 = textEdit_Image2.Text,
                ShowSettings = true,
                WindowState = FormWindowState.Maximized
            }) {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Both browse buttons share this handler, and sender decides which text box receives the
        /// chosen path. Cancelling the dialog leaves both boxes unchanged.
        /// </summary>
        private void BrowseImage_Click(object sender, EventArgs e) {
            var file = new OpenFileDialog {
                RestoreDirectory = true,
                Title = "Please select the image path"
            };
            if (file.ShowDialog() == DialogResult.OK) {
                if (sender.Equals(btnBrowseImage1)) {
                    textEdit_Image1.Text = file.FileName;
                } else if (sender.Equals(btnBrowseImage2)) {
                    textEdit_Image2.Text = file.FileName;
                }
            }
        }

        /// <summary>
        /// Releases the designer component container before the base control disposes its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout at design size 344 by 222. The show-all row is created visible here
        /// and is hidden or shown later by EnableSpecialSettings.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControlMain = new LayoutControl();
            this.btnBrowseImage2 = new SimpleButton();
            this.textEdit_Image2 = new TextEdit();
            this.btnBrowseImage1 = new SimpleButton();
            this.textEdit_Image1 = new TextEdit();
            this.textEdit_Custom2 = new TextEdit();
            this.textEdit_Custom1 = new TextEdit();
            this.cbLabelsPerLine = new ComboBoxEdit();
            this.checkEdit_ShowAll = new CheckEdit();
            this.btnTestPrinter = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.layoutControlGroupMain = new LayoutControlGroup();
            this.layoutControlItem_Save = new LayoutControlItem();
            this.layoutControlItem_TestPrinter = new LayoutControlItem();
            this.layoutControlItem_ShowAll = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.checkEdit_ValidateNetworkStatus = new CheckEdit();
            this.layoutControlItem_ValidateNetworkStatus = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLabelsPerLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TestPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ValidateNetworkStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValidateNetworkStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.checkEdit_ValidateNetworkStatus);
            this.layoutControlMain.Controls.Add(this.btnBrowseImage2);
            this.layoutControlMain.Controls.Add(this.textEdit_Image2);
            this.layoutControlMain.Controls.Add(this.btnBrowseImage1);
            this.layoutControlMain.Controls.Add(this.textEdit_Image1);
            this.layoutControlMain.Controls.Add(this.textEdit_Custom2);
            this.layoutControlMain.Controls.Add(this.textEdit_Custom1);
            this.layoutControlMain.Controls.Add(this.cbLabelsPerLine);
            this.layoutControlMain.Controls.Add(this.checkEdit_ShowAll);
            this.layoutControlMain.Controls.Add(this.btnTestPrinter);
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(344, 222);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnBrowseImage2
            // 
            this.btnBrowseImage2.Location = new System.Drawing.Point(257, 128);
            this.btnBrowseImage2.Name = "btnBrowseImage2";
            this.btnBrowseImage2.Size = new System.Drawing.Size(46, 22);
            this.btnBrowseImage2.StyleController = this.layoutControlMain;
            this.btnBrowseImage2.TabIndex = 19;
            this.btnBrowseImage2.Text = "...";
            this.btnBrowseImage2.Click += new EventHandler(this.BrowseImage_Click);
            // 
            // textEdit_Image2
            // 
            this.textEdit_Image2.Location = new System.Drawing.Point(86, 128);
            this.textEdit_Image2.Name = "textEdit_Image2";
            this.textEdit_Image2.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Image2.StyleController = this.layoutControlMain;
            this.textEdit_Image2.TabIndex = 18;
            // 
            // btnBrowseImage1
            // 
            this.btnBrowseImage1.Location = new System.Drawing.Point(257, 102);
            this.btnBrowseImage1.Name = "btnBrowseImage1";
            this.btnBrowseImage1.Size = new System.Drawing.Size(46, 22);
            this.btnBrowseImage1.StyleController = this.layoutControlMain;
            this.btnBrowseImage1.TabIndex = 17;
            this.btnBrowseImage1.Text = "...";
            this.btnBrowseImage1.Click += new EventHandler(this.BrowseImage_Click);
            // 
            // textEdit_Image1
            // 
            this.textEdit_Image1.Location = new System.Drawing.Point(86, 102);
            this.textEdit_Image1.Name = "textEdit_Image1";
            this.textEdit_Image1.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Image1.StyleController = this.layoutControlMain;
            this.textEdit_Image1.TabIndex = 16;
            // 
            // textEdit_Custom2
            // 
            this.textEdit_Custom2.Location = new System.Drawing.Point(86, 78);
            this.textEdit_Custom2.Name = "textEdit_Custom2";
            this.textEdit_Custom2.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Custom2.StyleController = this.layoutControlMain;
            this.textEdit_Custom2.TabIndex = 15;
            // 
            // textEdit_Custom1
            // 
            this.textEdit_Custom1.Location = new System.Drawing.Point(86, 54);
            this.textEdit_Custom1.Name = "textEdit_Custom1";
            this.textEdit_Custom1.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Custom1.StyleController = this.layoutControlMain;
            this.textEdit_Custom1.TabIndex = 14;
            // 
            // cbLabelsPerLine
            // 
            this.cbLabelsPerLine.Location = new System.Drawing.Point(86, 30);
            this.cbLabelsPerLine.Name = "cbLabelsPerLine";
            this.cbLabelsPerLine.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbLabelsPerLine.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbLabelsPerLine.Size = new System.Drawing.Size(167, 20);
            this.cbLabelsPerLine.StyleController = this.layoutControlMain;
            this.cbLabelsPerLine.TabIndex = 13;
            // 
            // checkEdit_ShowAll
            // 
            this.checkEdit_ShowAll.AutoSizeInLayoutControl = true;
            this.checkEdit_ShowAll.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_ShowAll.Name = "checkEdit_ShowAll";
            this.checkEdit_ShowAll.Properties.Caption = "Show printer / network status settings outside developer mode";
            this.checkEdit_ShowAll.Size = new System.Drawing.Size(324, 19);
            this.checkEdit_ShowAll.StyleController = this.layoutControlMain;
            this.checkEdit_ShowAll.TabIndex = 12;
            // 
            // btnTestPrinter
            // 
            this.btnTestPrinter.Location = new System.Drawing.Point(157, 175);
            this.btnTestPrinter.Name = "btnTestPrinter";
            this.btnTestPrinter.Size = new System.Drawing.Size(146, 31);
            this.btnTestPrinter.StyleController = this.layoutControlMain;
            this.btnTestPrinter.TabIndex = 11;
            this.btnTestPrinter.Text = "Test Printer";
            this.btnTestPrinter.Click += new EventHandler(this.btnTestPrinter_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(7, 175);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(146, 31);
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save Settings";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem_Save,
                this.layoutControlItem_TestPrinter,
                this.layoutControlItem_ShowAll,
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.layoutControlItem_ValidateNetworkStatus});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(344, 222);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Save
            // 
            this.layoutControlItem_Save.Control = this.btnSave;
            this.layoutControlItem_Save.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem_Save.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem_Save.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem_Save.Name = "layoutControlItem_Save";
            this.layoutControlItem_Save.Size = new System.Drawing.Size(150, 44);
            this.layoutControlItem_Save.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_Save.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Save.TextVisible = false;
            // 
            // layoutControlItem_TestPrinter
            // 
            this.layoutControlItem_TestPrinter.Control = this.btnTestPrinter;
            this.layoutControlItem_TestPrinter.Location = new System.Drawing.Point(150, 168);
            this.layoutControlItem_TestPrinter.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem_TestPrinter.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem_TestPrinter.Name = "layoutControlItem_TestPrinter";
            this.layoutControlItem_TestPrinter.Size = new System.Drawing.Size(184, 44);
            this.layoutControlItem_TestPrinter.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_TestPrinter.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TestPrinter.TextVisible = false;
            // 
            // layoutControlItem_ShowAll
            // 
            this.layoutControlItem_ShowAll.Control = this.checkEdit_ShowAll;
            this.layoutControlItem_ShowAll.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ShowAll.Name = "layoutControlItem_ShowAll";
            this.layoutControlItem_ShowAll.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem_ShowAll.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowAll.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbLabelsPerLine;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(334, 24);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Labels per line";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_Custom1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(334, 24);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Custom text 1";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_Custom2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(334, 24);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Custom text 2";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_Image1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Custom image 1";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnBrowseImage1;
            this.layoutControlItem5.Location = new System.Drawing.Point(250, 95);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_Image2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Custom image 2";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnBrowseImage2;
            this.layoutControlItem7.Location = new System.Drawing.Point(250, 121);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(84, 47);
            this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // checkEdit_ValidateNetworkStatus
            // 
            this.checkEdit_ValidateNetworkStatus.AutoSizeInLayoutControl = true;
            this.checkEdit_ValidateNetworkStatus.Location = new System.Drawing.Point(7, 152);
            this.checkEdit_ValidateNetworkStatus.Name = "checkEdit_ValidateNetworkStatus";
            this.checkEdit_ValidateNetworkStatus.Properties.Caption = "Validate network status";
            this.checkEdit_ValidateNetworkStatus.Size = new System.Drawing.Size(135, 19);
            this.checkEdit_ValidateNetworkStatus.StyleController = this.layoutControlMain;
            this.checkEdit_ValidateNetworkStatus.TabIndex = 20;
            // 
            // layoutControlItem_ValidateNetworkStatus
            // 
            this.layoutControlItem_ValidateNetworkStatus.Control = this.checkEdit_ValidateNetworkStatus;
            this.layoutControlItem_ValidateNetworkStatus.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem_ValidateNetworkStatus.Name = "layoutControlItem_ValidateNetworkStatus";
            this.layoutControlItem_ValidateNetworkStatus.Size = new System.Drawing.Size(250, 23);
            this.layoutControlItem_ValidateNetworkStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ValidateNetworkStatus.TextVisible = false;
            // 
            // UCSettingsGsm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCSettingsGsm";
            this.Size = new System.Drawing.Size(344, 222);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLabelsPerLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TestPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ValidateNetworkStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValidateNetworkStatus)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
