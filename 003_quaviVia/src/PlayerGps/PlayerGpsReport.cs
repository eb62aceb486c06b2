/*
 * A DevExpress user control that shows a per-day GPS report grid (day, max speed, distance,
 * events) bound through bindingSource to a SyncList<GpsReportSource>. LoadData binds a list and
 * focuses either the row for a requested day or the first row, and Clear unbinds it. A left click
 * on a Days or Max speed cell raises OnFilterData with that row's values. A right click rebuilds a
 * one-item context menu whose action turns the selected rows into a date range, asks the host for
 * the GPS records in that range through OnRequestGpsSourceList, and condenses them into a
 * PlayerGpsEventArgs raised through OnCreateGpsEvent.
 */
namespace quaviVia.PlayerGps
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using quaviVia.Settings;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class PlayerGpsReport : XtraUserControl
    {
        /// <summary>
        /// Created in the constructor rather than in InitializeComponent, and cleared and refilled
        /// on every right-click, so it never holds more than the current item.
        /// </summary>
        private ContextMenu cmOptions;
        private IContainer components;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private GridControl gridControl_Report;
        private GridView gridView_Report;
        private LayoutControlItem layoutControlItem1;
        private BindingSource bindingSource;
        private GridColumn colGpsDay;
        private GridColumn colMaxSpeed;
        private GridColumn colTotalDistance;
        private GridColumn colEventsNumber;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_Days;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_MaxSpeed;

        /// <summary>
        /// Raised with the clicked row's day, and for a Max speed click also its max speed and
        /// max-speed interval.
        /// </summary>
        internal event OnFilterDataHandler OnFilterData;

        /// <summary>
        /// Called with whole-day start and end times; the returned list is read directly by the
        /// menu action.
        /// </summary>
        internal event OnRequestGpsSourceListHandler OnRequestGpsSourceList;

        /// <summary>
        /// Only swaps the header captions of the speed and distance columns; the bound values are
        /// shown unchanged.
        /// </summary>
        internal bool UseMiles
        {
            set
            {
                if (value)
                {
                    colMaxSpeed.Caption = "Max speed  (MPH)";
                    colTotalDistance.Caption = "Dist. (Miles)";
                }
                else
                {
                    colMaxSpeed.Caption = "Max speed  (Km/H)";
                    colTotalDistance.Caption = "Dist. (Km)";
                }
            }
        }

        internal bool UseLocalTime
        {
            set
            {
            }
        }

        public event EventHandler<PlayerGpsEventArgs> OnCreateGpsEvent;

        /// <summary>
        /// Null when nothing is bound or when the bound object is not a
        /// SyncList&lt;GpsReportSource&gt;, since the as cast yields null; every caller stops early
        /// on null.
        /// </summary>
        private SyncList<GpsReportSource> GetSourceList
        {
            get
            {
                if (bindingSource.DataSource == null)
                    return null;
                return bindingSource.DataSource as SyncList<GpsReportSource>;
            }

        }

        /// <summary>
        /// Class Constructor
        /// </summary>
        public PlayerGpsReport()
        {
            InitializeComponent();
            cmOptions = new ContextMenu();
            // Runs after InitializeComponent so the shared selection colour replaces the Beige set
            // there; in the opposite order the designer values would win.
            gridView_Report.Appearance.FocusedRow.BackColor = DevExpressEx.GridViewEx.SelectionColor;
            gridView_Report.Appearance.FocusedRow.BackColor2 = DevExpressEx.GridViewEx.SelectionColor;           
            gridView_Report.Appearance.SelectedRow.BackColor =  DevExpressEx.GridViewEx.SelectionColor;
            gridView_Report.Appearance.SelectedRow.BackColor2 =  DevExpressEx.GridViewEx.SelectionColor;        
        }

        /// <summary>
        /// When gpsInput carries a selected day, the row whose GpsDay equals it is selected and
        /// focused; when the day is not found, focus is left as binding left it. With no selected
        /// day, the first row is focused and selected.
        /// </summary>
        internal void LoadData(SyncList<GpsReportSource> SourceList, GpsInput gpsInput)
        {
            bindingSource.DataSource = SourceList;
            DateTime? selectedEventDay = null;
            if (gpsInput != null)
                selectedEventDay = gpsInput.selectedEventDay;
            if (selectedEventDay.HasValue)
            {
                int selectedIndex = GetSourceIndex(SourceList.ToList(), selectedEventDay.Value);
                if (selectedIndex != -1)
                {
                    // Converts the data-source index to a row handle; int.MinValue is the grid's
                    // invalid-row handle.
                    int rowHandle = gridView_Report.GetRowHandle(selectedIndex);
                    if (rowHandle != int.MinValue)
                    {
                        gridView_Report.SelectRow(rowHandle);
                        gridView_Report.FocusedRowHandle = rowHandle;
                    }
                }
            }
            else
            {
                // Row handle 0 is the first data row of the view.
                gridView_Report.FocusedRowHandle = 0;
                gridView_Report.SelectRow(gridView_Report.FocusedRowHandle);
            }
            
        }

        /// <summary>
        /// After this GetSourceList returns null, so clicks and the context menu do nothing until
        /// LoadData binds a list again.
        /// </summary>
        internal void Clear()
        {
            bindingSource.DataSource = null;
        }


        // Processing mouse motion.
        private void gridView_Report_MouseMove(object sender, MouseEventArgs e)
        {
        }

        // Processing the MouseLeave event.
        private void gridView_Report_MouseLeave(object sender, EventArgs e)
        {
        }

        private void gridView_Report_MouseUp(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Right)
            {
                InitializeMenu(view);
            }
            else
            {

                // The loop below finds the column under the pointer only when the hit is inside a
                // data cell, stopping at the first match; a header or empty-area click leaves the
                // name empty.
                GridHitInfo Hit = view.CalcHitInfo(new Point(e.X, e.Y));
                string dataSourcefieldName = "";
                for (int i = 0; dataSourcefieldName == "" && i < view.Columns.Count; i++)
                {
                    if (Hit.InRowCell && Hit.Column == view.Columns[i])
                    {
                        dataSourcefieldName = view.Columns[i].FieldName;
                    }
                }
                // Only the two columns drawn with hyperlink editors respond to a click.
                if (dataSourcefieldName == "GpsDay" || dataSourcefieldName == "MaxSpeedGpsInterval")
                {
                    SyncList<GpsReportSource> SourceList = GetSourceList;
                    if (SourceList == null)
                        return;

                    // Filtering works on one row, so a click while several rows are selected is
                    // ignored.
                    if (view.GetSelectedRows().Length > 1)
                        return;
                    // Maps the focused row to its data-source index, so list lookups stay correct
                    // after the grid is sorted.
                    GpsReportSource source = SourceList[view.GetFocusedDataSourceRowIndex()];
                    if (OnFilterData != null)
                    {
                        WaitDialog.Show("");
                        if (dataSourcefieldName == "GpsDay")
                            OnFilterData(source.GpsDay, null, null);
                        else
                            OnFilterData(source.GpsDay, source.MaxSpeed, source.MaxSpeedGpsInterval);
                        WaitDialog.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the menu first; when no list is bound, no row is selected or either handler is
        /// missing, no menu is shown.
        /// </summary>
        private void InitializeMenu(GridView view)
        {
            cmOptions.MenuItems.Clear();
            SyncList<GpsReportSource> SourceList = GetSourceList;
            if (SourceList == null)
                return;           

            // The lambda captures these row handles, so the action later works on the selection as
            // it was when the menu opened.
            int[] selectedRows = view.GetSelectedRows();
            if (selectedRows.Length != 0)
            {
                if (OnCreateGpsEvent != null && OnRequestGpsSourceList != null)
                {
                    string MenuText = "Create gps event";
                    EventHandler MenuAction = (state, data) =>
                    {
                        List<GpsReportSource> selectedGpsReportSource = new List<GpsReportSource>();
                        foreach (int row in selectedRows)
                        {
                            var rowIndex = view.GetDataSourceRowIndex(row);
                            GpsReportSource reportSource = SourceList[rowIndex];
                            selectedGpsReportSource.Add(reportSource);
                            // An undated ("All days") row stays in the working list but is
                            // unselected when it is part of a multi-selection.
                            if (!reportSource.GpsDay.HasValue)
                            {
                                if (selectedRows.Length > 1)
                                    view.UnselectRow(row);
                            }
                        }
                        PlayerGpsEventArgs e = new PlayerGpsEventArgs();
                        // A selected row with no GpsDay (shown as "All days") widens the range to
                        // the first and last dated rows of the whole list. Otherwise the range
                        // runs from the earliest to the latest selected dated row.
                        if (selectedGpsReportSource.Count(item => item.GpsDay.HasValue == false) != 0)
                        {
                            try
                            {
                                // First and Last throw when the list holds no dated row; the catch
                                // then returns without raising the event.
                                e.startDate = SourceList.First(item => item.GpsDay.HasValue).GpsDay.Value;
                            }
                            catch
                            {
                                return;
                            }
                            try
                            {
                                e.endDate = SourceList.Last(item => item.GpsDay.HasValue).GpsDay.Value;
                            }
                            catch
                            {
                                return;
                            }
                        }
                        else
                        {
                            try
                            {
                                // For example, selected days 3rd and 5th give a start on the 3rd
                                // and an end on the 5th; an empty sequence makes Min or Max throw
                                // and the action quits.
                                e.startDate = selectedGpsReportSource.Where(item => item.GpsDay.HasValue).Min(item => item.GpsDay.Value);
                            }
                            catch
                            {
                                return;
                            }
                            try
                            {
                                e.endDate = selectedGpsReportSource.Where(item => item.GpsDay.HasValue).Max(item => item.GpsDay.Value);
                            }
                            catch
                            {
                                return;
                            }
                        }
                        // Widens to whole days: a start of 5th 14:10 becomes 5th 00:00:00 and the
                        // end becomes 23:59:59 of its day.
                        e.startDate = new DateTime(e.startDate.Year, e.startDate.Month, e.startDate.Day, 0, 0, 0);
                        e.endDate = new DateTime(e.endDate.Year, e.endDate.Month, e.endDate.Day, 23, 59, 59);
                        List<PlayerGpsSource> gpsData = OnRequestGpsSourceList(e.startDate, e.endDate);

                        try
                        {
                            // Distinct non-null driver IDs decide the outcome: none gives null,
                            // one gives that ID, more shows a warning and abandons the action; any
                            // exception leaves the driver null.
                            List<int?> driverIDs = gpsData.Where(item => item.driverID.HasValue).Select(item => item.driverID).Distinct().ToList();
                            if (driverIDs.Count == 0)
                                e.driverID = null;
                            else if (driverIDs.Count == 1)
                                e.driverID = driverIDs[0];
                            else
                            {
                                string from = "There is more than one driver in your selection !";
                                MessageBox.Show(from, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        catch
                        {
                            e.driverID = null;
                        }
                        try
                        {
                            // Same rule as for drivers: zero, one or several distinct vehicle IDs.
                            List<int?> vehicleIDs = gpsData.Where(item => item.vehicleID.HasValue).Select(item => item.vehicleID).Distinct().ToList();
                            if (vehicleIDs.Count == 0)
                                e.vehicleID = null;
                            else if (vehicleIDs.Count == 1)
                                e.vehicleID = vehicleIDs[0];
                            else
                            {
                                string from = "There is more than one vehicle in your selection !";
                                MessageBox.Show(from, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        catch
                        {
                            e.vehicleID = null;
                        }
                        e.EventList = new List<int>();
                        e.GpsFiles = new List<string>();
                        // Only records with a speed take part; this deferred query is re-run on
                        // each Count, Max and Where below.
                        var results = gpsData.Where(gps => gps.speed.HasValue);
                        if (results.Count() != 0)
                        {
                            double? maxSpeed = results.Max(gps => gps.speed);
                            double? maxSpeedGpsInterval;
                            try
                            {
                                // Max over nullable doubles skips nulls and returns null when all
                                // are null. The larger of the two maxima wins, e.g. speeds up to
                                // 88.5 and an interval maximum of 92.1 give 92.1.
                                maxSpeedGpsInterval = results.Max(gps => gps.maxSpeedGpsInterval);
                            }
                            catch
                            {
                                maxSpeedGpsInterval = null;
                            }
                            if (maxSpeedGpsInterval != null)
                                e.maxSpeed = Math.Max(maxSpeed.Value, maxSpeedGpsInterval.Value);
                            else
                                e.maxSpeed = maxSpeed;

                            // Every record here has a speed, so this condition keeps the non-zero
                            // speeds: 0, 40 and 60 average to 50, and all-zero speeds give 0.
                            if (results.Count(gps => gps.speed != 0 || gps.speed == null) != 0)
                                e.avgSpeed = results.Where(gps => gps.speed != 0 || gps.speed == null).Average(gps => gps.speed);
                            else
                                e.avgSpeed = 0;
                        }
                        // Events contribute their event ID; other records contribute their file
                        // path, skipping empty ones and dropping a path equal, ignoring case, to
                        // the last one added, so A, a, B, A becomes A, B, A.
                        foreach (PlayerGpsSource item in gpsData)
                        {
                            if (item.gpsSourceType == GpsSourceType.Event)
                                e.EventList.Add(item.EventX1.eventID);
                            else
                            {
                                string gpsFilePath = item.gpsFilePath;
                                if (gpsFilePath != string.Empty)
                                {
                                    if (e.GpsFiles.Count == 0)
                                        e.GpsFiles.Add(gpsFilePath);
                                    else
                                        if (gpsFilePath.ToLower().CompareTo(e.GpsFiles.Last().ToLower()) != 0)
                                        e.GpsFiles.Add(gpsFilePath);
                                }
                            }
                        }
                        // Raised once per click of the menu item, after all fields are filled.
                        OnCreateGpsEvent(this, e);
                    };
                    AddMenu(MenuText, MenuAction);
                    // Converts the screen cursor position to this control's coordinates so the
                    // menu opens at the pointer.
                    Point pt = PointToClient(Control.MousePosition);
                    cmOptions.Show(this, pt);
                }
            }
        }

        /// <summary>
        /// Adds an item that runs onClick when chosen.
        /// </summary>
        private void AddMenu(string name, EventHandler onClick)
        {
            MenuItem Menu = new MenuItem(name, onClick);
            cmOptions.MenuItems.Add(Menu);
        }

        /// <summary>
        /// Adds an item with no click handler, so choosing it has no effect.
        /// </summary>
        private void AddMenu(string name)
        {
            MenuItem Menu = new MenuItem(name);
            cmOptions.MenuItems.Add(Menu);
        }

        /// <summary>
        /// Matches on exact DateTime equality, so a stored day with a time part does not match a
        /// midnight value; returns -1 when nothing matches or the search throws.
        /// </summary>
        private static int GetSourceIndex(List<GpsReportSource> SourceList, DateTime selectedDay)
        {
            try
            {
                return SourceList.ToList().FindIndex(item => item.GpsDay != null && item.GpsDay.Value.Equals(selectedDay));
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// The components container owns bindingSource, so disposing it releases the binding too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the grid fills the control, each column binds by FieldName to a
        /// GpsReportSource property, editing is off and MultiSelect is on, which the context menu
        /// relies on; a null day is drawn as "All days".
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            layoutControlMain = new LayoutControl();
            gridControl_Report = new GridControl();
            bindingSource = new BindingSource(components);
            gridView_Report = new GridView();
            colGpsDay = new GridColumn();
            repositoryItemHyperLinkEdit_Days = new RepositoryItemHyperLinkEdit();
            colMaxSpeed = new GridColumn();
            repositoryItemHyperLinkEdit_MaxSpeed = new RepositoryItemHyperLinkEdit();
            colTotalDistance = new GridColumn();
            colEventsNumber = new GridColumn();
            layoutControlGroupMain = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)layoutControlMain).BeginInit();
            layoutControlMain.SuspendLayout();
            ((ISupportInitialize)gridControl_Report).BeginInit();
            ((ISupportInitialize)bindingSource).BeginInit();
            ((ISupportInitialize)gridView_Report).BeginInit();
            ((ISupportInitialize)repositoryItemHyperLinkEdit_Days).BeginInit();
            ((ISupportInitialize)repositoryItemHyperLinkEdit_MaxSpeed).BeginInit();
            ((ISupportInitialize)layoutControlGroupMain).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControlMain
            // 
            layoutControlMain.Controls.Add(gridControl_Report);
            layoutControlMain.Dock = DockStyle.Fill;
            layoutControlMain.Location = new Point(0, 0);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.Root = layoutControlGroupMain;
            layoutControlMain.Size = new Size(345, 491);
            layoutControlMain.TabIndex = 0;
            layoutControlMain.Text = "layoutControl1";
            // 
            // gridControl_Report
            // 
            gridControl_Report.DataSource = bindingSource;
            gridControl_Report.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl_Report.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl_Report.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl_Report.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl_Report.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl_Report.Location = new Point(2, 2);
            gridControl_Report.MainView = gridView_Report;
            gridControl_Report.Name = "gridControl_Report";
            gridControl_Report.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemHyperLinkEdit_Days, repositoryItemHyperLinkEdit_MaxSpeed });
            gridControl_Report.Size = new Size(341, 487);
            gridControl_Report.TabIndex = 4;
            gridControl_Report.UseEmbeddedNavigator = true;
            gridControl_Report.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Report });
            // 
            // gridView_Report
            // 
            gridView_Report.Appearance.FocusedRow.BackColor = Color.Beige;
            gridView_Report.Appearance.FocusedRow.BackColor2 = Color.Beige;
            gridView_Report.Appearance.FocusedRow.ForeColor = Color.Black;
            gridView_Report.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView_Report.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView_Report.Appearance.SelectedRow.BackColor = Color.Beige;
            gridView_Report.Appearance.SelectedRow.BackColor2 = Color.Beige;
            gridView_Report.Appearance.SelectedRow.ForeColor = Color.Black;
            gridView_Report.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView_Report.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView_Report.ColumnPanelRowHeight = 50;
            gridView_Report.Columns.AddRange(new GridColumn[] { colGpsDay, colMaxSpeed, colTotalDistance, colEventsNumber });
            gridView_Report.GridControl = gridControl_Report;
            gridView_Report.Name = "gridView_Report";
            gridView_Report.OptionsBehavior.Editable = false;
            gridView_Report.OptionsCustomization.AllowColumnMoving = false;
            gridView_Report.OptionsCustomization.AllowGroup = false;
            gridView_Report.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Report.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView_Report.OptionsSelection.MultiSelect = true;
            gridView_Report.OptionsView.ColumnAutoWidth = false;
            gridView_Report.OptionsView.ShowGroupPanel = false;
            gridView_Report.MouseUp += new MouseEventHandler(gridView_Report_MouseUp);
            gridView_Report.MouseMove += new MouseEventHandler(gridView_Report_MouseMove);
            gridView_Report.MouseLeave += new EventHandler(gridView_Report_MouseLeave);
            // 
            // colGpsDay
            // 
            colGpsDay.AppearanceHeader.Options.UseTextOptions = true;
            colGpsDay.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colGpsDay.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colGpsDay.Caption = " Days";
            colGpsDay.ColumnEdit = repositoryItemHyperLinkEdit_Days;
            colGpsDay.DisplayFormat.FormatString = "d";
            colGpsDay.DisplayFormat.FormatType = FormatType.DateTime;
            colGpsDay.FieldName = "GpsDay";
            colGpsDay.Name = "colGpsDay";
            colGpsDay.Visible = true;
            colGpsDay.VisibleIndex = 0;
            colGpsDay.Width = 70;
            // 
            // repositoryItemHyperLinkEdit_Days
            // 
            repositoryItemHyperLinkEdit_Days.AutoHeight = false;
            repositoryItemHyperLinkEdit_Days.Name = "repositoryItemHyperLinkEdit_Days";
            repositoryItemHyperLinkEdit_Days.NullText = "All days";
            // 
            // colMaxSpeed
            // 
            colMaxSpeed.AppearanceHeader.Options.UseTextOptions = true;
            colMaxSpeed.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMaxSpeed.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMaxSpeed.Caption = "Max speed  (MPH)";
            colMaxSpeed.ColumnEdit = repositoryItemHyperLinkEdit_MaxSpeed;
            colMaxSpeed.DisplayFormat.FormatString = "n2";
            colMaxSpeed.DisplayFormat.FormatType = FormatType.Numeric;
            colMaxSpeed.FieldName = "MaxSpeedGpsInterval";
            colMaxSpeed.Name = "colMaxSpeed";
            colMaxSpeed.Visible = true;
            colMaxSpeed.VisibleIndex = 1;
            colMaxSpeed.Width = 55;
            // 
            // repositoryItemHyperLinkEdit_MaxSpeed
            // 
            repositoryItemHyperLinkEdit_MaxSpeed.AutoHeight = false;
            repositoryItemHyperLinkEdit_MaxSpeed.Name = "repositoryItemHyperLinkEdit_MaxSpeed";
            // 
            // colTotalDistance
            // 
            colTotalDistance.AppearanceHeader.Options.UseTextOptions = true;
            colTotalDistance.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colTotalDistance.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colTotalDistance.Caption = "Dist. (miles)";
            colTotalDistance.DisplayFormat.FormatString = "n2";
            colTotalDistance.DisplayFormat.FormatType = FormatType.Numeric;
            colTotalDistance.FieldName = "TotalDistance";
            colTotalDistance.Name = "colTotalDistance";
            colTotalDistance.Visible = true;
            colTotalDistance.VisibleIndex = 2;
            colTotalDistance.Width = 55;
            // 
            // colEventsNumber
            // 
            colEventsNumber.AppearanceHeader.Options.UseTextOptions = true;
            colEventsNumber.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colEventsNumber.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colEventsNumber.Caption = "Events";
            colEventsNumber.DisplayFormat.FormatString = "d";
            colEventsNumber.DisplayFormat.FormatType = FormatType.Numeric;
            colEventsNumber.FieldName = "EventsNumber";
            colEventsNumber.Name = "colEventsNumber";
            colEventsNumber.Visible = true;
            colEventsNumber.VisibleIndex = 3;
            colEventsNumber.Width = 55;
            // 
            // layoutControlGroupMain
            // 
            layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            layoutControlGroupMain.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroupMain.GroupBordersVisible = false;
            layoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroupMain.Location = new Point(0, 0);
            layoutControlGroupMain.Name = "layoutControlGroupMain";
            layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupMain.Size = new Size(345, 491);
            layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl_Report;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(345, 491);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // PlayerGpsReport
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControlMain);
            Name = "PlayerGpsReport";
            Size = new Size(345, 491);
            ((ISupportInitialize)layoutControlMain).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)gridControl_Report).EndInit();
            ((ISupportInitialize)bindingSource).EndInit();
            ((ISupportInitialize)gridView_Report).EndInit();
            ((ISupportInitialize)repositoryItemHyperLinkEdit_Days).EndInit();
            ((ISupportInitialize)repositoryItemHyperLinkEdit_MaxSpeed).EndInit();
            ((ISupportInitialize)layoutControlGroupMain).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }

    }
}
