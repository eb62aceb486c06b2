namespace quabeNor.EventTest
{
    partial class UCTransferLogs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.memoEdit_Log = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Log.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit_Log
            // 
            this.memoEdit_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Log.Location = new System.Drawing.Point(0, 0);
            this.memoEdit_Log.Name = "memoEdit_Log";
            this.memoEdit_Log.Properties.ReadOnly = true;
            this.memoEdit_Log.Size = new System.Drawing.Size(432, 411);
            this.memoEdit_Log.TabIndex = 6;
            // 
            // UCTransferLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoEdit_Log);
            this.Name = "UCTransferLogs";
            this.Size = new System.Drawing.Size(432, 411);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Log.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoEdit_Log;
    }
}
