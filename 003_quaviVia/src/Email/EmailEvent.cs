/*
 * Hosts a form for emailing an event file: recipients, subject and body are typed in, and an
 * EmailEventController does the sending, optionally compressing the event to an avi first. SMTP
 * and sender settings are held in static fields set through write-only properties. They are copied
 * into the controller only in OnLoad, so they must be set before the control loads. Send validates
 * the recipients, shows progress and status, disables buttons and hands off to the controller. The
 * controller's progress, compression, completion and error events come back through SafeInvoke to
 * update the form. CanClose decides whether the host may close the control.
 */
using System;
using System.Windows.Forms;
using quaviVia.Settings;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using System.Linq;
using jalbeNex.Class;
using quaviVia.Extract.Events;

namespace quaviVia.Email
{
    public partial class EmailEvent : DevExpress.XtraEditors.XtraUserControl
    {
        #region Event

        /// <summary>
        /// Raised by the Close button and again when the controller reports the email sent; the
        /// control never closes itself.
        /// </summary>
        public event EventHandler OnCloseRequest = null;

        #endregion

        #region Properties
        /// <summary>
        /// These fields are static, so every EmailEvent instance shares the last values set through
        /// any instance.
        /// </summary>
        private static string _displayName = string.Empty;
        static private string _emailFrom = string.Empty;
        static private string _emailUserName = string.Empty;
        static private string _emailPassword = string.Empty;
        static private string _smtpServer = string.Empty;
        static private int _smtpPort;
        static private bool _enableSSL = false;

        private EmailEventController controller;

        /// <summary>
        /// True only when the sender address has at least one non-whitespace character.
        /// </summary>
        public static bool hasEmailData { get { return (_emailFrom.Trim() != string.Empty); } }

        /// <summary>
        /// Hands the path to the controller and then reads AttachmentName and ApplyCompression
        /// back, so those results depend on the controller deriving them from the path. An empty
        /// attachment name hides both the attachment row and the Remove link. Progress and status
        /// rows are hidden on every assignment.
        /// </summary>
        public string eventPath
        {
            set
            {
                this.controller.EventPath = value;

                lblAttachment.Text = this.controller.AttachmentName;
                layoutControlItem_Attachment.Visibility = (lblAttachment.Text != string.Empty ? LayoutVisibility.Always : LayoutVisibility.Never);
                layoutControlItem_RemoveAttachment.Visibility = layoutControlItem_Attachment.Visibility;
                layoutControlItem_Note1.Visibility = (this.controller.ApplyCompression ? LayoutVisibility.Always : LayoutVisibility.Never);
                layoutControlItem_Note2.Visibility = layoutControlItem_Note1.Visibility;
                layoutControlItem_Progress.Visibility = LayoutVisibility.Never;
                layoutControlItem_Status.Visibility = layoutControlItem_Progress.Visibility;
                // The caption tells the user whether sending will first build an avi from the
                // event.
                btnSend.Text = (this.controller.ApplyCompression ? "Create Avi and Send Email" :"Send Email"); 
            }
        }

        public bool enableSound
        {
            set
            {
                this.controller.EnableSound = value;
            }
        }

        public bool showInsideMovie
        {
            set
            {
                this.controller.ShowInsideMovie = value;
            }
        }

        /// <summary>
        /// An empty value leaves the current subject unchanged; "42" gives the subject "Event ID -
        /// 42".
        /// </summary>
        public string brivedorID
        {
            set
            {
                if (value != string.Empty)
                {
                    this.textEdit_Subject.Text = "Event ID - " + value;
                }
            }
        }

        /// <summary>
        /// These setters only store into the static fields; nothing reaches the controller until
        /// OnLoad copies them.
        /// </summary>
        public string displayName
        {
            set
            {
                _displayName = value;
            }
        }

        public string emailFrom
        {
            set
            {
                _emailFrom = value;
            }
        }

        public string emailUserName
        {
            set
            {
                _emailUserName = value;
            }
        }

        public string emailPassword
        {
            set
            {
                _emailPassword = value;
            }
        }

        public string smtpServer
        {
            set
            {
                _smtpServer = value;
            }
        }

        public int smtpPort
        {
            set
            {
                _smtpPort = value;
            }
        }

        public bool enableSSL
        {
            set
            {
                _enableSSL = value;
            }
        }
        #endregion

        public EmailEvent()
        {
            InitializeComponent();

            this.controller = new EmailEventController();
            // Handlers are attached once, here, so every controller notification drives the UI
            // below.
            this.controller.OnProgression += new EventHandler<ExtractorEventArgs>(WriteProgress);
            this.controller.OnCompressionFinished += new EventHandler(CompressionFinished);
            this.controller.OnSendEmailFinished += new EventHandler(EmailCompleted);
            this.controller.OnError += new EventHandler(Error);

            this.hyperLinkEdit_RemoveAttachment.ForeColor = Colors.GetHexaColor("333333");
            // Clicking Remove assigns an empty path, which reruns the eventPath setter and hides
            // the attachment rows.
            this.hyperLinkEdit_RemoveAttachment.OpenLink += new OpenLinkEventHandler(delegate(object param0, OpenLinkEventArgs param1)
            {
                this.eventPath = string.Empty;
            });

            this.layoutControlItem_Progress.Visibility = LayoutVisibility.Never;
            this.layoutControlItem_Status.Visibility = LayoutVisibility.Never;
        }

