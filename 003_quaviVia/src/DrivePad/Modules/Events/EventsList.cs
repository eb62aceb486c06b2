/*
 * Shows a grid of FileItem rows taken from a SyncList bound as the data source. The Play column's
 * icon is chosen per row from the item type, and the Size column is shown in KB or bytes. A
 * double-click raises PlaySelectedFile, but only when the EventsManager reports both camera and
 * SSH as connected and the row is an Event or Gps item. The two path buttons stay hidden until
 * ShowSettings(true) and send their choice to EventsManager.SetPath. EventsManager must be
 * assigned before double-clicks or button clicks do anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using quaviVia.Properties;
using quaviVia.Settings;

namespace quaviVia.DrivePad.Modules.Events
{
    public partial class EventsList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Assigned once through the EventsManager setter; while null, double-click and both path
        /// buttons return at once.
        /// </summary>
        private EventsManager eventsManager;

        public EventsList()
        {
            InitializeComponent();

            // colPlay is an unbound Object column, so its images come only from this handler.
            this.gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.DoubleClick += this.gridView_DoubleClick;
            // Multi-selection lets GetSelectedFiles return several rows at once.
            this.gridView.OptionsSelection.MultiSelect = true;
            // Both buttons start hidden; ShowSettings switches them between Always and Never.
            this.layoutControlItem_Evens.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem_Videos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Both buttons share one handler, which tells them apart by sender.
            btnEvents.Click += SetPath;
            btnVideos.Click += SetPath;
        }

        public bool SelectionActivated
        {
            get { return this.gridView.SelectionActivated; }
            set { this.gridView.SelectionActivated = value; }
        }

        public event MethodInvoker OnSelectionActivated
        {
            add { this.gridView.OnSelectionActivated += value; }
            remove { this.gridView.OnSelectionActivated -= value; }
        }

        internal event EventHandler PlaySelectedFile;
        internal List<FileItem> SelectedFiles { get { return GetSelectedFiles(); } }
        /// <summary>
        /// The getter is private and uses an as-cast, so it yields null when the bound source is
        /// not a SyncList&lt;FileItem&gt;; the unbound-column handler checks for that null.
        /// </summary>
        internal SyncList<FileItem> DataSource { private get { return this.gridControl.DataSource as SyncList<FileItem>; } set { this.gridControl.DataSource = value; } }
        internal EventsManager EventsManager
        {
            set
            {
                // Only the first non-null value sticks; later assignments, including null, are
                // ignored.
                if (this.eventsManager != null)
                    return;

                this.eventsManager = value;
            }
        }
        /// <summary>
        /// Call BeginUpdate and EndUpdate as a pair around bulk changes to the list, so the grid
        /// refreshes once at the end.
        /// </summary>
        internal void BeginUpdate()
        {
            Action invoker = () => { this.gridView.BeginDataUpdate(); };
            this.SafeInvoke(invoker, true);
        }
        internal void EndUpdate()
        {
            Action invoker = () => { this.gridView.EndDataUpdate(); };
            this.SafeInvoke(invoker, true);
        }
        internal void EnableDisableSettings(bool enableEvents, bool enableVideos)
        {
            Action invoker = () => 
            {
                btnEvents.Enabled = enableEvents;
                btnVideos.Enabled = enableVideos;
            };

            this.SafeInvoke(invoker, true);
        }
        internal void ShowSettings(bool show)
        {
            Action invoker = () =>
            {
                this.layoutControlItem_Evens.Visibility = show == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem_Videos.Visibility = show == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            };

            this.SafeInvoke(invoker, true);
        }
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only reads are served, since the Play column is read-only and never writes values
            // back.
            if (e.Column == this.colPlay && e.IsGetData == true)
            {
                SyncList<FileItem> list = this.DataSource;
                if (list != null)
                {
                    // ListSourceRowIndex indexes the source list, not the displayed order, so
                    // icons stay matched to their rows after sorting by record date.
                    FileItem item = list[e.ListSourceRowIndex];
                    // Event and Gps rows get map icons, DeviceLog and CustomFile rows get document
                    // icons, and any other type falls back to the plain file icon.
                    if (item.Item == FileItem.ItemType.Event)
                        e.Value = Resources.map_event;
                    else if (item.Item == FileItem.ItemType.Gps)
                        e.Value = Resources.map_play;
                    else if (item.Item == FileItem.ItemType.DeviceLog)
                        e.Value = Resources.file_rich;
                    else if (item.Item == FileItem.ItemType.CustomFile)
                        e.Value = Resources.file_report;
                    else
                        e.Value = Resources.file;
                }
            }
        }
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == this.colSize)
            {
                long value = Conversion.ToBigInteger(e.Value, -1);
                // A -1 result leaves the grid's default text in place.
                if (value != -1)
                {
                    // Integer division truncates, so 1536 bytes shows as 1 KB, while 500 shows as
                    // "500 Bytes".
                    if (value >= 1024)
                        e.DisplayText = string.Format("{0:### ### ###} KB", value / 1024);
                    else
                        e.DisplayText = string.Format("{0} Bytes", value);
                }
            }
        }
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            if (this.eventsManager == null)
                return;

            if (this.eventsManager.IsCameraConnected == false)
                return;

            if (this.eventsManager.IsSshConnected == false)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // The event args are cast to MouseEventArgs, and the hit test ignores double-clicks
            // that land outside a data cell, such as on headers or empty space.
            GridHitInfo gridHitInfo = gridView.CalcHitInfo(new Point(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y));

            if (gridHitInfo.InRowCell == false)
                return;

            FileItem item = gridView.GetRow(gridView.FocusedRowHandle) as FileItem;
            if (item == null)
                return;

            // Only Event and Gps items can be played; other types report an error through the
            // manager instead.
            if (item.Item != FileItem.ItemType.Event &&
                item.Item != FileItem.ItemType.Gps)
            {
                if (this.eventsManager != null)
                    this.eventsManager.WriteError("Error", "This item cannot be viewed");

                return;
            }

            // No item is passed, so subscribers read the selection themselves, for example through
            // SelectedFiles.
            if (this.PlaySelectedFile != null)
                this.PlaySelectedFile(this, EventArgs.Empty);
        }

        private List<FileItem> GetSelectedFiles()
        {
            // A new list is built on each call, and rows that do not resolve to a FileItem are
            // skipped.
            List<FileItem> selectedFiles = new List<FileItem>();

            int[] selectedRows = this.gridView.GetSelectedRows();
            foreach (int row in selectedRows)
            {
                FileItem item = this.gridView.GetRow(row) as FileItem;
                if (item != null)
                    selectedFiles.Add(item);
            }

            return selectedFiles;
        }

        //Events settings
        private async void SetPath(object sender, EventArgs e)
        {
            if (eventsManager == null)
                return;

            // btnEvents maps to EventsOnly, and any other sender maps to VideosOnly.
            EventsManager.SelectionType selectionType = sender.Equals(this.btnEvents) == true ? EventsManager.SelectionType.EventsOnly : EventsManager.SelectionType.VideosOnly;

            await this.eventsManager.SetPath(selectionType);

            return;
        }
    }
}
