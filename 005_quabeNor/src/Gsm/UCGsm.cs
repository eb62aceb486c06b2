/*
 * A WinForms user control that lets an operator start a GSM module configuration, follow its log
 * and per-step flags, and print a label. A MainController is attached once through SetController,
 * which subscribes five handlers to its events. The controller pushes detection status, log text,
 * flag states, the end of a run and permission to print back through those handlers. Each handler
 * marshals its UI change onto the control's thread with ControlExt.SafeInvoke. The print button is
 * hidden at construction and at the start and end of each run, and is shown only when the
 * controller allows printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using quaviVia.Settings;
using quabeNor.Gsm;

namespace quabeNor.Gsm
{
    internal class UCGsm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Private Properties
        /// <summary>
        /// Null until SetController assigns it. StartConfiguration, PrintLabel and
        /// SerialDetectionStatus return early while it is null.
        /// </summary>
        private MainController controller;
        private IContainer components;
        #endregion

        #region Controls
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.SimpleButton btnStartConfiguration;
        private DevExpress.XtraEditors.MemoEdit memoEditLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_StartConfiguration;
        protected DevExpress.XtraEditors.LabelControl lblControlPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Print;
        private UCGsmFlags uFlags;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Flags;
        #endregion

        #region Public Methods
        #region Set MainController
        /// <summary>
        /// Write-only. Only an assignment made while controller is still null takes effect, so the
        /// handlers are subscribed once and later assignments are ignored.
        /// </summary>
        public MainController SetController
        {
            set
            {
                if (controller == null)
                {
                    controller = value;

                    controller.OnSerialDetectionStatus += SerialDetectionStatus;
                    controller.OnWriteLog += WriteLog;
                    controller.OnWriteFlagStatus += WriteFlagStatus;
                    controller.OnConfigurationFinished += EndConfiguration;
                    controller.OnAllowPrintLabel += AllowPrintLabel;
                }
            }
        }
        #endregion
        #endregion

        #region Constructors
        public UCGsm()
        {
            InitializeComponent();

            SerialDetectionStatus(this, new SerialDetectionArgs());

            // The print item starts hidden. AllowPrintLabel is the only code path that makes it
            // visible.
            layoutControlItem_Print.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            btnStartConfiguration.Click += (param0, param1) => { StartConfiguration(); };
            btnPrint.Click += (param0, param1) => { PrintLabel(); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods
        #region Serial Detection Status
        /// <summary>
        /// Detection updates are ignored while a configuration is running, so the start button
        /// stays disabled and the label keeps its text until the run ends. The button is enabled
        /// only when a module is detected and the refresh has finished. For example, detected with
        /// refresh unfinished shows "Scanning Ports..." in black with the button disabled.
        /// </summary>
        private void SerialDetectionStatus(object sender, SerialDetectionArgs e)
        {
            if (controller == null)
            {
                return;
            }

            if (controller.ConfigurationStarted)
            {
                return;
            }

            Action action = () =>
            {
                if (e.detected)
                {
                    if (e.refreshFinished)
                    {
                        btnStartConfiguration.Enabled = true;
                        lblControlPort.Text = "GSM Module Detected (" + e.portName + ")";
                        lblControlPort.ForeColor = Color.Green;
                    }
                    else
                    {
                        btnStartConfiguration.Enabled = false;
                        lblControlPort.Text = "Scanning Ports...";
                        lblControlPort.ForeColor = Color.Black;
                    }
                }
                else
                {
                    btnStartConfiguration.Enabled = false;
                    lblControlPort.Text = "GSM Module not present";
                    lblControlPort.ForeColor = Color.Red;
                }
            };

            // The event may be raised off the UI thread, so the label and button changes are run
            // through SafeInvoke.
            ControlExt.SafeInvoke(this, action, true);
        }
        #endregion

        #region Configuration
        /// <summary>
        /// Disabling the button first blocks a second start until EndConfiguration enables it
        /// again. The log, print item and flags are cleared before the controller starts, so
        /// nothing from the previous run remains.
        /// </summary>
        private void StartConfiguration()
        {
            if (controller == null)
            {
                return;
            }

            btnStartConfiguration.Enabled = false;
            memoEditLog.Text = string.Empty;
            layoutControlItem_Print.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            uFlags.ResetFlags();
            controller.StartConfiguration();
        }
        #endregion

        #region Print
        private void PrintLabel()
        {
            if (controller == null)
            {
                return;
            }

            controller.PrintLabel();
        }
        #endregion

        #region Write Log, Enable/Disable Button
        /// <summary>
        /// The message is appended as given, with no line break added, so the sender supplies its
        /// own breaks. The caret is moved to the end and scrolled into view so the newest text
        /// stays visible.
        /// </summary>
        private void WriteLog(string message)
        {
            Action action = () =>
            {
                memoEditLog.Text += message;

                memoEditLog.Select(memoEditLog.Text.Length, 0);
                memoEditLog.ScrollToCaret();
            };

            // Any exception from the invoke is swallowed, so a failed UI update does not propagate
            // back to the code that raised the event.
            try
            {
                ControlExt.SafeInvoke(this, action, true);
            }
            catch
            {
                return;
            }
        }
        #endregion

        #region Flag
        /// <summary>
        /// Forwards the step and its status to the flag panel on the UI thread, with exceptions
        /// swallowed as in WriteLog.
        /// </summary>
        private void WriteFlagStatus(ConfigurationSteps step, FlagStatus flagStatus)
        {
            Action action = () =>
            {
                uFlags.ShowFlag(step, flagStatus);
            };

            try
            {
                ControlExt.SafeInvoke(this, action, true);
            }
            catch
            {
                return;
            }
        }
        #endregion

        #region End Configuration
        /// <summary>
        /// Runs when the controller reports the end of a run. It re-enables the start button and
        /// hides the print item again.
        /// </summary>
        private void EndConfiguration(bool status)
        {
            Action action = () =>
            {
                btnStartConfiguration.Enabled = true;
                layoutControlItem_Print.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            };

            try
            {
                ControlExt.SafeInvoke(this, action, true);
            }
            catch
            {
                return;
            }
        }
        #endregion

        #region Allow Print
        /// <summary>
        /// Makes the print button reachable after the controller permits printing; the next start
        /// or end of a run hides it again.
        /// </summary>
        private void AllowPrintLabel()
        {
            Action action = () =>
            {
                layoutControlItem_Print.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            };

            try
            {
                ControlExt.SafeInvoke(this, action, true);
            }
            catch
            {
                return;
            }
        }
        #endregion
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The top row holds the start button at x 0–150, the print button at 150–300, then empty
        /// space, with the port label at the right edge. The log memo fills the middle, and the
        /// flag panel sits below it with its height fixed at 100.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            lblControlPort = new DevExpress.XtraEditors.LabelControl();
            btnStartConfiguration = new DevExpress.XtraEditors.SimpleButton();
            memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem_StartConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem_Print = new DevExpress.XtraLayout.LayoutControlItem();
            uFlags = new UCGsmFlags();
            layoutControlItem_Flags = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)layoutControlMain).BeginInit();
            layoutControlMain.SuspendLayout();
            ((ISupportInitialize)memoEditLog.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroupMain).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem_StartConfiguration).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem_Print).BeginInit();
            ((ISupportInitialize)layoutControlItem_Flags).BeginInit();
            SuspendLayout();
            //
            // layoutControlMain
            //
            layoutControlMain.Controls.Add(uFlags);
            layoutControlMain.Controls.Add(btnPrint);
            layoutControlMain.Controls.Add(lblControlPort);
            layoutControlMain.Controls.Add(btnStartConfiguration);
            layoutControlMain.Controls.Add(memoEditLog);
            layoutControlMain.Dock = DockStyle.Fill;
            layoutControlMain.Location = new Point(0, 0);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.Root = layoutControlGroupMain;
            layoutControlMain.Size = new Size(917, 563);
            layoutControlMain.TabIndex = 0;
            layoutControlMain.Text = "layoutControl1";
            //
            // btnPrint
            //
            btnPrint.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPrint.Appearance.Options.UseFont = true;
            btnPrint.Location = new Point(157, 7);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(146, 31);
            btnPrint.StyleController = layoutControlMain;
            btnPrint.TabIndex = 26;
            btnPrint.Text = "Print Label";
            //
            // lblControlPort
            //
            lblControlPort.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblControlPort.Location = new Point(825, 7);
            lblControlPort.Name = "lblControlPort";
            lblControlPort.Size = new Size(85, 16);
            lblControlPort.StyleController = layoutControlMain;
            lblControlPort.TabIndex = 25;
            lblControlPort.Text = "labelControl1";
            //
            // btnStartConfiguration
            //
            btnStartConfiguration.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnStartConfiguration.Appearance.Options.UseFont = true;
            btnStartConfiguration.Location = new Point(7, 7);
            btnStartConfiguration.Name = "btnStartConfiguration";
            btnStartConfiguration.Size = new Size(146, 31);
            btnStartConfiguration.StyleController = layoutControlMain;
            btnStartConfiguration.TabIndex = 24;
            btnStartConfiguration.Text = "Start Configuration";
            //
            // memoEditLog
            //
            memoEditLog.Location = new Point(7, 42);
            memoEditLog.Name = "memoEditLog";
            memoEditLog.Properties.ReadOnly = true;
            memoEditLog.Size = new Size(903, 414);
            memoEditLog.StyleController = layoutControlMain;
            memoEditLog.TabIndex = 23;
            //
            // layoutControlGroupMain
            //
            layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupMain.GroupBordersVisible = false;
            layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem_StartConfiguration,
                layoutControlItem2,
                emptySpaceItem1,
                layoutControlItem_Print,
                layoutControlItem_Flags});
            layoutControlGroupMain.Location = new Point(0, 0);
            layoutControlGroupMain.Name = "layoutControlGroupMain";
            layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroupMain.Size = new Size(917, 563);
            layoutControlGroupMain.TextVisible = false;
            //
            // layoutControlItem1
            //
            layoutControlItem1.Control = memoEditLog;
            layoutControlItem1.Location = new Point(0, 35);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(907, 418);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            //
            // layoutControlItem_StartConfiguration
            //
            layoutControlItem_StartConfiguration.Control = btnStartConfiguration;
            layoutControlItem_StartConfiguration.Location = new Point(0, 0);
            layoutControlItem_StartConfiguration.MaxSize = new Size(150, 35);
            layoutControlItem_StartConfiguration.MinSize = new Size(150, 35);
            layoutControlItem_StartConfiguration.Name = "layoutControlItem_StartConfiguration";
            layoutControlItem_StartConfiguration.Size = new Size(150, 35);
            layoutControlItem_StartConfiguration.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem_StartConfiguration.TextSize = new Size(0, 0);
            layoutControlItem_StartConfiguration.TextVisible = false;
            //
            // layoutControlItem2
            //
            layoutControlItem2.Control = lblControlPort;
            layoutControlItem2.Location = new Point(818, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(89, 35);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            //
            // emptySpaceItem1
            //
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(300, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(518, 35);
            emptySpaceItem1.TextSize = new Size(0, 0);
            //
            // layoutControlItem_Print
            //
            layoutControlItem_Print.Control = btnPrint;
            layoutControlItem_Print.Location = new Point(150, 0);
            layoutControlItem_Print.MaxSize = new Size(150, 35);
            layoutControlItem_Print.MinSize = new Size(150, 35);
            layoutControlItem_Print.Name = "layoutControlItem_Print";
            layoutControlItem_Print.Size = new Size(150, 35);
            layoutControlItem_Print.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem_Print.TextSize = new Size(0, 0);
            layoutControlItem_Print.TextVisible = false;
            //
            // uFlags
            //
            uFlags.Location = new Point(7, 460);
            uFlags.Name = "uFlags";
            uFlags.Size = new Size(903, 96);
            uFlags.TabIndex = 27;
            //
            // layoutControlItem_Flags
            //
            layoutControlItem_Flags.Control = uFlags;
            layoutControlItem_Flags.Location = new Point(0, 453);
            layoutControlItem_Flags.MaxSize = new Size(0, 100);
            layoutControlItem_Flags.MinSize = new Size(334, 100);
            layoutControlItem_Flags.Name = "layoutControlItem_Flags";
            layoutControlItem_Flags.Size = new Size(907, 100);
            layoutControlItem_Flags.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem_Flags.TextSize = new Size(0, 0);
            layoutControlItem_Flags.TextVisible = false;
            //
            // UCGsm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControlMain);
            Name = "UCGsm";
            Size = new Size(917, 563);
            ((ISupportInitialize)layoutControlMain).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)memoEditLog.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroupMain).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem_StartConfiguration).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem_Print).EndInit();
            ((ISupportInitialize)layoutControlItem_Flags).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
