using System;
using System.Windows.Forms;

namespace quabeNor.EventTest
{
    public partial class UCTransferLogs : DevExpress.XtraEditors.XtraUserControl
    {
        public UCTransferLogs()
        {
            InitializeComponent();     
        }

        /// <summary>
        /// Write-only. Each set replaces the whole memo text.
        /// </summary>
        public String TransferLog
        {
            set { memoEdit_Log.Text = value; }
        }
    }
}
