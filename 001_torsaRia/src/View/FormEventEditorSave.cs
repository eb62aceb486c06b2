using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Player;
using torsaRia.ViewModel;

namespace torsaRia.View
{
    /// <summary>
    /// Shows the written event in a player and saves it to another folder (the original's folder
    /// is refused) or over the original (ViewModel.EventEditorSave).
    /// </summary>
    public class FormEventEditorSave : XtraForm
    {
        private readonly EventEditorSave editorSave;

        public event EventHandler<EventSavedArgs> EventSaved;

        public string OriginalEventPath { set { editorSave.OriginalEventPath = value; } }
        public string SavedEventPath { set { editorSave.SavedEventPath = value; } }

        public FormEventEditorSave()
        {
            Text = "Save event";
            Size = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterParent;

            var player = new PlayerControl { Dock = DockStyle.Fill };
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            var btnSave = new SimpleButton { Text = "Save to folder...", Size = new Size(130, 26), Location = new Point(8, 5) };
            var btnOverwrite = new SimpleButton { Text = "Overwrite original", Size = new Size(130, 26), Location = new Point(146, 5) };
            var btnCancel = new SimpleButton { Text = "Cancel", Size = new Size(90, 26), Location = new Point(284, 5), DialogResult = DialogResult.Cancel };
            btnSave.Click += SaveToFolder;
            btnOverwrite.Click += Overwrite;
            bottom.Controls.Add(btnSave);
            bottom.Controls.Add(btnOverwrite);
            bottom.Controls.Add(btnCancel);
            CancelButton = btnCancel;
            Controls.Add(player);
            Controls.Add(bottom);

            editorSave = new EventEditorSave(player);
            editorSave.EventSaved += OnEventSaved;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            editorSave.LoadEvent();
        }

        private void SaveToFolder(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                string error;
                if (!editorSave.SaveEvent(dialog.SelectedPath, out error))
                    MessageBox.Show(this, error, "Save event", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Overwrite(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Overwrite the original event?", "Save event", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            string error;
            if (!editorSave.OverwriteEvent(out error))
                MessageBox.Show(this, error, "Save event", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void OnEventSaved(object sender, EventSavedArgs e)
        {
            if (EventSaved != null)
            {
                EventSaved(this, e);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
