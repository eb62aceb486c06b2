namespace quaviVia.Email
{
    partial class EmailEvent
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
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup(); ;
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_To = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Cc = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Bcc = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Subject = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Body = new DevExpress.XtraEditors.MemoEdit();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblAttachment = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem_From = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_To = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Cc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Bcc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Subject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Body = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Attachment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Progress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Status = new DevExpress.XtraLayout.LayoutControlItem();
            this.hyperLinkEdit_RemoveAttachment = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem_RemoveAttachment = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl_Note1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem_Note1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl_Note2 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem_Note2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Cc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Subject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Body.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Bcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Subject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Body)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Attachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_RemoveAttachment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_RemoveAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Note1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Note2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.labelControl_Note2);
            this.layoutControlMain.Controls.Add(this.labelControl_Note1);
            this.layoutControlMain.Controls.Add(this.hyperLinkEdit_RemoveAttachment);
            this.layoutControlMain.Controls.Add(this.memoEditLog);
            this.layoutControlMain.Controls.Add(this.progressBarControl);
            this.layoutControlMain.Controls.Add(this.lblAttachment);
            this.layoutControlMain.Controls.Add(this.btnClose);
            this.layoutControlMain.Controls.Add(this.btnSend);
            this.layoutControlMain.Controls.Add(this.memoEdit_Body);
            this.layoutControlMain.Controls.Add(this.textEdit_Subject);
            this.layoutControlMain.Controls.Add(this.textEdit_Bcc);
            this.layoutControlMain.Controls.Add(this.textEdit_Cc);
            this.layoutControlMain.Controls.Add(this.textEdit_To);
            this.layoutControlMain.Controls.Add(this.lblFrom);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(725, 492);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_From,
            this.layoutControlItem_To,
            this.layoutControlItem_Cc,
            this.layoutControlItem_Bcc,
            this.layoutControlItem_Subject,
            this.layoutControlItem_Body,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem_Attachment,
            this.layoutControlItem_Progress,
            this.layoutControlItem_Status,
            this.layoutControlItem_RemoveAttachment,
            this.layoutControlItem_Note1,
            this.layoutControlItem_Note2});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(725, 492);
            this.layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(57, 7);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(34, 13);
            this.lblFrom.StyleController = this.layoutControlMain;
            this.lblFrom.TabIndex = 6;
            this.lblFrom.Text = "lblFrom";
            // 
            // textEdit_To
            // 
            this.textEdit_To.Location = new System.Drawing.Point(57, 24);
            this.textEdit_To.Name = "textEdit_To";
            this.textEdit_To.Size = new System.Drawing.Size(661, 20);
            this.textEdit_To.StyleController = this.layoutControlMain;
            this.textEdit_To.TabIndex = 7;
            // 
            // textEdit_Cc
            // 
            this.textEdit_Cc.Location = new System.Drawing.Point(57, 48);
            this.textEdit_Cc.Name = "textEdit_Cc";
            this.textEdit_Cc.Size = new System.Drawing.Size(661, 20);
            this.textEdit_Cc.StyleController = this.layoutControlMain;
            this.textEdit_Cc.TabIndex = 8;
            // 
            // textEdit_Bcc
            // 
            this.textEdit_Bcc.Location = new System.Drawing.Point(57, 72);
            this.textEdit_Bcc.Name = "textEdit_Bcc";
            this.textEdit_Bcc.Size = new System.Drawing.Size(661, 20);
            this.textEdit_Bcc.StyleController = this.layoutControlMain;
            this.textEdit_Bcc.TabIndex = 9;
            // 
            // textEdit_Subject
            // 
            this.textEdit_Subject.Location = new System.Drawing.Point(57, 96);
            this.textEdit_Subject.Name = "textEdit_Subject";
            this.textEdit_Subject.Size = new System.Drawing.Size(661, 20);
            this.textEdit_Subject.StyleController = this.layoutControlMain;
            this.textEdit_Subject.TabIndex = 10;
            // 
            // memoEdit_Body
            // 
            this.memoEdit_Body.Location = new System.Drawing.Point(7, 157);
            this.memoEdit_Body.Name = "memoEdit_Body";
            this.memoEdit_Body.Size = new System.Drawing.Size(711, 165);
            this.memoEdit_Body.StyleController = this.layoutControlMain;
            this.memoEdit_Body.TabIndex = 13;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(7, 463);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(146, 22);
            this.btnSend.StyleController = this.layoutControlMain;
            this.btnSend.TabIndex = 14;
            this.btnSend.Text = "Create Avi and Send Email";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(157, 463);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(146, 22);
            this.btnClose.StyleController = this.layoutControlMain;
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblAttachment
            // 
            this.lblAttachment.Location = new System.Drawing.Point(21, 120);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(63, 16);
            this.lblAttachment.StyleController = this.layoutControlMain;
            this.lblAttachment.TabIndex = 16;
            this.lblAttachment.Text = "labelControl1";
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(57, 326);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.ShowTitle = true;
            this.progressBarControl.Size = new System.Drawing.Size(661, 26);
            this.progressBarControl.StyleController = this.layoutControlMain;
            this.progressBarControl.TabIndex = 16;
            // 
            // memoEditLog
            // 
            this.memoEditLog.Location = new System.Drawing.Point(7, 372);
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.Size = new System.Drawing.Size(711, 70);
            this.memoEditLog.StyleController = this.layoutControlMain;
            this.memoEditLog.TabIndex = 17;
            // 
            // layoutControlItem_From
            // 
            this.layoutControlItem_From.Control = this.lblFrom;
            this.layoutControlItem_From.CustomizationFormText = "From:";
            this.layoutControlItem_From.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_From.Name = "layoutControlItem_From";
            this.layoutControlItem_From.Size = new System.Drawing.Size(715, 17);
            this.layoutControlItem_From.Text = "From:";
            this.layoutControlItem_From.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem_To
            // 
            this.layoutControlItem_To.Control = this.textEdit_To;
            this.layoutControlItem_To.CustomizationFormText = "To:";
            this.layoutControlItem_To.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem_To.Name = "layoutControlItem_To";
            this.layoutControlItem_To.Size = new System.Drawing.Size(715, 24);
            this.layoutControlItem_To.Text = "To:";
            this.layoutControlItem_To.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem_Cc
            // 
            this.layoutControlItem_Cc.Control = this.textEdit_Cc;
            this.layoutControlItem_Cc.CustomizationFormText = "CC:";
            this.layoutControlItem_Cc.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem_Cc.Name = "layoutControlItem_Cc";
            this.layoutControlItem_Cc.Size = new System.Drawing.Size(715, 24);
            this.layoutControlItem_Cc.Text = "CC:";
            this.layoutControlItem_Cc.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem_Bcc
            // 
            this.layoutControlItem_Bcc.Control = this.textEdit_Bcc;
            this.layoutControlItem_Bcc.CustomizationFormText = "BCC:";
            this.layoutControlItem_Bcc.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem_Bcc.Name = "layoutControlItem_Bcc";
            this.layoutControlItem_Bcc.Size = new System.Drawing.Size(715, 24);
            this.layoutControlItem_Bcc.Text = "BCC:";
            this.layoutControlItem_Bcc.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem_Subject
            // 
            this.layoutControlItem_Subject.Control = this.textEdit_Subject;
            this.layoutControlItem_Subject.CustomizationFormText = "Subject:";
            this.layoutControlItem_Subject.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem_Subject.Name = "layoutControlItem_Subject";
            this.layoutControlItem_Subject.Size = new System.Drawing.Size(715, 24);
            this.layoutControlItem_Subject.Text = "Subject:";
            this.layoutControlItem_Subject.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem_Body
            // 
            this.layoutControlItem_Body.Control = this.memoEdit_Body;
            this.layoutControlItem_Body.CustomizationFormText = "Body:";
            this.layoutControlItem_Body.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem_Body.Name = "layoutControlItem_Body";
            this.layoutControlItem_Body.Size = new System.Drawing.Size(715, 185);
            this.layoutControlItem_Body.Text = "Message:";
            this.layoutControlItem_Body.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_Body.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnSend;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 456);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnClose;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(150, 456);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(565, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem_Attachment
            // 
            this.layoutControlItem_Attachment.Control = this.lblAttachment;
            this.layoutControlItem_Attachment.CustomizationFormText = " ";
            this.layoutControlItem_Attachment.Image = global::quaviVia.Properties.Resources.attach;
            this.layoutControlItem_Attachment.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem_Attachment.Name = "layoutControlItem_Attachment";
            this.layoutControlItem_Attachment.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlItem_Attachment.Size = new System.Drawing.Size(81, 21);
            this.layoutControlItem_Attachment.Text = " ";
            this.layoutControlItem_Attachment.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Attachment.TextSize = new System.Drawing.Size(16, 16);
            this.layoutControlItem_Attachment.TextToControlDistance = 0;
            // 
            // layoutControlItem_Progress
            // 
            this.layoutControlItem_Progress.Control = this.progressBarControl;
            this.layoutControlItem_Progress.CustomizationFormText = "Progress";
            this.layoutControlItem_Progress.Location = new System.Drawing.Point(0, 319);
            this.layoutControlItem_Progress.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem_Progress.MinSize = new System.Drawing.Size(100, 30);
            this.layoutControlItem_Progress.Name = "layoutControlItem_Progress";
            this.layoutControlItem_Progress.Size = new System.Drawing.Size(715, 30);
            this.layoutControlItem_Progress.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Progress.Text = "Progress";
            this.layoutControlItem_Progress.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem_Status
            // 
            this.layoutControlItem_Status.Control = this.memoEditLog;
            this.layoutControlItem_Status.CustomizationFormText = "Status";
            this.layoutControlItem_Status.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem_Status.Name = "layoutControlItem_Status";
            this.layoutControlItem_Status.Size = new System.Drawing.Size(715, 90);
            this.layoutControlItem_Status.Text = "Status";
            this.layoutControlItem_Status.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_Status.TextSize = new System.Drawing.Size(46, 13);
            // 
            // hyperLinkEdit_RemoveAttachment
            // 
            this.hyperLinkEdit_RemoveAttachment.EditValue = "Remove";
            this.hyperLinkEdit_RemoveAttachment.Location = new System.Drawing.Point(88, 119);
            this.hyperLinkEdit_RemoveAttachment.Name = "hyperLinkEdit_RemoveAttachment";
            this.hyperLinkEdit_RemoveAttachment.Properties.AllowFocused = false;
            this.hyperLinkEdit_RemoveAttachment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit_RemoveAttachment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hyperLinkEdit_RemoveAttachment.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit_RemoveAttachment.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEdit_RemoveAttachment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit_RemoveAttachment.Size = new System.Drawing.Size(630, 18);
            this.hyperLinkEdit_RemoveAttachment.StyleController = this.layoutControlMain;
            this.hyperLinkEdit_RemoveAttachment.TabIndex = 18;
            // 
            // layoutControlItem_RemoveAttachment
            // 
            this.layoutControlItem_RemoveAttachment.Control = this.hyperLinkEdit_RemoveAttachment;
            this.layoutControlItem_RemoveAttachment.CustomizationFormText = "layoutControlItem_RemoveAttachment";
            this.layoutControlItem_RemoveAttachment.Location = new System.Drawing.Point(81, 113);
            this.layoutControlItem_RemoveAttachment.Name = "layoutControlItem_RemoveAttachment";
            this.layoutControlItem_RemoveAttachment.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 2);
            this.layoutControlItem_RemoveAttachment.Size = new System.Drawing.Size(634, 21);
            this.layoutControlItem_RemoveAttachment.Text = "layoutControlItem_RemoveAttachment";
            this.layoutControlItem_RemoveAttachment.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_RemoveAttachment.TextToControlDistance = 0;
            this.layoutControlItem_RemoveAttachment.TextVisible = false;
            // 
            // labelControl_Note1
            // 
            this.labelControl_Note1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Note1.Appearance.Options.UseFont = true;
            this.labelControl_Note1.Location = new System.Drawing.Point(7, 446);
            this.labelControl_Note1.Name = "labelControl_Note1";
            this.labelControl_Note1.Size = new System.Drawing.Size(29, 13);
            this.labelControl_Note1.StyleController = this.layoutControlMain;
            this.labelControl_Note1.TabIndex = 26;
            this.labelControl_Note1.Text = "Note:";
            // 
            // layoutControlItem_Note1
            // 
            this.layoutControlItem_Note1.Control = this.labelControl_Note1;
            this.layoutControlItem_Note1.CustomizationFormText = "layoutControlItem_Note1";
            this.layoutControlItem_Note1.Location = new System.Drawing.Point(0, 439);
            this.layoutControlItem_Note1.Name = "layoutControlItem_Note1";
            this.layoutControlItem_Note1.Size = new System.Drawing.Size(33, 17);
            this.layoutControlItem_Note1.Text = "layoutControlItem_Note1";
            this.layoutControlItem_Note1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Note1.TextToControlDistance = 0;
            this.layoutControlItem_Note1.TextVisible = false;
            // 
            // labelControl_Note2
            // 
            this.labelControl_Note2.Location = new System.Drawing.Point(40, 446);
            this.labelControl_Note2.Name = "labelControl_Note2";
            this.labelControl_Note2.Size = new System.Drawing.Size(319, 13);
            this.labelControl_Note2.StyleController = this.layoutControlMain;
            this.labelControl_Note2.TabIndex = 25;
            this.labelControl_Note2.Text = "The application will automatically convert the event into an avi file.";
            // 
            // layoutControlItem_Note2
            // 
            this.layoutControlItem_Note2.Control = this.labelControl_Note2;
            this.layoutControlItem_Note2.CustomizationFormText = "layoutControlItem_Note2";
            this.layoutControlItem_Note2.Location = new System.Drawing.Point(33, 439);
            this.layoutControlItem_Note2.Name = "layoutControlItem_Note2";
            this.layoutControlItem_Note2.Size = new System.Drawing.Size(682, 17);
            this.layoutControlItem_Note2.Text = "layoutControlItem_Note2";
            this.layoutControlItem_Note2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Note2.TextToControlDistance = 0;
            this.layoutControlItem_Note2.TextVisible = false;
            // 
            // EmailEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "EmailEvent";
            this.Size = new System.Drawing.Size(725, 492);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Cc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Subject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Body.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Bcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Subject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Body)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Attachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_RemoveAttachment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_RemoveAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Note1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Note2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.TextEdit textEdit_Cc;
        private DevExpress.XtraEditors.TextEdit textEdit_To;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_From;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_To;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cc;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Body;
        private DevExpress.XtraEditors.TextEdit textEdit_Subject;
        private DevExpress.XtraEditors.TextEdit textEdit_Bcc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Bcc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Subject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Body;
        private DevExpress.XtraEditors.MemoEdit memoEditLog;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.LabelControl lblAttachment;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Attachment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Progress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Status;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit_RemoveAttachment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_RemoveAttachment;
        private DevExpress.XtraEditors.LabelControl labelControl_Note2;
        private DevExpress.XtraEditors.LabelControl labelControl_Note1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Note1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Note2;
    }
}
