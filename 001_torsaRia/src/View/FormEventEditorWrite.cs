using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.EventEditor;
using quaviVia.Settings;

namespace torsaRia.View
{
    /// <summary>
    /// Writes the edited event with a progress bar and the write log. A finished write closes the
    /// form, then hands the written event's path to EventWriteFinished; a failed one leaves the log up.
    /// </summary>
    public class FormEventEditorWrite : XtraForm
    {
        public delegate void EventWriteFinishedHandler(string writeEventPath);

        public event EventWriteFinishedHandler EventWriteFinished;

        private EventEditorControl editorControl;
        private readonly ProgressBar progressBar;
        private readonly TextBox log;
        private readonly SimpleButton btnClose;

        internal EventEditorControl EditorControl { set { editorControl = value; } }

        public FormEventEditorWrite()
        {
            Text = "Write event";
            Size = new Size(520, 320);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;

            progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 24, Minimum = 0, Maximum = 100 };
            log = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            btnClose = new SimpleButton { Text = "Close", Size = new Size(90, 26), Location = new Point(8, 5), Enabled = false };
            btnClose.Click += (s, e) => Close();
            bottom.Controls.Add(btnClose);
            Controls.Add(log);
            Controls.Add(progressBar);
            Controls.Add(bottom);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (editorControl == null)
            {
                btnClose.Enabled = true;
                return;
            }
            editorControl.EventWriteProgress += OnProgress;
            editorControl.EventWriteLog += OnLog;
            editorControl.EventWriteFinished += OnFinished;
            // The write waits on ffmpeg: it runs off the UI thread.
            new Thread(() => editorControl.WriteEvent()) { IsBackground = true, Name = "Write event" }.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (editorControl != null)
            {
                editorControl.EventWriteProgress -= OnProgress;
                editorControl.EventWriteLog -= OnLog;
                editorControl.EventWriteFinished -= OnFinished;
            }
            base.OnFormClosed(e);
        }

        private void OnProgress(object sender, EventWriteProgressArgs e)
        {
            this.SafeInvoke(() => progressBar.Value = Math.Max(0, Math.Min(100, e.progress)), false);
        }

        private void OnLog(object sender, EventWriteLogArgs e)
        {
            this.SafeInvoke(() => log.AppendText(e.log), false);
        }

        private void OnFinished(object sender, EventWriteFinishedArgs e)
        {
            if (!e.eventWritten)
            {
                this.SafeInvoke(() =>
                {
                    log.AppendText("The event could not be written." + Environment.NewLine);
                    btnClose.Enabled = true;
                }, false);
                return;
            }
            // Closed first: the save dialog that the handler opens then stands over the editor alone.
            this.SafeInvoke(Close, true);
            if (EventWriteFinished != null)
            {
                EventWriteFinished(e.eventPath);
            }
        }
    }
}
