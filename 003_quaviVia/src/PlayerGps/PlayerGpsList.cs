/*
 * Shows GPS points and related records (events, driver keys, ignition and face-recognition
 * entries) in a DevExpress grid bound through a BindingSource to a SyncList<PlayerGpsSource>, and
 * turns clicks and selections into events for the host. LoadData binds the list and selects a
 * starting row, and DrawPoint moves the selection later. The unbound-column, display-text,
 * row-style, mouse and tooltip handlers all read the same bound list by data-source row index to
 * choose icons, cursors and text. A left click on the icon column raises OnPlay or OnLaunchX1, and
 * a right click rebuilds a context menu whose actions work on the selected rows sorted by date.
 * Those rows can be folded into one PlayerGpsEventArgs, which is refused when no line is valid or
 * when drivers or vehicles are mixed.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using quaviVia.DevExpressEx;
using quaviVia.Events;
using quaviVia.Properties;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace quaviVia.PlayerGps
{
    /// <summary>
    /// The grid is never edited in place (Editable is false in InitializeComponent), so every
    /// action goes through the handlers below, which look records up in the bound list rather than
    /// reading grid cells.
    /// </summary>
    public class PlayerGpsList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised on a left click in the icon column for a valid Gps row or a valid Event row, with
        /// the clicked record as argument.
        /// </summary>
        internal event OnPlayHandler OnPlay;
        /// <summary>
        /// Receives the record's EventX1 object, from the icon click on an invalid Event row or
        /// from the "Play X1 event" menu item.
        /// </summary>
        internal event OnLaunchX1Handler OnLaunchX1;
        /// <summary>
        /// Called from the context menu with the date-sorted selection and two null arguments.
        /// </summary>
        internal event OnLoadGpsControlsHandler OnLoadGpsControls;
        /// <summary>
        /// Shared menu instance: InitializeMenu clears and refills it on every right click, so no
        /// items carry over from the previous opening.
        /// </summary>
        private ContextMenu cmOptions;
        public event EventHandler<PlayerGpsEventArgs> OnCreateGpsEvent;
        /// <summary>
        /// Defaults to true to match the designer caption "Speed (MPH)". Only the tooltip reads it,
        /// to choose the unit label; speed values themselves are never converted here.
        /// </summary>
        private bool useMiles = true;
        /// <summary>
        /// Read only by the tooltip, to decide whether to show the interval maximum speed line;
        /// CreateGpsEvent uses maxSpeedGpsInterval whatever this flag says.
        /// </summary>
        private bool useMaxSpeedGpsInterval = true;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraGrid.GridControl gridControl_Gps;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Gps;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlay;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Play;
        private DevExpress.XtraGrid.Columns.GridColumn colGpsDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSpeed;
        private System.Windows.Forms.BindingSource bindingSource;
        private quaviVia.DevExpressEx.ToolTipControllerEx toolTipController;

        /// <summary>
        /// Write-only: only the column caption and the tooltip unit change. The bound speed values
        /// must already be in the chosen unit.
        /// </summary>
        internal bool UseMiles
        {
            set
            {
                if (value)
                    colSpeed.Caption = "Speed (MPH)";
                else
                    colSpeed.Caption = "Speed (Km/H)";

                this.useMiles = value;
            }
        }
        /// <summary>
        /// Write-only and not stored: it only relabels the date column, so the caller must supply
        /// gpsDate values already in the matching time zone.
        /// </summary>
        internal bool UseLocalTime
        {
            set
            {
                if (value)
                    colGpsDate.Caption = "Date / hour (local)";
                else
                    colGpsDate.Caption = "Date / hour (UTC)";
            }
        }
        internal bool UseMaxSpeedGpsInterval
        {
            set
            {
                this.useMaxSpeedGpsInterval = value;
            }
        }

        /// <summary>
        /// Returns null both when nothing is bound (fresh control or after Clear) and when the
        /// bound object is not a SyncList&lt;PlayerGpsSource&gt;, so every caller must check for
        /// null before indexing.
        /// </summary>
        private SyncList<PlayerGpsSource> GetSourceList
        {
            get
            {
                if (this.bindingSource.DataSource == null)
                    return null;
                return this.bindingSource.DataSource as SyncList<PlayerGpsSource>;
            }
        }

        /// <summary>
        /// Backing state for SelectionActivated; false means single-row selection mode.
        /// </summary>
        private bool selectionActivated = false;
        /// <summary>
        /// Backing delegate for the OnSelectionActivated event, invoked on every assignment to
        /// SelectionActivated, even when the value does not change.
        /// </summary>
        private MethodInvoker onSelectionActivated;
        /// <summary>
        /// Kept from LoadData so RowStyle can bold the rows whose x1EventID matches
        /// gpsInput.selectedEventID. It is not cleared by Clear.
        /// </summary>
        private GpsInput gpsInput;

        /// <summary>
        /// This method allow to return the current selectionActivated value.
        /// If this value is True, we can select to select more than one record into the grid.
        /// If the value is false, just one record can be selected..
        /// </summary>
        public bool SelectionActivated
        {
            get { return this.selectionActivated; }
            set
            {
                // Subscribers are called after the flag is stored but before the grid's selection
                // mode changes, so they see the new value with the old mode still in place.
                this.selectionActivated = value;

                if (this.onSelectionActivated != null)
                    this.onSelectionActivated();

                if (selectionActivated)
                {
                    // The mode is assigned only when it differs, so setting the same value again
                    // does not reset the grid's selection mode.
                    if (this.gridView_Gps.OptionsSelection.MultiSelectMode != GridMultiSelectMode.CheckBoxRowSelect)
                    {
                        this.gridView_Gps.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                    }
                    // Turning checkbox selection on always starts with nothing ticked, dropping
                    // any row selected in single-row mode.
                    this.gridView_Gps.ClearSelection();
                }
                else
                {
                    if (this.gridView_Gps.OptionsSelection.MultiSelectMode != GridMultiSelectMode.RowSelect)
                    {
                        // Leaving checkbox mode does not clear the selection, so rows ticked
                        // before stay selected in row-select mode.
                        this.gridView_Gps.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                    }
                }
            }
        }

        /// <summary>
        /// Custom accessors add and remove handlers with a compare-and-swap loop: each pass builds
        /// the combined delegate from a snapshot and stores it only if the field still holds that
        /// snapshot, so a concurrent subscription is not lost.
        /// </summary>
        public event MethodInvoker OnSelectionActivated
        {
            add
            {
                MethodInvoker invoker2;
                MethodInvoker onSelectionActivated = this.onSelectionActivated;
                do
                {
                    invoker2 = onSelectionActivated;
                    MethodInvoker invoker3 = (MethodInvoker)Delegate.Combine(invoker2, value);
                    onSelectionActivated = Interlocked.CompareExchange<MethodInvoker>(ref this.onSelectionActivated, invoker3, invoker2);
                }
                while (onSelectionActivated != invoker2);
            }
            remove
            {
                MethodInvoker invoker2;
                MethodInvoker onSelectionActivated = this.onSelectionActivated;
                do
                {
                    invoker2 = onSelectionActivated;
                    MethodInvoker invoker3 = (MethodInvoker)Delegate.Remove(invoker2, value);
                    onSelectionActivated = Interlocked.CompareExchange<MethodInvoker>(ref this.onSelectionActivated, invoker3, invoker2);
                }
                while (onSelectionActivated != invoker2);
            }
        }

        /// <summary>
        /// Counts selected row handles in the view, so it reflects the current selection mode,
        /// including rows ticked in checkbox mode.
        /// </summary>
        public int SelectedRows
        {
            get { return this.gridView_Gps.GetSelectedRows().Length; }
        }

        public PlayerGpsList()
        {
            InitializeComponent();

            this.cmOptions = new ContextMenu();

            // These assignments replace the Beige colours set in InitializeComponent, so they must
            // run after it.
            gridView_Gps.Appearance.FocusedRow.BackColor = GridViewEx.SelectionColor;
            gridView_Gps.Appearance.FocusedRow.BackColor2 = GridViewEx.SelectionColor;
            gridView_Gps.Appearance.SelectedRow.BackColor = GridViewEx.SelectionColor;
            gridView_Gps.Appearance.SelectedRow.BackColor2 = GridViewEx.SelectionColor;
            // These grid handlers are attached here and not by the designer; only the tooltip
            // handler is attached in InitializeComponent.
            gridView_Gps.CustomUnboundColumnData += gridView_Gps_CustomUnboundColumnData;
            gridView_Gps.CustomColumnDisplayText += gridView_Gps_CustomColumnDisplayText;
            gridView_Gps.RowStyle += gridView_Gps_RowStyle;
            gridView_Gps.MouseUp += gridView_Gps_MouseUp;
            gridView_Gps.MouseMove += gridView_Gps_MouseMove;
            gridView_Gps.MouseLeave += gridView_Gps_MouseLeave;
        }

        /// <summary>
        /// Binds SourceList and stores gpsInput, then selects inputItem if given, otherwise the
        /// first record with both latitude and longitude. Selection is always switched back to
        /// single-row mode, even when the list is empty.
        /// </summary>
        internal void LoadData(SyncList<PlayerGpsSource> SourceList, GpsInput gpsInput, PlayerGpsSource inputItem = null)
        {
            this.bindingSource.DataSource = SourceList;
            this.gpsInput = gpsInput;

            // An empty list is bound but nothing is selected or focused.
            if (SourceList.Count() > 0)
            {
                if (inputItem == null)
                {
                    PlayerGpsSource gpsFirst;
                    try
                    {
                        // First throws when no record has both coordinates; the catch then falls
                        // back to the first record, which exists because the list is non-empty.
                        gpsFirst = SourceList.First(gps => gps.latitude != null && gps.longitude != null);
                    }
                    catch
                    {
                        gpsFirst = SourceList[0];
                    }
                    DrawPoint(gpsFirst);
                }
                else
                {
                    // inputItem is passed straight to DrawPoint, which does nothing if it is not
                    // in the bound list.
                    DrawPoint(inputItem);
                }
            }
            this.SelectionActivated = false;
        }

        /// <summary>
        /// Selects and focuses the grid row showing gps. It finds the record's list index, converts
        /// it to a view row handle (rows may be sorted differently from the list), and replaces any
        /// existing selection with that single row.
        /// </summary>
        internal void DrawPoint(PlayerGpsSource gps)
        {
            SyncList<PlayerGpsSource> SourceList = GetSourceList;
            if (SourceList != null)
            {
                // IndexOf returns -1 when the record is not in the bound list; the selection then
                // stays unchanged.
                int i = SourceList.IndexOf(gps);
                if (i != -1)
                {
                    int rowHandle = this.gridView_Gps.GetRowHandle(i);
                    // int.MinValue is the grid's invalid row handle, returned when the list index
                    // has no row in the view.
                    if (rowHandle != -2147483648)
                    {
                        foreach (int iTemp in gridView_Gps.GetSelectedRows())
                            gridView_Gps.UnselectRow(iTemp);

                        this.gridView_Gps.SelectRow(rowHandle);
                        this.gridView_Gps.FocusedRowHandle = rowHandle;
                    }
                }
            }
            // Runs even when nothing was selected, so calling DrawPoint always leaves checkbox
            // mode and notifies OnSelectionActivated subscribers.
            this.SelectionActivated = false;
        }        

        /// <summary>
        /// Unbinds the data so GetSourceList returns null and every handler below becomes a no-op.
        /// gpsInput is kept.
        /// </summary>
        internal void Clear()
        {
            this.bindingSource.DataSource = null;
            this.SelectionActivated = false;
        }

        /// <summary>
        /// Public entry point: gathers the selected rows, sorts them by gpsDate, and builds the
        /// event through the private overload. When nothing is bound it returns an empty
        /// PlayerGpsEventArgs with the same message used for an empty selection.
        /// </summary>
        public PlayerGpsEventArgs CreateGpsEvent(out String error)
        {
            var SourceList = GetSourceList;
            if (SourceList == null)
            {
                error = "Please select at least one valid gps line !";
                return new PlayerGpsEventArgs();
            }
            var view = this.gridView_Gps;
            List<PlayerGpsSource> SourceListSelected = new List<PlayerGpsSource>();
            int[] selectedRows = view.GetSelectedRows();
            foreach (int selectedRow in selectedRows)
            {
                // Selected rows are view row handles; GetDataSourceRowIndex maps each one back to
                // the bound list, so sorting or filtering in the grid does not pick the wrong
                // record.
                var record = SourceList[view.GetDataSourceRowIndex(selectedRow)];
                SourceListSelected.Add(record);
            }
            //SortList
            SourceListSelected.Sort(SortByDate);

            return CreateGpsEvent(SourceListSelected, out error);
        }

        /// <summary>
        /// Supplies the image for the unbound "Play" column: map on/off for Gps rows by
        /// isValidLine, play/event for Event rows, key or key-error for DriverKey rows by whether
        /// driverName is empty, and fixed icons for face and ignition rows. Any other source type
        /// leaves e.Value unassigned, and the picture editor shows its NullText.
        /// </summary>
        void gridView_Gps_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "Play" && e.IsGetData)
            {
                SyncList<PlayerGpsSource> SourceList = GetSourceList;
                if (SourceList != null)
                {
                    // ListSourceRowIndex already points into the bound list, so no row-handle
                    // conversion is needed here.
                    PlayerGpsSource gps = SourceList[e.ListSourceRowIndex];
                    if (gps.gpsSourceType == GpsSourceType.Gps)
                    {
                        if (gps.isValidLine)
                            e.Value = Resources.map_on;
                        else
                            e.Value = Resources.map_off;
                    }
                    else if (gps.gpsSourceType == GpsSourceType.Event)
                    {                        
                        if (gps.isValidLine)
                            e.Value = Resources.map_play;
                        else
                            e.Value = Resources.map_event;
                    }
                    else if (gps.gpsSourceType == GpsSourceType.DriverKey)
                    {
                        if (gps.driverName != String.Empty)
                            e.Value = Resources.driver_key;
                        else
                            e.Value = Resources.driver_key_error;
                    }
                    else if(gps.gpsSourceType == GpsSourceType.FaceRecognized)
                    {
                            e.Value = Resources.face_recognized;
                    }
                    else if(gps.gpsSourceType == GpsSourceType.IgnitionOn)
                    {
                        e.Value = Resources.ignition_on;                    
                    }
                    else if(gps.gpsSourceType == GpsSourceType.IgnitionOff)
                    {
                        e.Value = Resources.ignition_off;
                    }
                    else if(gps.gpsSourceType == GpsSourceType.IgnitionStart)
                    {
                        e.Value = Resources.ignition_start;
                    }
                }
            }
        }

        /// <summary>
        /// Blanks the date text for records whose isValidDate is false. Only the shown text
        /// changes; the underlying gpsDate still takes part in sorting.
        /// </summary>
        void gridView_Gps_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "gpsDate")
            {
                SyncList<PlayerGpsSource> SourceList = GetSourceList;
                if (SourceList != null)
                {
                    PlayerGpsSource gps = SourceList[e.ListSourceRowIndex];
                    if (gps.isValidDate == false)
                    {
                        e.DisplayText = string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Bolds the row whose record carries the event ID currently selected in gpsInput. It does
        /// nothing before LoadData, when no event is selected, or for rows without an x1EventID.
        /// </summary>
        private void gridView_Gps_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (View == null) return;
            if(gpsInput == null) return;
            if (gpsInput.selectedEventID == null) return;

            // Negative handles are not data rows, so GetRow would not return a PlayerGpsSource for
            // them.
            if (e.RowHandle >= 0)
            {
                var rowData = View.GetRow(e.RowHandle) as PlayerGpsSource;
                if(rowData == null)  return;
                if (rowData.x1EventID == null) return;
                if (rowData.x1EventID == gpsInput.selectedEventID)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor only over icon cells where a left click does something: &amp;&amp;
        /// binds before ||, so the test means (Gps and valid) or any Event row. Every other spot
        /// resets the default cursor.
        /// </summary>
        private void gridView_Gps_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.InRowCell && hitInfo.Column.FieldName == colPlay.FieldName)
            {
                SyncList<PlayerGpsSource> SourceList = GetSourceList;
                if (SourceList != null)
                {
                    PlayerGpsSource gps = SourceList[view.GetDataSourceRowIndex(hitInfo.RowHandle)];
                    if (gps.gpsSourceType == GpsSourceType.Gps && gps.isValidLine || gps.gpsSourceType == GpsSourceType.Event)
                        this.Cursor = Cursors.Hand;
                    else
                        this.Cursor = Cursors.Default;
                }
                else
                    this.Cursor = Cursors.Default;
            }
            else
                this.Cursor = Cursors.Default;
        }

        private void gridView_Gps_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A right button rebuilds and shows the context menu. Any other button finds the column
        /// under the pointer and, for a left click on the icon column, plays or launches the
        /// focused record.
        /// </summary>
        private void gridView_Gps_MouseUp(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
               InitializeMenu(view);
            }
            else
            {
                GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
                String fieldName = "";
                int i = 0;
                // Scans the columns for the one under the pointer; fieldName stays "" when the
                // click is not in a row cell, so the Play test below fails.
                while (fieldName == "" && i < view.Columns.Count)
                {
                    if (hitInfo.InRowCell && hitInfo.Column == view.Columns[i])
                    {
                        fieldName = view.Columns[i].FieldName;
                    }
                    else
                        i++;
                }
                if (fieldName == colPlay.FieldName && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    SyncList<PlayerGpsSource> SourceList = GetSourceList;
                    if (SourceList != null)
                    {
                        // With several rows ticked, an icon click does nothing, so a multi-row
                        // selection never plays a single record.
                        if (view.GetSelectedRows().Length > 1) return;

                        // Acts on the focused row's record, not on the row hit-tested above.
                        PlayerGpsSource gps = SourceList[view.GetFocusedDataSourceRowIndex()];
                        if (gps.gpsSourceType == GpsSourceType.Gps)
                        {
                            if (e.Button == System.Windows.Forms.MouseButtons.Left && this.OnPlay != null && gps.isValidLine)
                            {
                                this.OnPlay(this, gps);
                            }
                        }
                        else if (gps.gpsSourceType == GpsSourceType.Event)
                        {
                            if (gps.isValidLine)
                            {
                                if (e.Button == System.Windows.Forms.MouseButtons.Left && this.OnPlay != null)
                                {
                                    this.OnPlay(this, gps);
                                }
                                else if (e.Button == System.Windows.Forms.MouseButtons.Right && this.OnLaunchX1 != null)
                                {
                                    this.OnLaunchX1(gps.EventX1);
                                }
                            }
                            else
                            {
                                // An Event row with no valid GPS line cannot be played on the map,
                                // so a left click hands its EventX1 to OnLaunchX1 instead.
                                if (e.Button == System.Windows.Forms.MouseButtons.Left && this.OnLaunchX1 != null)
                                {
                                    this.OnLaunchX1(gps.EventX1);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the context menu from the current selection. "Play X1 event" appears only for a
        /// single selected Event row; "Show only selected record(s)" appears whenever
        /// OnLoadGpsControls has subscribers; "Create gps event" appears only when at least one
        /// selected line is valid. The menu opens at the mouse position only if some item was
        /// added.
        /// </summary>
        private void InitializeMenu(GridView view)
        {
            this.cmOptions.MenuItems.Clear();
            SyncList<PlayerGpsSource> SourceList = GetSourceList;
            if (SourceList == null) return;

            int[] selectedRows = view.GetSelectedRows();
            if (selectedRows.Length == 0) return;

            bool hasItem = false;

            if (selectedRows.Length == 1)
            {
                PlayerGpsSource selectedRecord = SourceList[view.GetDataSourceRowIndex(selectedRows[0])];
                if (selectedRecord.gpsSourceType == GpsSourceType.Event && OnLaunchX1 != null)
                {
                    hasItem = true;
                    // The anonymous handler captures selectedRecord as it is now, so a selection
                    // change before the click does not change which event is launched.
                    this.AddMenu("Play X1 event", delegate
                    {
                        OnLaunchX1(selectedRecord.EventX1);
                    });
                }
            }
            // This date-sorted list is built once per menu opening and captured by both handlers
            // below, so each acts on the rows selected when the menu opened.
            List<PlayerGpsSource> SourceListSelected = new List<PlayerGpsSource>();
            foreach (int selectedRow in selectedRows)
            {
                var record = SourceList[view.GetDataSourceRowIndex(selectedRow)];
                SourceListSelected.Add(record);
            }
            //SortList
            SourceListSelected.Sort(SortByDate);

            if (OnLoadGpsControls != null)
            {
                hasItem = true;
                this.AddMenu("Show only selected record(s)", delegate
                {
                    OnLoadGpsControls(SourceListSelected, null, null);
                });
            }

            if (OnCreateGpsEvent != null)
            {
                if (SourceListSelected.Count(gps => gps.isValidLine) != 0)
                {
                    hasItem = true;
                    this.AddMenu("Create gps event", delegate
                    {
                        CreateGpsEvent(SourceListSelected);
                    });
                }
            }

            if (hasItem)
            {
                System.Drawing.Point ptLow = new System.Drawing.Point(0, 0);
                // Control.MousePosition is in screen coordinates; converting it to client
                // coordinates places the menu under the pointer relative to this control.
                ptLow = this.PointToClient(Control.MousePosition);
                this.cmOptions.Show(this, ptLow);
            }
        }

        private void AddMenu(String name, EventHandler onClick)
        {
            MenuItem item = new MenuItem(name, onClick);
            this.cmOptions.MenuItems.Add(item);
        }

        /// <summary>
        /// Adds an item with no click handler, so choosing it has no effect.
        /// </summary>
        private void AddMenu(String name)
        {
            MenuItem item = new MenuItem(name);
            this.cmOptions.MenuItems.Add(item);
        }

        /// <summary>
        /// Menu path for creating an event: shows a validation message box on failure, otherwise
        /// raises OnCreateGpsEvent. The menu item is only added when that event has subscribers.
        /// </summary>
        void CreateGpsEvent(List<PlayerGpsSource> SourceListSelected)
        {
            String error;
            PlayerGpsEventArgs gpsEvent = CreateGpsEvent(SourceListSelected, out error);

            // Success is detected by the private overload leaving error as String.Empty; any other
            // text is shown to the user.
            if (error != String.Empty)
            {
                MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.OnCreateGpsEvent(this, gpsEvent);
            }

        }



        /// <summary>
        /// Orders records by ascending gpsDate. Used to sort both the public and the menu
        /// selections before building an event.
        /// </summary>
        private static Comparison<PlayerGpsSource> SortByDate = delegate(PlayerGpsSource gps1, PlayerGpsSource gps2)
            {
                return gps1.gpsDate.CompareTo(gps2.gpsDate);
            };
        /// <summary>
        /// Folds a date-sorted selection into one PlayerGpsEventArgs. It fails early when no line
        /// is valid or when more than one distinct driver or vehicle is present. On failure error
        /// is set and a partly filled object is returned, so callers must check error before using
        /// the result.
        /// </summary>
        private PlayerGpsEventArgs CreateGpsEvent(List<PlayerGpsSource> SourceListSelected, out String error)
        {
            PlayerGpsEventArgs gpsEvent = new PlayerGpsEventArgs();

            error = String.Empty;

            if (SourceListSelected.Count(gps => gps.isValidLine) == 0)
            {
                error = "Please select at least one valid gps line !";
                return gpsEvent;
            }

            try
            {
                // Null driver IDs are ignored, so a selection mixing one driver with unassigned
                // rows still yields that driver; two distinct IDs fail.
                var driverList = SourceListSelected.Where(item => item.driverID != null)
                                                     .Select(item => item.driverID)
                                                     .Distinct().ToList();
                if (driverList.Count == 0)
                    gpsEvent.driverID = null;
                else if (driverList.Count == 1)
                    gpsEvent.driverID = driverList[0];
                else
                {
                    error = "There is more than one driver in your selection !";
                    return gpsEvent;
                }
            }
            catch
            {
                gpsEvent.driverID = null;
            }
            try
            {
                // Same rule as for drivers: rows without a vehicle ID are ignored, and two
                // distinct IDs fail.
                var vehicleList = SourceListSelected.Where(item => item.vehicleID != null)
                                                     .Select(item => item.vehicleID)
                                                     .Distinct().ToList();
                if (vehicleList.Count == 0)
                    gpsEvent.vehicleID = null;
                else if (vehicleList.Count == 1)
                    gpsEvent.vehicleID = vehicleList[0];
                else
                {
                    error = "There is more than one vehicle in your selection !";
                    return gpsEvent;
                }
            }
            catch
            {
                gpsEvent.vehicleID = null;
            }

            try
            {
                // Unlike driver and vehicle, several distinct devices are not an error; the first
                // distinct x1ID in date order is taken.
                var deviceList = SourceListSelected.Where(item => item.x1ID != null)
                                                     .Select(item => item.x1ID)
                                                     .Distinct().ToList();
                if (deviceList.Count == 0)
                    gpsEvent.deviceID = null;
                else
                    gpsEvent.deviceID = deviceList[0];
            }
            catch
            {
                gpsEvent.deviceID = null;
            }

            try
            {
                // Start and end dates skip records with invalid dates. When none has a valid date,
                // First and Last throw and the catch falls back to the first or last record.
                // Example: dates (invalid, 10:00, 10:05, invalid) give 10:00 to 10:05.
                gpsEvent.startDate = SourceListSelected.First(gps => gps.isValidDate).gpsDate;
            }
            catch
            {
                gpsEvent.startDate = SourceListSelected.First().gpsDate;
            }

            try
            {
                gpsEvent.endDate = SourceListSelected.Last(gps => gps.isValidDate).gpsDate;
            }
            catch
            {
                gpsEvent.endDate = SourceListSelected.Last().gpsDate;
            }

            gpsEvent.EventList = new List<int>();
            gpsEvent.GpsFiles = new List<String>();
            // Speed figures come only from records with a speed; when none has one, maxSpeed and
            // avgSpeed are not assigned here.
            var ListContainsSpeed = SourceListSelected.Where(gps => gps.speed != null).ToList();
            if (ListContainsSpeed.Count != 0)
            {
                // maxSpeed is the larger of the highest point speed and the highest interval
                // maximum. Example: speeds 40, 0 and 55 with an interval maximum of 60 give 60.
                double? speedMax = ListContainsSpeed.Max(gps => gps.speed);
                double? speedMaxGpsInterval;
                try
                {
                    speedMaxGpsInterval = ListContainsSpeed.Max(gps => gps.maxSpeedGpsInterval);
                }
                catch
                {
                    speedMaxGpsInterval = null;
                }
                if (speedMaxGpsInterval != null)
                {
                    gpsEvent.maxSpeed = Math.Max(speedMax.Value, speedMaxGpsInterval.Value);
                }
                else
                {
                    gpsEvent.maxSpeed = speedMax;
                }

                // Zero speeds are left out of the average, and it is 0 when every speed is zero.
                // Example: speeds 40, 0 and 55 average (40 + 55) / 2 = 47.5.
                if (ListContainsSpeed.Count(gps => gps.speed != 0 || gps.speed == null) != 0)
                    gpsEvent.avgSpeed = ListContainsSpeed.Where(gps => gps.speed != 0 || gps.speed == null)
                                                     .Average(gps => gps.speed);
                else
                    gpsEvent.avgSpeed = 0;
            }

            // Event records add their eventID; all other record types add their GPS file path.
            // Empty paths are skipped, and a path equal (ignoring case) to the last one added is
            // not repeated. Only consecutive repeats collapse: a, A, b, a gives a, b, a.
            foreach (PlayerGpsSource record in SourceListSelected)
            {
                if(record.gpsSourceType == GpsSourceType.Event)
                {
                    gpsEvent.EventList.Add(record.EventX1.eventID);
                }
                else
                {
                    var gpsFile = record.gpsFilePath;
                    if(gpsFile != string.Empty)
                    {
                        if (gpsEvent.GpsFiles.Count == 0)
                        {
                            gpsEvent.GpsFiles.Add(gpsFile);
                        }
                        else if (gpsFile.ToLower().CompareTo(gpsEvent.GpsFiles.Last().ToLower()) != 0)
                        {
                            gpsEvent.GpsFiles.Add(gpsFile);
                        }
                    }
                }
            }

            return gpsEvent;
        }

        /// <summary>
        /// Builds the tooltip for the icon column from the record under the pointer: driver and
        /// vehicle names, coordinates and interval speed for valid Gps rows, key details for
        /// DriverKey rows, and event type, ID, location, G-forces and speed for Event rows. Nothing
        /// is shown when the text stays empty.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl == gridControl_Gps)
            {
                ToolTipControlInfo info = null;
                GridView view = gridControl_Gps.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null) return;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == GridHitTest.RowCell && hitInfo.Column != null && hitInfo.Column.Name == colPlay.Name)
                {
                    SyncList<PlayerGpsSource> SourceList = GetSourceList;
                    if (SourceList != null)
                    {
                        PlayerGpsSource gps = SourceList[view.GetDataSourceRowIndex(hitInfo.RowHandle)];
                        String driverName = gps.driverName;
                        String vehicleName = gps.vehicleName;
                        String text = String.Empty;
                        if (gps.gpsSourceType == GpsSourceType.Gps)
                        {
                            if (driverName != String.Empty)
                                text += "Driver: " + driverName + Environment.NewLine;
                            if (vehicleName != String.Empty)
                                text += "Vehicle: " + vehicleName + Environment.NewLine;
                            if (gps.isValidLine)
                            {
                                if (useMaxSpeedGpsInterval)
                                {
                                    if (gps.maxSpeedGpsInterval != null)
                                    {
                                        String speedUnit = this.useMiles ? "MPH" : "Km/H";
                                        // The interval length in this label is fixed text and is
                                        // not read from the record.
                                        text += "Max speed in last " + 30.ToString() + " sec: " + gps.maxSpeedGpsInterval.Value.ToString("N2") + " " + speedUnit + Environment.NewLine;
                                    }
                                }
                                text += "Latitude: " + gps.latitude.Value.ToString() + Environment.NewLine;
                                text += "Longitude: " + gps.longitude.Value.ToString();
                            }
                            else
                                text += "No GPS signal";
                        }
                        else if (gps.gpsSourceType == GpsSourceType.DriverKey)
                        {
                            if (driverName != String.Empty)
                            {
                                text += "Driver: " + driverName + Environment.NewLine;

                                String driverKey = gps.driverKey;
                                if (driverKey != String.Empty)
                                    text += "Driver Key: " + driverKey + Environment.NewLine;

                                if (vehicleName != String.Empty)
                                    text += "Vehicle: " + vehicleName + Environment.NewLine;
                            }
                            else
                            {
                                text += "Unable to identify driver !" + Environment.NewLine;

                                String driverKey = gps.driverKey;
                                if (driverKey != String.Empty)
                                    text += "Driver Key: " + driverKey + Environment.NewLine;

                                if (vehicleName != String.Empty)
                                    text += "Vehicle: " + vehicleName + Environment.NewLine;
                            }
                        }
                        else if (gps.gpsSourceType == GpsSourceType.FaceRecognized)
                        {
                            if (driverName != String.Empty)
                                text += "Identified driver: " + driverName + Environment.NewLine;
                        }
                        else if (gps.gpsSourceType == GpsSourceType.IgnitionStart)
                        {
                            text = "Ignition Start" + Environment.NewLine;
                            if (driverName != String.Empty)
                                text += "Driver: " + driverName + Environment.NewLine;
                            if (vehicleName != String.Empty)
                                text += "Vehicle: " + vehicleName + Environment.NewLine;
                        }
                        else if (gps.gpsSourceType == GpsSourceType.IgnitionOn)
                        {
                            text = "Ignition ON" + Environment.NewLine;
                            if (driverName != String.Empty)
                                text += "Driver: " + driverName + Environment.NewLine;
                            if (vehicleName != String.Empty)
                                text += "Vehicle: " + vehicleName + Environment.NewLine;
                        }
                        else if (gps.gpsSourceType == GpsSourceType.IgnitionOff)
                        {
                            text = "Ignition OFF" + Environment.NewLine;
                            if (driverName != String.Empty)
                                text += "Driver: " + driverName + Environment.NewLine;
                            if (vehicleName != String.Empty)
                                text += "Vehicle: " + vehicleName + Environment.NewLine;
                        }
                        else if (gps.gpsSourceType == GpsSourceType.Event)
                        {
                            if (driverName != String.Empty)
                                text += "Driver: " + gps.driverName + Environment.NewLine;
                            if (vehicleName != String.Empty)
                                text += "Vehicle: " + gps.vehicleName + Environment.NewLine;
                            
                            if (gps.x1Type != null && gps.x1Type != String.Empty)
                                text += "Event type: " + gps.x1Type + Environment.NewLine;
                            if(gps.x1BrivedorID != null && gps.x1BrivedorID != String.Empty)
                                text += "Event ID: " + gps.x1BrivedorID + Environment.NewLine;
                            if(gps.x1Location != null && gps.x1Location != String.Empty)
                                text += "Location: " + gps.x1Location + Environment.NewLine;

                            if (gps.x1MaxGforce != null)
                                text += "Max G-Force: " + gps.x1MaxGforce.Value.ToString("N2") + Environment.NewLine;

                            if (gps.x1TriggerGforce != null)
                                text += "Trigger G-Force: " + gps.x1TriggerGforce.Value.ToString("N2") + Environment.NewLine;

                            String speedUnit = this.useMiles ? "MPH" : "Km/H";
                            if (gps.speed != null)
                                text += "Max speed: " + gps.speed.Value.ToString("N2") + " " + speedUnit + Environment.NewLine;

                            if(!gps.isValidLine)
                                text += "No GPS signal";
                        }
                        if (text != String.Empty)
                        {
                            // The object key combines the hit area and the row handle, so moving
                            // to another row counts as a new object and the tooltip text is
                            // refreshed.
                            var objInfo = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
                            info = new DevExpress.Utils.ToolTipControlInfo(objInfo, text);
                        }
                    }
                }
                if (info != null)
                {
                    e.Info = info;
                }
            }
        }

        /// <summary>
        /// Disposes the components container, which owns the BindingSource created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and grid. colPlay is an unbound Object column filled by
        /// CustomUnboundColumnData; colGpsDate and colSpeed bind to gpsDate and speed. The view
        /// allows multi-select but no editing, and the tooltip controller shows after 100 ms and
        /// stays 15 s.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl_Gps = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_Gps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit_Play = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colGpsDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new quaviVia.DevExpressEx.ToolTipControllerEx();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Gps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Gps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridControl_Gps);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(314, 583);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridControl_Gps
            // 
            this.gridControl_Gps.DataSource = this.bindingSource;
            this.gridControl_Gps.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_Gps.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_Gps.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_Gps.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_Gps.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_Gps.Location = new System.Drawing.Point(2, 2);
            this.gridControl_Gps.MainView = this.gridView_Gps;
            this.gridControl_Gps.Name = "gridControl_Gps";
            this.gridControl_Gps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_Play});
            this.gridControl_Gps.Size = new System.Drawing.Size(310, 579);
            this.gridControl_Gps.TabIndex = 4;
            this.gridControl_Gps.ToolTipController = this.toolTipController;
            this.gridControl_Gps.UseEmbeddedNavigator = true;
            this.gridControl_Gps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Gps});
            // 
            // gridView_Gps
            // 
            this.gridView_Gps.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Gps.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Gps.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Gps.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_Gps.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_Gps.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Gps.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Gps.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Gps.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_Gps.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_Gps.ColumnPanelRowHeight = 40;
            this.gridView_Gps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlay,
            this.colGpsDate,
            this.colSpeed});
            this.gridView_Gps.GridControl = this.gridControl_Gps;
            this.gridView_Gps.Name = "gridView_Gps";
            this.gridView_Gps.OptionsBehavior.Editable = false;
            this.gridView_Gps.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Gps.OptionsCustomization.AllowGroup = false;
            this.gridView_Gps.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.gridView_Gps.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Gps.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Gps.OptionsSelection.MultiSelect = true;
            this.gridView_Gps.OptionsView.ColumnAutoWidth = false;
            this.gridView_Gps.OptionsView.ShowGroupPanel = false;
            this.gridView_Gps.RowHeight = 25;
            // 
            // colPlay
            // 
            this.colPlay.Caption = " ";
            this.colPlay.ColumnEdit = this.repositoryItemPictureEdit_Play;
            this.colPlay.FieldName = "Play";
            this.colPlay.Name = "colPlay";
            this.colPlay.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPlay.OptionsColumn.AllowSize = false;
            this.colPlay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPlay.OptionsColumn.FixedWidth = true;
            this.colPlay.OptionsColumn.ReadOnly = true;
            this.colPlay.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colPlay.Visible = true;
            this.colPlay.VisibleIndex = 0;
            this.colPlay.Width = 30;
            // 
            // repositoryItemPictureEdit_Play
            // 
            this.repositoryItemPictureEdit_Play.Name = "repositoryItemPictureEdit_Play";
            this.repositoryItemPictureEdit_Play.NullText = " ";
            // 
            // colGpsDate
            // 
            this.colGpsDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colGpsDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGpsDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGpsDate.Caption = "Date / hour (local)";
            this.colGpsDate.DisplayFormat.FormatString = "G";
            this.colGpsDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGpsDate.FieldName = "gpsDate";
            this.colGpsDate.Name = "colGpsDate";
            this.colGpsDate.Visible = true;
            this.colGpsDate.VisibleIndex = 1;
            this.colGpsDate.Width = 140;
            // 
            // colSpeed
            // 
            this.colSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.colSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSpeed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSpeed.Caption = "Speed (MPH)";
            this.colSpeed.DisplayFormat.FormatString = "n2";
            this.colSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpeed.FieldName = "speed";
            this.colSpeed.Name = "colSpeed";
            this.colSpeed.Visible = true;
            this.colSpeed.VisibleIndex = 2;
            this.colSpeed.Width = 55;
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.FromArgb(202, 232, 93);
            this.toolTipController.Appearance.BorderColor = System.Drawing.Color.FromArgb(117, 159, 4);
            this.toolTipController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController.Appearance.ForeColor = System.Drawing.Color.FromArgb(95, 130, 0);
            this.toolTipController.Appearance.Options.UseBackColor = true;
            this.toolTipController.Appearance.Options.UseBorderColor = true;
            this.toolTipController.Appearance.Options.UseFont = true;
            this.toolTipController.Appearance.Options.UseForeColor = true;
            this.toolTipController.AutoPopDelay = 15000;
            this.toolTipController.InitialDelay = 100;
            this.toolTipController.Rounded = true;
            this.toolTipController.ShowBeak = true;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(314, 583);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_Gps;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(314, 583);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // PlayerGpsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "PlayerGpsList";
            this.Size = new System.Drawing.Size(314, 583);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Gps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Gps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
