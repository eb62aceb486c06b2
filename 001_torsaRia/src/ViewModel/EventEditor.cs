/*
 * View model that links an EventEditorControl to the rest of the UI. It holds the event path and
 * the control, loads the path into the control, and re-raises the control's EventLoaded as its
 * own. BuildEvent shows the write dialog. When writing finishes, it shows a save dialog through
 * the parent control and re-raises that dialog's EventSaved. EventPath and EditorControl must be
 * set first; otherwise LaunchEditor and BuildEvent return without doing anything.
 */
using quaviVia.EventEditor;
using quaviVia.Settings;
using torsaRia.View;
using System;
using System.Windows.Forms;

namespace torsaRia.ViewModel
{
    class EventEditor
    {
        #region Fields
        //Variables
        private string eventPath;

        #endregion Fields

        #region Properties
        public string EventPath { set { eventPath = value; } }
        #endregion Properties

        #region Events
        internal event EventHandler<EventLoadedArgs> EventLoaded;
        public event EventHandler<EventSavedArgs> EventSaved;
        #endregion Events

        #region Classes
        /// <summary>
        /// Accepted only while no control is held; later assignments are ignored until ClearEditor.
        /// This way the handler is never subscribed twice.
        /// </summary>
        internal EventEditorControl EditorControl
        {
            set
            {
                if (editorControl == null)
                {
                    editorControl = value;

                    editorControl.EventLoaded += new EventHandler<EventLoadedArgs>(OnEventLoaded);
                }
            }
        }

        /// <summary>
        /// Needed for the save step: when it is null, writing still finishes but no save dialog
        /// appears.
        /// </summary>
        internal Control ParentControl { set { parentControl = value; } }

        private EventEditorControl editorControl = null;
        private Control parentControl = null;
        #endregion Classes

        #region Constructors
        public EventEditor()
        {
        }
        #endregion Constructors

        #region Functions
        /// <summary>
        /// Silently does nothing unless both the path and the control are set.
        /// </summary>
        internal void LaunchEditor()
        {
            if (string.IsNullOrEmpty(eventPath))
            {
                return;
            }

            if (editorControl == null)
            {
                return;
            }

            editorControl.LoadEvent(eventPath);
        }

        internal void ClearEditor()
        {
            if (editorControl != null)
            {
                editorControl.Clear();
                // Removing with a new delegate works because delegates to the same method and
                // target are equal. The control is let go, so the next EditorControl assignment
                // is subscribed again.
                editorControl.EventLoaded -= new EventHandler<EventLoadedArgs>(OnEventLoaded);
                editorControl = null;
            }
        }

        internal void BuildEvent()
        {
            if (string.IsNullOrEmpty(eventPath))
            {
                return;
            }

            if (editorControl == null)
            {
                return;
            }

            using (FormEventEditorWrite formEventWriter = new FormEventEditorWrite())
            {
                formEventWriter.EditorControl = editorControl;
                // Runs once writing ends. It opens the save dialog through
                // parentControl.SafeInvoke, with writeEventPath as the saved file and eventPath as
                // the original.
                formEventWriter.EventWriteFinished += new FormEventEditorWrite.EventWriteFinishedHandler(
                    (string writeEventPath) =>
                    {
                        if (parentControl != null)
                        {
                            parentControl.SafeInvoke(() =>
                            {
                                using (FormEventEditorSave editorSave = new FormEventEditorSave())
                                {
                                    editorSave.OriginalEventPath = eventPath;
                                    editorSave.SavedEventPath = writeEventPath;
                                    // The handler is attached only while the dialog is open and
                                    // removed right after ShowDialog returns.
                                    editorSave.EventSaved += new EventHandler<EventSavedArgs>(OnEventSaved);
                                    editorSave.ShowDialog();
                                    editorSave.EventSaved -= new EventHandler<EventSavedArgs>(OnEventSaved);
                                }
                            }, true);
                        }
                    });

                // Modal; the writer form is disposed when the using block ends.
                formEventWriter.ShowDialog();
            }
        }
        #endregion Functions

        #region Helpers
        /// <summary>
        /// Re-raised with this object as the sender, so listeners never see the control.
        /// </summary>
        private void OnEventLoaded(object sender, EventLoadedArgs e)
        {
            if (EventLoaded != null)
            {
                EventLoaded(this, e);
            }
        }

        private void OnEventSaved(object sender, EventSavedArgs e)
        {
            if (EventSaved != null)
            {
                EventSaved(this, e);
            }
        }
        #endregion Helpers
    }
}