        #region Methods

        /// <summary>
        /// Settings assigned after this point don't reach this instance's controller, only
        /// instances loaded later.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.controller.displayName = _displayName;
            this.controller.emailFrom = _emailFrom;
            this.controller.emailUserName = _emailUserName;
            this.controller.emailPassword = _emailPassword;
            this.controller.smtpServer = _smtpServer;
            this.controller.smtpPort = _smtpPort;
            this.controller.enableSSL = _enableSSL;


            this.lblFrom.Text = _emailFrom;
        }

        /// <summary>
        /// Returns true only when idle. During compression it refuses outright. During sending it
        /// asks; on Yes it cancels and re-enables the buttons but still returns false, so the host
        /// must call again to close. On true the controller has been disposed and the control
        /// should not send again.
        /// </summary>
        public bool CanClose()
        {
            if (this.controller.ApplyingCompression)
            {
                MessageBox.Show("Not now !");
                return false;
            }

            if (this.controller.SendingEmail)
            {
                System.Windows.Forms.DialogResult dlgResult = MessageBox.Show("Do you want to cancel the e-mail ?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.No)
                {
                    return false;
                }

                // Cancel the operation
                this.controller.CancelEmail();
                EnableControls();

                return false;
            }

            this.controller.Dispose();

            return true;
        }

        #endregion

        #region Events

        /// <summary>
        /// e.progress becomes the bar position. A non-empty status is appended as its own line, and
        /// the caret is moved to the end so the log scrolls to the newest entry.
        /// </summary>
        private void WriteProgress(object sender, ExtractorEventArgs e)
        {
            Action updateControl = delegate() {
                this.progressBarControl.Position = e.progress;
                if(e.status != string.Empty)
                {
                    this.memoEditLog.Text = this.memoEditLog.Text + e.status + Environment.NewLine;
                    this.memoEditLog.Select(this.memoEditLog.Text.Length, 0);
                    this.memoEditLog.ScrollToCaret();
                }
            };

            this.SafeInvoke(updateControl, true);
        }

        /// <summary>
        /// Re-enables Close, which DisableControls turned off for the compression phase; Send stays
        /// disabled because the email step follows.
        /// </summary>
        private void CompressionFinished(object sender, EventArgs e)
        {
            Action updateControl = delegate()
            {
                this.layoutControlItem_Progress.Visibility = LayoutVisibility.Never;
                this.memoEditLog.Text= string.Empty;
                this.btnClose.Enabled = true;
            };

            this.SafeInvoke(updateControl, true);
        }

        /// <summary>
        /// Completion is turned into a close request so the host can dismiss the control.
        /// </summary>
        private void EmailCompleted(object sender, EventArgs e)
        {
            Action updateControl = delegate() { 
                if(OnCloseRequest != null)
                    OnCloseRequest(this, new EventArgs());
            };

            this.SafeInvoke(updateControl, true);
        }

        /// <summary>
        /// Restores all buttons so the user can retry; EnableControls does its own SafeInvoke.
        /// </summary>
        private void Error(object sender, EventArgs e)
        {
            EnableControls();
        }

        /// <summary>
        /// Progress is shown only when compression will run, and only then is Close disabled,
        /// matching CanClose refusing during compression.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
                return;

            this.layoutControlItem_Progress.Visibility = (this.controller.ApplyCompression ? LayoutVisibility.Always: LayoutVisibility.Never);
            this.layoutControlItem_Status.Visibility = LayoutVisibility.Always;
            this.memoEditLog.Text = string.Empty;
            this.progressBarControl.Position = 0;

            DisableControls(this.controller.ApplyCompression);

            // Recipient boxes are trimmed, while subject and body are sent exactly as typed.
            this.controller.SendEmail(this.textEdit_To.Text.Trim(), this.textEdit_Cc.Text.Trim(), this.textEdit_Bcc.Text.Trim(),
                                     this.textEdit_Subject.Text, this.memoEdit_Body.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (this.OnCloseRequest != null)
                this.OnCloseRequest(this, new EventArgs());
        }

        #endregion

        #region Misc Methods

        /// <summary>
        /// Passes when any one of To, Cc or Bcc is non-blank; the address format isn't checked
        /// here.
        /// </summary>
        private bool ValidateForm()
        {
            // One of the To, Cc or Bcc
            if ((this.textEdit_To.Text.Trim() == string.Empty) && (this.textEdit_Cc.Text.Trim() == string.Empty) &&
                (this.textEdit_Bcc.Text.Trim() == string.Empty))
            {
                MessageBox.Show("There must be at least one email in the To, CC or BCC box !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// disableClose true also locks Close; Send and the Remove link are always locked.
        /// </summary>
        private void DisableControls(bool disableClose)
        {
            Action updateControl = delegate()
            {
                this.btnSend.Enabled = false;
                this.btnClose.Enabled = !disableClose;
                this.hyperLinkEdit_RemoveAttachment.Enabled = false;
            };
            this.SafeInvoke(updateControl, true);
        }

        private void EnableControls()
        {
            Action updateControl = delegate()
            {
                this.btnSend.Enabled = true;
                this.btnClose.Enabled = true;
                this.hyperLinkEdit_RemoveAttachment.Enabled = true;
            };
            this.SafeInvoke(updateControl, true);
        }

        #endregion
    }
}
