/*
 * Hosts an event player in an MDI parent window. The constructor opens a child FormPlayer and
 * wraps its player control in a PlayerEvent, which also drives the map, speed and g-force panels.
 * Every way of showing an event goes through Launch: the toolbar buttons, the open dialog and the
 * editor's save notification. After each load, CheckState refreshes the path box and which buttons
 * are enabled. The runInBackground flag hides the form, and once it is set Launch only records the
 * path; a keyboard hook toggles event statistics until closing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using quaviVia.ActivityMonitor;
using quaviVia.ActivityMonitor.WinApi;
using quaviVia.Player;
using quaviVia.Settings;
using torsaRia.ViewModel;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace torsaRia.View
{
    public partial class FormMainPlayer : FormBaseMdi
    {
        #region Propiedades
        private bool runInBackground;
        /// <summary>
        /// Setter only. True hides this form and makes it transparent, returning before formPlayer
        /// is touched; false shows both the child player form and this form at full opacity.
        /// </summary>
        public bool RunInBackground
        {
            set
            {
                runInBackground = value;
                if (runInBackground)
                {
                    this.Visible = false;
                    this.Opacity = 0;
                    return;
                }
                formPlayer.Visible = true;
                this.Visible     = true;
                this.Opacity     = 1;
            }
        }
        #endregion

        /// <summary>
        /// An empty string means no event is loaded, and CheckState then disables every event
        /// button.
        /// </summary>
        private string eventPath = string.Empty;
        private PlayerEvent playerView;
        private FormPlayer formPlayer;
        readonly KeyboardHookListener m_KeyboardHookManager;

        /// <summary>
        /// Order matters: formPlayer must exist before PlayerEvent is built from its Player, and
        /// the event buttons stay disabled until CheckState runs after a load.
        /// </summary>
        public FormMainPlayer()
        {
            InitializeComponent();

            this.Text += " - " + GlobalSettings.C_BRIVEDOR_VERSION_PLAYER + " version";
            barButtonItem_Open.Caption = "Open single event";
            barButtonItem_Open.ItemClick += (_, __) => { Open(); };

            formPlayer          = new FormPlayer();
            formPlayer.MdiParent = this;
            formPlayer.Show();

            playerView             = new PlayerEvent(formPlayer.Player);
            playerView.PlayerMap   = playerMap;
            playerView.PlayerSpeed = playerSpeed;
            playerView.PlayerGforce = playerGforce;

            barButtonItem_NextEvent.Enabled = false;
            barButtonItem_PrevEvent.Enabled = false;
            barButtonItem_Export.Enabled    = false;
            barButtonItem_EditEvent.Enabled = false;

            // The handler is detached and the listener disposed in OnClosing.
            m_KeyboardHookManager = new KeyboardHookListener(new GlobalHooker());
            m_KeyboardHookManager.Enabled = true;
            m_KeyboardHookManager.KeyDown += new KeyEventHandler(KeyDownAction);
        }

        #region Eventos
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Hides the form again on load when background mode was set before loading.
            if (runInBackground) this.Visible = false;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // The handler is detached before the listener is disposed; the child form and the
            // event view are released afterwards.
            m_KeyboardHookManager.KeyDown -= new KeyEventHandler(KeyDownAction);
            m_KeyboardHookManager.Dispose();

            if (formPlayer != null)
            {
                formPlayer.Close();
                formPlayer.Dispose();
            }
            if (playerView != null)
                playerView.Dispose();
        }
        #endregion

        public override void Launch(string argument)
        {
            // With "a.idrv" loaded, Launch("") returns here and keeps that event; with nothing
            // loaded, Launch("") shows the open dialog, and choosing a file calls Launch again
            // with its path.
            if (argument == string.Empty && eventPath != string.Empty)
                return;

            eventPath = argument;
            if (runInBackground)
                return;

            if (eventPath == string.Empty)
            {
                // With an empty path, CheckState disables all event buttons before the dialog
                // opens.
                CheckState();
                Open();
            }
            else
            {
                WaitDialog.Show("");
                playerView.Load(eventPath);
                // Runs after Load so the button states reflect the newly loaded CurrentEvent.
                CheckState();
                WaitDialog.Hide();
            }
        }

		#region Buttons
		private void barButtonItem_NextEvent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty next path reaches the early return in Launch, because an event path is
            // already set.
            Launch(playerView.GetNextPath);
        }

        private void barButtonItem_PrevEvent_ItemClick(object sender, ItemClickEventArgs e)
        {
            Launch(playerView.GetPreviousPath);
        }

        private void barButtonItem_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            playerView.LoadExport(playerView.CurrentEvent);
        }

        private void barButtonItem_EditEvent_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (eventPath == string.Empty)
                return;

            // EventSaved is subscribed only while the modal editor is open and is removed before
            // the editor is disposed.
            using (FormEventEditor frm = new FormEventEditor())
            {
                frm.EventPath  = eventPath;
                frm.EventSaved += OnEventSaved;
                frm.ShowDialog();
                frm.EventSaved -= OnEventSaved;
            }
        }

        private void OnEventSaved(object sender, EventSavedArgs e)
        {
            this.Focus();
            // Reloads the saved path through Launch, which refreshes the views and the button
            // states.
            Launch(e.eventPath);
        }
        #endregion

        private void KeyDownAction(object sender, KeyEventArgs e)
        {
            // The modifiers must be exactly Ctrl, Shift and Alt together; each press flips
            // addStatistics and shows a 1000-unit message.
            if ((e.KeyCode == Keys.I) && (ModifierKeys == (Keys.Shift | Keys.Control | Keys.Alt )))
            {
                if (!playerView.addStatistics)
                {
                    playerView.addStatistics = true;
                    WaitDialog.Show("Event info activated !", 1000);
                }
                else
                {
                    playerView.addStatistics = false;
                    WaitDialog.Show("Event info deactivated !", 1000);
                }
            }
        }

        private void Open()
        {
            OpenFileDialog ofd      = new OpenFileDialog();
            ofd.RestoreDirectory    = true;
            ofd.Filter              = "Events|*.idrv;*.1;*.2;*.4;*.8;*.16;*.32;*.130;*.131;*.132;*.134";
            string multi = string.Empty;
            // The first pass appends ";*.130" and the last ";*.255", all added to the same
            // "Events" filter entry.
            for (int i = 130; i <= 255; i++) { multi += ";*." + i;}
            ofd.Filter             += multi;
            ofd.Title               = "Please select an event";

            if (ofd.ShowDialog() == DialogResult.OK)
                Launch(ofd.FileName);
        }

        private void CheckState()
        {
            // In background mode the toolbar is left untouched.
            if (runInBackground)
                return;

            barEditItem_EventPath.EditValue = eventPath;

            if (eventPath == string.Empty)
            {
                barButtonItem_NextEvent.Enabled = false;
                barButtonItem_PrevEvent.Enabled = false;
                barButtonItem_Export.Enabled    = false;
                barButtonItem_EditEvent.Enabled = false;
            }
            else
            {
                // Next and Prev are enabled only when the view reports a non-empty neighbouring
                // path; Export and Edit also need a non-null CurrentEvent.
                barButtonItem_NextEvent.Enabled = (playerView.GetNextPath != string.Empty);
                barButtonItem_PrevEvent.Enabled = (playerView.GetPreviousPath != string.Empty);
                if (playerView.CurrentEvent != null)
                {
                    barButtonItem_Export.Enabled    = playerView.CurrentEvent.IsValid;
                    // Editing is allowed only for a valid event of the X2 player type (the editor writes X2 events); export
                    // needs validity alone.
                    barButtonItem_EditEvent.Enabled = playerView.CurrentEvent.IsValid && (playerView.playerEventType == PlayerControl.PlayerEventType.X2Event);
                }
                else
                {
                    barButtonItem_Export.Enabled    = false;
                    barButtonItem_EditEvent.Enabled = false;
                }
            }
        }
    }
}
