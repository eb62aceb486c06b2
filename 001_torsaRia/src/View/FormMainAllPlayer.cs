/*
 * Lets the user import event files, list them in a grid, and play or export the one picked. The
 * constructor creates the FormPlayer MDI child first, because PlayerAllEvents is built around its
 * Player. It then gives PlayerAllEvents the map, speed and G-force controls and binds the grid to
 * its EventsList, so grid rows and list indexes match. OnLoad opens the import dialog straight
 * away. Clicks on the image columns call back into PlayerAllEvents. A keyboard hook toggles its
 * statistics flag. OnClosing tears these pieces down in turn.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using quaviVia;
using quaviVia.ActivityMonitor;
using quaviVia.ActivityMonitor.WinApi;
using quaviVia.Settings;
using torsaRia.Model;
using torsaRia.ViewModel;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using torsaRia.Properties;

namespace torsaRia.View
{
    public partial class FormMainAllPlayer : FormBaseMdi
    {
        PlayerAllEvents playerView;
        private readonly KeyboardHookListener m_KeyboardHookManager;
        private FormPlayer formPlayer;

        #region Constructor
        public FormMainAllPlayer() : base()
        {
            InitializeComponent();

            // The version constant is appended to the caption set by InitializeComponent.
            this.Text = this.Text + " - " + GlobalSettings.C_BRIVEDOR_VERSION_PLAYER + " version";

            // Barres outils
            this.barButtonItem_Open.Caption = "Import events";
            this.barButtonItem_Open.ItemClick += (param0, param1) =>
            {
                Open();
            };

            // Clears the shared EventsList, which the grid shows through bindingSource.
            this.barButtonItem_ClearList.ItemClick += (param0, param1) =>
            {
                playerView.Clear();
            };

            // Initialisation formulaire lecture
            formPlayer = new FormPlayer();
            // The player form must be shown as an MDI child before playerView is built, since
            // playerView takes formPlayer.Player.
            formPlayer.MdiParent = this;
            formPlayer.Show();

            // Infos véhicule
            playerView = new PlayerAllEvents(this, formPlayer.Player);
            // These controls come from InitializeComponent, so they must be assigned after it
            // runs.
            playerView.PlayerMap = playerMap;
            playerView.PlayerSpeed = playerSpeed;
            playerView.PlayerGforce = playerGforce;

            // Chargement terminé
            playerView.OnLoadFinished += () =>
            {
                // Resets the panel caption that Open changed to "Loading..." once PlayerAllEvents
                // reports the load done.
                WriteLoadEventsStatus("List of events");
            };

            //Data binding
            bindingSource.DataSource = playerView.EventsList;

            // Bind Column
            gridView_EventsList.CustomUnboundColumnData += gridView_EventsList_CustomUnboundColumnData;

            // Hook
            gridView_EventsList.MouseMove += gridView_EventsList_MouseMove;
            // Leaving the grid restores the cursor that MouseMove may have set to a hand.
            gridView_EventsList.MouseLeave += gridView_EventsList_MouseLeave;
            gridView_EventsList.MouseUp += gridView_EventsList_MouseUp;

            // Hook lecture des touches de fonctions
            m_KeyboardHookManager = new KeyboardHookListener(new GlobalHooker());
            // KeyDownAction runs for each key this listener reports while it is enabled.
            m_KeyboardHookManager.Enabled = true;
            m_KeyboardHookManager.KeyDown += KeyDownAction;
        }
        #endregion

        /// <summary>
        /// The handler is detached before the listener is disposed, and the player form is closed
        /// before playerView is disposed.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            m_KeyboardHookManager.KeyDown -= KeyDownAction;
            m_KeyboardHookManager.Dispose();

            // Player
            formPlayer.Close();
            formPlayer.Dispose();

            // Vues
            playerView.Dispose();
        }

        /// <summary>
        /// The import dialog appears as soon as the form loads; cancelling it leaves the list
        /// empty.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Open();
        }

        #region GridControl

        /// <summary>
        /// Fills the two unbound image columns. ListSourceRowIndex is the index in EventsList, not
        /// the visible row, so sorting does not mix up images. An event with no EventImage shows
        /// the no_image resource, and every row's Export cell shows the same report icon.
        /// </summary>
        private void gridView_EventsList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "Play" && e.IsGetData)
            {
                Event eventItem = playerView.EventsList[e.ListSourceRowIndex];
                e.Value = eventItem.EventImage != null ? eventItem.EventImage : Properties.Resources.no_image;
            }
            else if (e.Column.FieldName == "Export" && e.IsGetData)
            {
                e.Value = Properties.Resources.event_report;
            }
        }

        /// <summary>
        /// Gives a hand cursor only over Play or Export data cells; headers and other cells get the
        /// default cursor.
        /// </summary>
        private void gridView_EventsList_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo hi = view.CalcHitInfo(new Point(e.X, e.Y));

            if (hi.InRowCell)
            {
                var fieldName = hi.Column.FieldName;
                switch (fieldName)
                {
                    case "Play":
                    case "Export":
                        this.Cursor = Cursors.Hand;
                        return;
                    default:
                        break;
                }
            }

            this.Cursor = Cursors.Default;
        }

        private void gridView_EventsList_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void gridView_EventsList_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo hi = view.CalcHitInfo(new Point(e.X, e.Y));

            string fieldName = "";
            int i = 0;
            // Searches the view's columns for the one hit. For a click in the third column, i goes
            // 0, 1, 2 and then stops with that FieldName. Outside a row cell, i jumps to Count and
            // the loop ends with fieldName still empty, so the switch does nothing.
            while (fieldName == "" && i < view.Columns.Count)
            {
                if (hi.InRowCell)
                {
                    if (hi.Column == view.Columns[i])
                    {
                        fieldName = view.Columns[i].FieldName;
                    }
                    else
                    {
                        i++;
                    }
                }
                else
                {
                    i = view.Columns.Count;
                }
            }

            switch (fieldName)
            {
                case "Play":

                    // Only the left button acts; other buttons fall through to break.
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        // The wait dialog covers LoadEvent and is hidden once it returns.
                        WaitDialog.Show("");

                        // The event is picked from the focused data-source row, not from the hit
                        // info.
                        Event eventItem = playerView.EventsList[view.GetFocusedDataSourceRowIndex()];
                        playerView.LoadEvent(eventItem);

                        WaitDialog.Hide();
                    }
                    break;
                case "Export":
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        Event eventItem = playerView.EventsList[view.GetFocusedDataSourceRowIndex()];
                        playerView.LoadExport(eventItem);
                    }
                    break;
            }
        }
        #endregion

        #region KeyboardHook

        private void KeyDownAction(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.I) && (Control.ModifierKeys == (Keys.Shift | Keys.Control | Keys.Alt)))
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
        #endregion

        #region Actions

        /// <summary>
        /// Multiselect lets several files go to Load in one call. If the dialog is cancelled, the
        /// status and the list stay unchanged.
        /// </summary>
        void Open()
        {
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Title = "Please select one or more events";
            dlg.Multiselect = true;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                WriteLoadEventsStatus("Loading...");
                this.playerView.Load(dlg.FileNames);
            }
        }

        void WriteLoadEventsStatus(string status)
        {
            Action update = delegate
            {
                dockPanelEventsList.Text = status;
            };
            // The caption change goes through SafeInvoke, so this can be called from the
            // OnLoadFinished handler as well as from Open.
            this.SafeInvoke(update, true);
        }

        #endregion
    }
}
