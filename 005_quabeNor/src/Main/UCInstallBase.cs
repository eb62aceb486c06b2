/*
 * Base user control for serial-number entry. It lays out a centered panel holding a status label,
 * a section label, a 12-character serial box and an optional device-type button, and subclasses
 * add their own buttons below through ArrangeButtons. Assigning Controller subscribes the control
 * to controller events; validation results, resets and barcode data arrive through these and their
 * UI work runs via SafeInvoke. Typed input is limited to letters, digits and backspace, and Enter
 * with exactly 12 characters asks the controller to validate. Each device-type change, from
 * validation or from the change dialog, notifies subclasses through DeviceTypeChanged and re-runs
 * the layout.
 */
namespace quabeNor.Main
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using quaviVia.DevExpressEx;
    using quaviVia.Settings;

    internal class UCInstallBase : XtraUserControl
    {

        /// <summary>
        /// Layout metrics in pixels; C_Start_X_Buttons doubles as the outer margin on every side,
        /// so the panel width is 5 + 300 + 5 = 310.
        /// </summary>
        protected const int C_Button_Width = 300;
        protected const int C_Button_Height = 50;
        protected const int C_Space_Between_Buttons = 10;
        protected const int C_Start_X_Buttons = 5;
        

        #region Properties ...............................................

        protected MainController controller;

        /// <summary>
        /// Write-only; must be assigned before Enter is pressed on a 12-character serial or barcode
        /// data arrives, because those paths call controller without a null check.
        /// </summary>
        public MainController Controller
        {
            set
            {
                controller = value;
                controller.OnSerialNumberValidated += SerialNumberValidated;
                controller.OnResetSerialNumber += ResetSerialNumber;
                controller.OnBarCodeOpen += BarCodeOpened;
                controller.OnBarCodeDataReceived += BarCodeDataReceived;
                controller.OnRmaPopupFormClosed += ComesFromRma;
            }
        }

        #endregion Properties

        #region Variables ................................................

        /// <summary>
        /// Gates the layout in OnResize; set to true in the constructor.
        /// </summary>
        private bool allowResize;

        private IContainer components;
        protected PanelControl panelControl;
        protected LabelControl lblStatus;
        protected LabelControl lblSection;
        protected TextEditEx textEdit_SerialNumber;
        protected SimpleButton btnDeviceType;

        #endregion Variables

        #region Constructors ..............................................

        public UCInstallBase()
        {
            InitializeComponent();

            allowResize = true;
            textEdit_SerialNumber.Cue = "Use scanner or type serial number and press Enter";
            btnDeviceType.Click += (sender, args) => ChangeDeviceType();
            // Hidden until a serial number is validated and SetDeviceType receives a non-null
            // value.
            btnDeviceType.Visible = false;
        }

        #endregion Constructors

        #region Event Handlers ............................................

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            textEdit_SerialNumber.Focus();
        }

        protected override void OnResize(EventArgs e)
        {
            // These early returns also skip base.OnResize, so Resize subscribers are not notified
            // in these cases.
            if (DesignMode) return;
            if (!allowResize) return;

            base.OnResize(e);
            ArrangePanel();
        }

        #endregion Event Handlers

        #region Operations ...............................................

        /// <summary>
        /// Label texts are set before layout because their widths feed the horizontal centering in
        /// ArrangePanel.
        /// </summary>
        public void ArrangePanel(string status, string section)
        {
            lblStatus.Text = status;
            lblSection.Text = section;

            ArrangePanel();
        }

        public void SetFocusOnSerialNumber()
        {
            textEdit_SerialNumber.Focus();
        }


        /// <summary>
        /// Subclass hook receiving x = 5 and the y just below the serial box; it must advance
        /// startY past the last control it places, since the panel height is taken from the final
        /// startY.
        /// </summary>
        protected virtual void ArrangeButtons(int startX, ref int startY)
        {

        }

        protected virtual void DeviceTypeChanged(DeviceTypeFactory? deviceType)
        {

        }


        protected virtual void SerialNumberValidated(bool validated, string serialNumber)
        {
            Action action = new Action( () =>
            {
                // An empty serialNumber leaves the box text unchanged, which the KeyPress handler
                // relies on when it passes "".
                if (serialNumber != String.Empty)
                    textEdit_SerialNumber.Text = serialNumber;

                if (validated)
                    SetDeviceType(controller.DeviceType);
                else
                    SetDeviceType(null);
            });
            this.SafeInvoke(action, true);
        }

        protected virtual void ResetSerialNumber()
        {
            Action action = new Action(() =>
            {
                textEdit_SerialNumber.Text = String.Empty;
                textEdit_SerialNumber.Focus();
                SetDeviceType(null);
            });
            this.SafeInvoke(action, true);
        }

        protected virtual void ComesFromRma()
        {
            ArrangePanel();
        }

        private void textEdit_SerialNumber_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Shorter input is ignored on Enter; MaxLength caps it at 12.
                if (textEdit_SerialNumber.Text.Length == 12)
                    controller.ValidateSerialNumber(textEdit_SerialNumber.Text);
            }

        }

        private void textEdit_SerialNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejected characters are only marked handled, so they still reach the length check
            // below.
            if (!Char.IsLetterOrDigit(e.KeyChar) && (e.KeyChar != '\b')) 
                 e.Handled = true;

            if (Char.IsLower(e.KeyChar))
                e.KeyChar = Char.ToUpper(e.KeyChar);

            // Text still holds the value before this key is applied: typing the 12th character
            // over 11 existing ones hides the device-type button, because 11 != 12.
            if ((e.KeyChar == '\b') || (textEdit_SerialNumber.Text.Length != 12))
                SerialNumberValidated(false, "");
        }

        private void ArrangePanel()
        {
            // Vertical stack: status label, section label, then the serial row, each separated by
            // 10 px. Example: a 225 px status label is centered at x = (310 - 225) / 2 = 42.
            int panelWidth = C_Start_X_Buttons + C_Button_Width + C_Start_X_Buttons;

            int controlX = (panelWidth - lblStatus.Width) / 2;
            int controlY = C_Start_X_Buttons;

            lblStatus.Location = new Point(controlX, controlY);
            controlX = (panelWidth - lblSection.Width) / 2;
            controlY += lblStatus.Height + C_Space_Between_Buttons;
            lblSection.Location = new Point(controlX, controlY);

            controlX = C_Start_X_Buttons;
            controlY += lblSection.Height + C_Space_Between_Buttons;
            textEdit_SerialNumber.Location = new Point(controlX, controlY);
            // Without the button the box is 310 - 10 = 300 wide; with a 25 px button it is 310 -
            // 10 - 25 - 5 = 270, and the button sits at x = 5 + 270 + 5 = 280.
            if (!btnDeviceType.Visible)
                textEdit_SerialNumber.Width = panelWidth - C_Space_Between_Buttons;
            else
            {
                textEdit_SerialNumber.Width = panelWidth - C_Space_Between_Buttons - btnDeviceType.Width - 5;
                btnDeviceType.Location = new Point(textEdit_SerialNumber.Location.X + textEdit_SerialNumber.Width + 5, controlY);
            }

            controlY += textEdit_SerialNumber.Height + C_Space_Between_Buttons;

            ArrangeButtons(controlX, ref controlY);

            panelControl.Size = new Size(panelWidth, controlY);

            var posFormX = (Width - panelControl.Width) / 2;
            var posFormY = (Height - panelControl.Height) / 2;
            // Only the top is clamped to 15 px; posFormX can go negative when the control is
            // narrower than the panel.
            if (posFormY < 15) posFormY = 15;
            panelControl.Location = new Point(posFormX, posFormY);
        }

        private void SetDeviceType(DeviceTypeFactory? deviceType)
        {
            // null hides the button and clears its Tag, which ChangeDeviceType checks before
            // opening the dialog.
            if (deviceType == null)
            {
                btnDeviceType.Visible = false;
                btnDeviceType.Tag = null;
            }
            else
            {
                btnDeviceType.Tag = deviceType.Value;
                btnDeviceType.Visible = true;
                btnDeviceType.Text = GetDeviceType(deviceType.Value);

                // The button is clickable only when a controller exists and its ConnectAdminCenter
                // is false.
                if (controller != null)
                    btnDeviceType.Enabled = !controller.ConnectAdminCenter;
                else
                    btnDeviceType.Enabled = false;
            }

            DeviceTypeChanged(deviceType);
            ArrangePanel();
        }

        private void ChangeDeviceType()
        {
            if (btnDeviceType.Tag == null) return;

            DeviceTypeFactory? currentDevice = null;
            try
            {
                currentDevice = (DeviceTypeFactory)btnDeviceType.Tag;
            }
            catch { }

            var formChange = new FormChangeDeviceType();
            formChange.ShowDialog();
            formChange.Close();
            // When the dialog's DeviceType is null, neither the controller nor the button changes.
            if (formChange.DeviceType == null) return;

            // The controller is updated first, then the button caption, subclasses and layout
            // through SetDeviceType.
            controller.DeviceType = formChange.DeviceType.Value;
            SetDeviceType(formChange.DeviceType);
        }

        /// <summary>
        /// Maps the device type to the button caption; any value other than the three listed gives
        /// an empty string.
        /// </summary>
        private static string GetDeviceType(DeviceTypeFactory deviceType)
        {
            var res = String.Empty;

            if (deviceType == DeviceTypeFactory.X1)
                res = "X1";
            else if (deviceType == DeviceTypeFactory.X2)
                res = "X2";
            else if (deviceType == DeviceTypeFactory.X3)
                res = "AI";

            return res;
        }

        private void BarCodeOpened(bool open)
        {

        }

        /// <summary>
        /// Scanned data is written to the box and validated at once, without the 12-character check
        /// that the Enter path applies.
        /// </summary>
        private void BarCodeDataReceived(string dataReceived)
        {
            Action action = new Action(() =>
            {
                textEdit_SerialNumber.Text = dataReceived;
                controller.ValidateSerialNumber(dataReceived);
            });
            this.SafeInvoke(action, true);
        }


        #endregion Operations

        #region Component Designer ........................................

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup; the positions set here are replaced by ArrangePanel on resize
        /// and on each device-type change.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl = new PanelControl();
            this.btnDeviceType = new SimpleButton();
            this.textEdit_SerialNumber = new TextEditEx();
            this.lblSection = new LabelControl();
            this.lblStatus = new LabelControl();
            ((ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((ISupportInitialize)(this.textEdit_SerialNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.btnDeviceType);
            this.panelControl.Controls.Add(this.textEdit_SerialNumber);
            this.panelControl.Controls.Add(this.lblSection);
            this.panelControl.Controls.Add(this.lblStatus);
            this.panelControl.Location = new Point(17, 12);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new Size(296, 495);
            this.panelControl.TabIndex = 0;
            // 
            // btnDeviceType
            // 
            this.btnDeviceType.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceType.Appearance.Options.UseFont = true;
            this.btnDeviceType.Location = new Point(241, 63);
            this.btnDeviceType.Name = "btnDeviceType";
            this.btnDeviceType.Size = new Size(25, 20);
            this.btnDeviceType.TabIndex = 14;
            this.btnDeviceType.Text = "X1";
            // 
            // textEdit_SerialNumber
            // 
            this.textEdit_SerialNumber.Cue = null;
            this.textEdit_SerialNumber.EditValue = "";
            this.textEdit_SerialNumber.Location = new Point(25, 63);
            this.textEdit_SerialNumber.Name = "textEdit_SerialNumber";
            this.textEdit_SerialNumber.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SerialNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SerialNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SerialNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_SerialNumber.Properties.MaxLength = 12;
            this.textEdit_SerialNumber.Size = new Size(210, 20);
            this.textEdit_SerialNumber.TabIndex = 13;
            this.textEdit_SerialNumber.KeyPress += new KeyPressEventHandler(this.textEdit_SerialNumber_KeyPress);
            this.textEdit_SerialNumber.PreviewKeyDown += new PreviewKeyDownEventHandler(this.textEdit_SerialNumber_PreviewKeyDown);
            // 
            // lblSection
            // 
            this.lblSection.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSection.Location = new Point(74, 32);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new Size(144, 16);
            this.lblSection.TabIndex = 12;
            this.lblSection.Text = "Factory - New Devices";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new Point(25, 3);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(225, 23);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = "brivedor Factory Tools 2.2";
            // 
            // UCInstallBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl);
            this.Name = "UCInstallBase";
            this.Size = new Size(326, 527);
            ((ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((ISupportInitialize)(this.textEdit_SerialNumber.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer
    }
}
