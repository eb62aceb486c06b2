using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.EventEditor;
using torsaRia.ViewModel;

namespace torsaRia.View
{
    /// <summary>
    /// The event editor window: the editor's player, its timeline below and the actions panel on
    /// the right; "Write event" builds the edited event and offers to save it (ViewModel.EventEditor).
    /// </summary>
    public class FormEventEditor : XtraForm
    {
        private readonly ViewModel.EventEditor editor = new ViewModel.EventEditor();
        private readonly EventEditorControl editorControl;

        public event EventHandler<EventSavedArgs> EventSaved;

        public string EventPath { set { editor.EventPath = value; } }

        public FormEventEditor()
        {
            Text = "Event Editor";
            Size = new Size(1100, 760);
            StartPosition = FormStartPosition.CenterParent;

            editorControl = new EventEditorControl { Dock = DockStyle.Fill };
            var scheduler = new EventEditorSchedulerControl { Dock = DockStyle.Bottom, Height = 150 };
            var filters = new EventFiltersControl { Dock = DockStyle.Right, Width = 190 };
            // The timeline and the actions panel must be handed over before the editor loads.
            editorControl.SchedulerControl = scheduler;
            editorControl.FiltersControl = filters;

            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            var btnWrite = new SimpleButton { Text = "Write event", Size = new Size(120, 26), Location = new Point(8, 5) };
            var btnClose = new SimpleButton { Text = "Close", Size = new Size(90, 26), Location = new Point(136, 5), DialogResult = DialogResult.Cancel };
            btnWrite.Click += (s, e) => editor.BuildEvent();
            bottom.Controls.Add(btnWrite);
            bottom.Controls.Add(btnClose);
            CancelButton = btnClose;

            Controls.Add(editorControl);
            Controls.Add(filters);
            Controls.Add(scheduler);
            Controls.Add(bottom);

            editor.EditorControl = editorControl;
            editor.ParentControl = this;
            editor.EventSaved += OnEventSaved;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            editor.LaunchEditor();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            editor.ClearEditor();
            base.OnFormClosing(e);
        }

        private void OnEventSaved(object sender, EventSavedArgs e)
        {
            if (EventSaved != null)
            {
                EventSaved(this, e);
            }
            // Raised from the save dialog, which is still open over this one: closed once it is gone.
            BeginInvoke(new Action(Close));
        }
    }
}
