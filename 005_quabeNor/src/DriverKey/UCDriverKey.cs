/*
 * A user control that sends the user's start request and LED verdict to a controller and shows
 * what the controller raises back: port status, log text, per-step flags, helper panels and the
 * end of configuration. The controller is attached once through SetController, which subscribes
 * every handler. Each handler builds an Action that changes the UI, passes it to
 * ControlExt.SafeInvoke and discards any exception from that call. The start button is disabled
 * when a run starts and enabled again by EndConfiguration, or by CheckPortStatus when the port is
 * open.
 */
using quaviVia.Settings;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace quabeNor.DriverKey
{
	class UCDriverKey : DevExpress.XtraEditors.XtraUserControl
	{
		#region Class members
		/// <summary>
		/// Stays null until SetController assigns it; the methods that call into it return early
		/// while it is null.
		/// </summary>
		MainController controller = null;
		#endregion

		#region Public properties
		/// <summary>
		/// Write-only. Only the first assignment takes effect and later values are ignored, so the
		/// handlers are subscribed once and are never unsubscribed here.
		/// </summary>
		public MainController SetController
		{
			set
			{
				if(controller == null) {
					controller = value;
					controller.OnSerialPortOpened += new OnGetOperationStatusHandler(CheckPortStatus);
					controller.OnWriteLog += new OnWriteMessageHandler(WriteLog);
					controller.OnWriteFlagStatus += new OnWriteFlagStatusHandler(WriteFlagStatus);
					controller.OnActivateDriverKeyHelper += new OnActivateHelperHandler(ActivateDriverKeyHelper);
					controller.OnActivateLedHelper += new OnActivateHelperHandler(ActivateLedHelper);
                    controller.OnWriteDriverKeyMessage += new OnWriteMessageHandler(ShowDriverKeyMessage);
					controller.OnConfigurationFinished += new OnGetOperationStatusHandler(EndConfiguration);
					// ValidateLedOn is read only here, when the controller is attached.
					uFlags.ShowLedValidation = controller.ValidateLedOn;
				}
			}
		}
		#endregion

		#region Constructor
		public UCDriverKey()
		{
			InitializeComponent();

			// The LED buttons start hidden; only ActivateLedHelper shows them.
			layoutControlItem_LedOk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			layoutControlItem_LedNotOk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			btnStartConfiguration.Click += (param0, param1) => { StartConfiguration(); };
			btnLedOk.Click += (param0, param1) => { ValidateLed(true); };
			btnLedNotOk.Click += (param0, param1) => { ValidateLed(false); };
		}

		#endregion

		#region Control events
		/// <summary>
		/// Checks if serial port is opened and configured
		/// </summary>
		void CheckPortStatus(bool status)
		{
			// Without a controller, the label and start button keep their designer state.
			if(controller == null) {
				return;
			}

			Action action = new Action(() =>
			{
				string port = controller.SerialPortSettings;
				// With status true and a port value of "COM3", the label reads "Port opened
				// (COM3)" in black and the start button is enabled; with false it reads "Port not
				// opened (COM3)" in red and the button is disabled.
				string text = status ? "Port opened (" + port + ")" : "Port not opened (" + port + ")";

				lblControlPort.Text = text;
				lblControlPort.ForeColor = (status) ? System.Drawing.Color.Black : System.Drawing.Color.Red;
				btnStartConfiguration.Enabled = status;
			});

			// Any exception from the invoke is discarded, so it never reaches the code that raised
			// the event.
			try {
				quaviVia.Settings.ControlExt.SafeInvoke(this, action);
			} catch {
			}
		}

		/// <summary>
		/// Start configuration process
		/// </summary>
		void StartConfiguration()
		{
			// The UI is reset before the null check, so a click with no controller clears the log
			// and flags but starts nothing, and the button stays disabled.
			btnStartConfiguration.Enabled = false;
			layoutControlItem_LedOk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			layoutControlItem_LedNotOk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			uFlags.ResetFlags();
			memoEditLog.Text = string.Empty;

			if(controller == null) {
				return;
			}

			controller.StartConfiguration();
		}

		/// <summary>
		/// End configuration process
		/// </summary>
		void EndConfiguration(bool status)
		{
			// The status argument is ignored; the button is enabled again whether the run
			// succeeded or not.
			Action action = new Action(() =>
			{
				btnStartConfiguration.Enabled = true;
			});

			try {
				quaviVia.Settings.ControlExt.SafeInvoke(this, action);
			} catch {
			}
		}

		/// <summary>
		/// Method that notify controller that led has been validated
		/// </summary>
		void ValidateLed(bool validated)
		{
			if(controller == null) {
				return;
			}

			// Both LED buttons end here, with true for flashing and false for not flashing.
			controller.ValidateLed(validated);
		}

        /// <summary>
        /// Add message to log control
        /// </summary>
        void WriteLog(string message)
		{
			Action action = new Action(() =>
			{
				// The message is appended as given with no line break added; the caret then moves
				// to the end and scrolls so the newest text is visible.
				memoEditLog.Text += message;
				memoEditLog.Select(memoEditLog.Text.Length, 0);
				memoEditLog.ScrollToCaret();
			});

			try {
				quaviVia.Settings.ControlExt.SafeInvoke(this, action);
			} catch {
			}
		}

		/// <summary>
		/// Writes any status into step's flag
		/// </summary>
		void WriteFlagStatus(ConfigurationSteps step, FlagStatus flagStatus)
		{
			Action action = new Action(() =>
			{
				uFlags.ShowFlag(step, flagStatus);
			});

			try {
				quaviVia.Settings.ControlExt.SafeInvoke(this, action);
			} catch {
			}
		}

		/// <summary>
		/// (De)activates step - Driver key
		/// </summary>
		void ActivateDriverKeyHelper(bool activate)
		{
			Action action = new Action(() =>
			{
				uFlags.ShowHideDriverKeyHelp(activate);
			});

			try {
				quaviVia.Settings.ControlExt.SafeInvoke(this, action);
			} catch {
			}
		}

        /// <summary>
        /// Shows custom message in driver key help
        /// </summary>
        void ShowDriverKeyMessage(string message)
        {
            Action action = new Action(() =>
            {
                uFlags.ShowDriverKeyHelp(message);
            });

            try
            {
                quaviVia.Settings.ControlExt.SafeInvoke(this, action);
            }
            catch
            {
            }
        }

        /// <summary>
        /// (De)activate step - Led check
        /// </summary>
        void ActivateLedHelper(bool activate)
		{
			Action action = new Action(() =>
			{
				// The layout items, the buttons and the helper panel in uFlags follow the same
				// flag, so the LED buttons can be clicked only while activate is true.
				layoutControlItem_LedOk.Visibility = (activate) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControlItem_LedNotOk.Visibility = (activate) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

				btnLedOk.Enabled = activate;
				btnLedNotOk.Enabled = activate;

				uFlags.ShowHideLedHelp(activate);
			});

			try {
				quaviVia.Settings.ControlExt.SafeInvoke(this, action);
			} catch {
			}
		}
		#endregion

		#region Disposing method
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Autogenerated methods
		/// <summary>
		/// Designer layout: start button at top left, port label at top right, log memo in the
		/// middle, flag strip fixed at 100 pixels high, and the two LED buttons in the bottom row.
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.btnLedNotOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnLedOk = new DevExpress.XtraEditors.SimpleButton();
			this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
			this.uFlags = new quabeNor.DriverKey.UCFlags();
			this.btnStartConfiguration = new DevExpress.XtraEditors.SimpleButton();
			this.lblControlPort = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_Flags = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_LedOk = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_LedNotOk = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_StartConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
			this.layoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Flags)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LedOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LedNotOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_StartConfiguration)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControlMain
			// 
			this.layoutControlMain.Controls.Add(this.btnLedNotOk);
			this.layoutControlMain.Controls.Add(this.btnLedOk);
			this.layoutControlMain.Controls.Add(this.memoEditLog);
			this.layoutControlMain.Controls.Add(this.uFlags);
			this.layoutControlMain.Controls.Add(this.btnStartConfiguration);
			this.layoutControlMain.Controls.Add(this.lblControlPort);
			this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
			this.layoutControlMain.Name = "layoutControlMain";
			this.layoutControlMain.Root = this.layoutControlGroupMain;
			this.layoutControlMain.Size = new System.Drawing.Size(873, 436);
			this.layoutControlMain.TabIndex = 0;
			this.layoutControlMain.Text = "layoutControl1";
			// 
			// btnLedNotOk
			// 
			this.btnLedNotOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLedNotOk.Appearance.Options.UseFont = true;
			this.btnLedNotOk.Location = new System.Drawing.Point(157, 398);
			this.btnLedNotOk.Name = "btnLedNotOk";
			this.btnLedNotOk.Size = new System.Drawing.Size(146, 31);
			this.btnLedNotOk.StyleController = this.layoutControlMain;
			this.btnLedNotOk.TabIndex = 24;
			this.btnLedNotOk.Text = "Led Not Flashing";
			// 
			// btnLedOk
			// 
			this.btnLedOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLedOk.Appearance.Options.UseFont = true;
			this.btnLedOk.Location = new System.Drawing.Point(7, 398);
			this.btnLedOk.Name = "btnLedOk";
			this.btnLedOk.Size = new System.Drawing.Size(146, 31);
			this.btnLedOk.StyleController = this.layoutControlMain;
			this.btnLedOk.TabIndex = 23;
			this.btnLedOk.Text = "Led Flashing";
			// 
			// memoEditLog
			// 
			this.memoEditLog.Location = new System.Drawing.Point(7, 42);
			this.memoEditLog.Name = "memoEditLog";
			this.memoEditLog.Properties.ReadOnly = true;
			this.memoEditLog.Size = new System.Drawing.Size(859, 252);
			this.memoEditLog.StyleController = this.layoutControlMain;
			this.memoEditLog.TabIndex = 22;
			// 
			// uFlags
			// 
			this.uFlags.Location = new System.Drawing.Point(7, 298);
			this.uFlags.Name = "uFlags";
			this.uFlags.Size = new System.Drawing.Size(859, 96);
			this.uFlags.TabIndex = 21;
			// 
			// btnStartConfiguration
			// 
			this.btnStartConfiguration.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnStartConfiguration.Appearance.Options.UseFont = true;
			this.btnStartConfiguration.Location = new System.Drawing.Point(7, 7);
			this.btnStartConfiguration.Name = "btnStartConfiguration";
			this.btnStartConfiguration.Size = new System.Drawing.Size(146, 31);
			this.btnStartConfiguration.StyleController = this.layoutControlMain;
			this.btnStartConfiguration.TabIndex = 19;
			this.btnStartConfiguration.Text = "Start Configuration";
			// 
			// lblControlPort
			// 
			this.lblControlPort.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblControlPort.Appearance.ForeColor = System.Drawing.Color.Green;
			this.lblControlPort.Appearance.Options.UseFont = true;
			this.lblControlPort.Appearance.Options.UseForeColor = true;
			this.lblControlPort.Location = new System.Drawing.Point(781, 7);
			this.lblControlPort.Name = "lblControlPort";
			this.lblControlPort.Size = new System.Drawing.Size(85, 16);
			this.lblControlPort.StyleController = this.layoutControlMain;
			this.lblControlPort.TabIndex = 18;
			this.lblControlPort.Text = "labelControl1";
			// 
			// layoutControlGroupMain
			// 
			this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
			this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroupMain.GroupBordersVisible = false;
			this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem_Flags,
            this.layoutControlItem3,
            this.layoutControlItem_LedOk,
            this.layoutControlItem_LedNotOk,
            this.layoutControlItem_StartConfiguration});
			this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupMain.Name = "layoutControlGroupMain";
			this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroupMain.Size = new System.Drawing.Size(873, 436);
			this.layoutControlGroupMain.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(150, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(624, 35);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.lblControlPort;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(774, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(89, 35);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem_Flags
			// 
			this.layoutControlItem_Flags.Control = this.uFlags;
			this.layoutControlItem_Flags.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem_Flags.Location = new System.Drawing.Point(0, 291);
			this.layoutControlItem_Flags.MaxSize = new System.Drawing.Size(0, 100);
			this.layoutControlItem_Flags.MinSize = new System.Drawing.Size(104, 100);
			this.layoutControlItem_Flags.Name = "layoutControlItem_Flags";
			this.layoutControlItem_Flags.Size = new System.Drawing.Size(863, 100);
			this.layoutControlItem_Flags.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_Flags.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem_Flags.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.memoEditLog;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 35);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(863, 256);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem_LedOk
			// 
			this.layoutControlItem_LedOk.Control = this.btnLedOk;
			this.layoutControlItem_LedOk.CustomizationFormText = "layoutControlItem_LedOk";
			this.layoutControlItem_LedOk.Location = new System.Drawing.Point(0, 391);
			this.layoutControlItem_LedOk.MaxSize = new System.Drawing.Size(150, 35);
			this.layoutControlItem_LedOk.MinSize = new System.Drawing.Size(150, 35);
			this.layoutControlItem_LedOk.Name = "layoutControlItem_LedOk";
			this.layoutControlItem_LedOk.Size = new System.Drawing.Size(150, 35);
			this.layoutControlItem_LedOk.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_LedOk.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem_LedOk.TextVisible = false;
			// 
			// layoutControlItem_LedNotOk
			// 
			this.layoutControlItem_LedNotOk.Control = this.btnLedNotOk;
			this.layoutControlItem_LedNotOk.CustomizationFormText = "layoutControlItem_LedNotOk";
			this.layoutControlItem_LedNotOk.Location = new System.Drawing.Point(150, 391);
			this.layoutControlItem_LedNotOk.MaxSize = new System.Drawing.Size(150, 35);
			this.layoutControlItem_LedNotOk.MinSize = new System.Drawing.Size(150, 35);
			this.layoutControlItem_LedNotOk.Name = "layoutControlItem_LedNotOk";
			this.layoutControlItem_LedNotOk.Size = new System.Drawing.Size(713, 35);
			this.layoutControlItem_LedNotOk.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_LedNotOk.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem_LedNotOk.TextVisible = false;
			// 
			// layoutControlItem_StartConfiguration
			// 
			this.layoutControlItem_StartConfiguration.Control = this.btnStartConfiguration;
			this.layoutControlItem_StartConfiguration.CustomizationFormText = "layoutControlItem_StartConfiguration";
			this.layoutControlItem_StartConfiguration.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem_StartConfiguration.MaxSize = new System.Drawing.Size(150, 35);
			this.layoutControlItem_StartConfiguration.MinSize = new System.Drawing.Size(150, 35);
			this.layoutControlItem_StartConfiguration.Name = "layoutControlItem_StartConfiguration";
			this.layoutControlItem_StartConfiguration.Size = new System.Drawing.Size(150, 35);
			this.layoutControlItem_StartConfiguration.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_StartConfiguration.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem_StartConfiguration.TextVisible = false;
			// 
			// UCDriverKey
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControlMain);
			this.Name = "UCDriverKey";
			this.Size = new System.Drawing.Size(873, 436);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
			this.layoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Flags)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LedOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LedNotOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_StartConfiguration)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Control elements
		private IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControlMain;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
		protected DevExpress.XtraEditors.LabelControl lblControlPort;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.SimpleButton btnStartConfiguration;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_StartConfiguration;
		/// <summary>
		/// The step-flag panel that ResetFlags, ShowFlag and the helper methods update.
		/// </summary>
		private UCFlags uFlags;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Flags;
		private DevExpress.XtraEditors.MemoEdit memoEditLog;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.SimpleButton btnLedNotOk;
		private DevExpress.XtraEditors.SimpleButton btnLedOk;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LedOk;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LedNotOk;
		#endregion
	}
}
