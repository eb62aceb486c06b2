/*
 * Shows a transfer log read-only in its own window; set TransferLog before showing, since OnShown
 * then scrolls to the end of the text.
 */
using System;
using System.Windows.Forms;

namespace quabeNor.EventTest
{
    public partial class FormTransferLogs : DevExpress.XtraEditors.XtraForm
    {
        public FormTransferLogs()
        {
            InitializeComponent();

            btnClose.Click += (s, e) => { this.Close(); };
        }

        public String TransferLog
        {
            set { memoEdit_Log.Text = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ScrollToCaret();
        }

        private void ScrollToCaret()
        {
            // An empty selection at the text's length puts the caret after the last character.
            this.memoEdit_Log.Select(this.memoEdit_Log.Text.Length, 0);
            this.memoEdit_Log.ScrollToCaret();
        }
    }
}
