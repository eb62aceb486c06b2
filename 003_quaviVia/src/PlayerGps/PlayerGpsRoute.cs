/*
 * Shows a day's route lines in a banded grid bound through a BindingSource, and reports clicks on
 * journey rows to subscribers of OnLoadGpsControls. Each grid handler turns a grid row into a list
 * index and reads the RouteLine from the bound Settings.SyncList<RouteLine>. If nothing is bound,
 * or the data is of another type, every handler does nothing. The footer totals for journey, idle
 * and parking time are built in three nullable fields across the summary Start, Calculate and
 * Finalize phases. LoadData binds the data and Clear unbinds it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.Data;

namespace quaviVia.PlayerGps
{
    public class PlayerGpsRoute : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Occurs when the gps controls of a journey should be loaded.
        /// </summary>
        internal event OnLoadGpsControlsHandler OnLoadGpsControls;

        /// <summary>
        /// Only the column captions change here; the values in MaxSpeedGpsInterval and Distance are
        /// shown exactly as the RouteLine holds them. The designer captions start in miles.
        /// </summary>
        internal bool UseMiles { set { if(value) { col_max_speed.Caption = "Max speed (MPH)"; col_distance.Caption = "Distance (Miles)"; } else { col_max_speed.Caption = "Max speed (Km/H)"; col_distance.Caption = "Distance (Km)"; } } }

        /// <summary>
        /// Like UseMiles, this sets only the start and end time captions; the bound dates are not
        /// converted here.
        /// </summary>
        internal bool UseLocalTime { set { if(value) { col_start_time.Caption = "Time (local)"; col_end_time.Caption = "Time (local)"; } else { col_start_time.Caption = "Time (UTC)"; col_end_time.Caption = "Time (UTC)"; } } }

        /// <summary>
        /// Returns null when no data is bound or when the bound object is not a
        /// SyncList&lt;RouteLine&gt;, because the `as` cast fails. Every handler below checks for
        /// null before indexing.
        /// </summary>
        Settings.SyncList<RouteLine> GetSourceList
        {
            get
            {
                if(bindingSource.DataSource == null)
                    return null;
                else
                    return bindingSource.DataSource as Settings.SyncList<RouteLine>;
            }
        }

        public PlayerGpsRoute()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which sets the focused row colour to Beige;
            // these two lines overwrite it with the shared selection colour.
            bandedGridView_Route.Appearance.FocusedRow.BackColor = DevExpressEx.GridViewEx.SelectionColor;
            bandedGridView_Route.Appearance.FocusedRow.BackColor2 = DevExpressEx.GridViewEx.SelectionColor;
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="SourceList">Source list.</param>
        /// <param name="GpsReportList">Gps report list.</param>
        /// <param name="selectedDay">Selected day.</param>
        internal void LoadData(object SourceList, List<GpsReportSource> GpsReportList, DateTime? selectedDay)
        {
            bindingSource.DataSource = SourceList;
            // The footer is shown only when rows exist, so an empty list shows no blank or zero
            // totals.
            bandedGridView_Route.OptionsView.ShowFooter = bindingSource.Count != 0;
        }

        /// <summary>
        /// Clear this instance.
        /// </summary>
        internal void Clear()
        {
            bindingSource.DataSource = null;
            // The footer is hidden together with the unbinding, so no stale totals stay visible.
            bandedGridView_Route.OptionsView.ShowFooter = false;
        }

        /// <summary>
        /// Col_play is an unbound Object column, so the grid asks for each row's image here.
        /// ListSourceRowIndex is already a list index, so it indexes sourceList directly.
        /// </summary>
        private void bandedGridView_Route_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if(e.Column.FieldName == "Play" && e.IsGetData)
            {
                Settings.SyncList<RouteLine> sourceList = GetSourceList;

                if(sourceList != null)
                {
                    RouteLine routeLine = sourceList[e.ListSourceRowIndex];

                    if(routeLine.RouteType == RouteLine.RouteTypeEnum.Journey)
                        e.Value = Properties.Resources.map_on;
                    else
                        e.Value = Properties.Resources.ignition;
                }
            }
        }

        /// <summary>
        /// Only the text is blanked when a date is flagged invalid. The underlying date value stays
        /// in the cell and is still used for sorting.
        /// </summary>
        private void bandedGridView_Route_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if(e.Column.FieldName == "StartDate" || e.Column.FieldName == "EndDate")
            {
                Settings.SyncList<RouteLine> sourceList = GetSourceList;

                if(sourceList != null)
                {
                    RouteLine routeLine = sourceList[e.ListSourceRowIndex];

                    if(e.Column.FieldName == "StartDate" && !routeLine.StartDateValid)
                        e.DisplayText = String.Empty;
                    else if(e.Column.FieldName == "EndDate" && !routeLine.EndDateValid)
                        e.DisplayText = String.Empty;
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor only over the Play cell of a Journey row, which is the only cell a
        /// click acts on. Every other position resets the cursor to the default.
        /// </summary>
        private void bandedGridView_Route_MouseMove(object sender, MouseEventArgs e)
        {
            BandedGridView bandedGridView = sender as BandedGridView;

            BandedGridHitInfo bandedGridHitInfo = bandedGridView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            if(bandedGridHitInfo.InRowCell && bandedGridHitInfo.Column.FieldName == "Play")
            {
                Settings.SyncList<RouteLine> sourceList = GetSourceList;

                if(sourceList != null)
                {
                    // GetDataSourceRowIndex turns the visible row handle into a list position, so
                    // the lookup stays correct after the user sorts the grid.
                    RouteLine routeLine = sourceList[bandedGridView.GetDataSourceRowIndex(bandedGridHitInfo.RowHandle)];

                    if(routeLine.RouteType == RouteLine.RouteTypeEnum.Journey)
                        Cursor = Cursors.Hand;
                    else
                        Cursor = Cursors.Default;
                }
                else
                    Cursor = Cursors.Default;
            }
            else
                Cursor = Cursors.Default;
        }

        private void bandedGridView_Route_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Finds the column under the pointer and, for the Play or max speed cells, raises
        /// OnLoadGpsControls for the focused row. The row comes from the focused row, not from the
        /// hit-test row handle.
        /// </summary>
        private void bandedGridView_Route_MouseUp(object sender, MouseEventArgs e)
        {
            BandedGridView bandedGridView = sender as BandedGridView;

            BandedGridHitInfo bandedGridHitInfo = bandedGridView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            String fieldName = String.Empty;
            Int32 index = 0;

            // FieldName stays empty when the click is outside a row cell, so nothing below is
            // raised. Otherwise the loop stops at the first column equal to the hit column.
            while(fieldName == String.Empty && index < bandedGridView.Columns.Count)
            {
                if(bandedGridHitInfo.InRowCell && bandedGridHitInfo.Column == bandedGridView.Columns[index])
                    fieldName = bandedGridView.Columns[index].FieldName;
                else
                    index++;
            }

            // MaxSpeedGpsInterval is the field of the hyperlink-styled max speed column. A click
            // there passes the maximum speed and its interval, while a Play click passes null for
            // both.
            if(fieldName == "Play" || fieldName == "MaxSpeedGpsInterval")
            {
                Settings.SyncList<RouteLine> sourceList = GetSourceList;

                if(sourceList != null)
                {
                    RouteLine routeLine = sourceList[bandedGridView.GetFocusedDataSourceRowIndex()];

                    // Non-journey rows and a control with no subscribers raise nothing.
                    if(OnLoadGpsControls != null && routeLine.RouteType == RouteLine.RouteTypeEnum.Journey)
                    {
                        if(fieldName == "Play")
                            OnLoadGpsControls(routeLine.GpsSourceList, null, null);
                        else
                            OnLoadGpsControls(routeLine.GpsSourceList, routeLine.MaxSpeed, routeLine.MaxSpeedGpsInterval);
                    }
                }
            }
        }

        /// <summary>
        /// These totals are shared by all three custom footer summaries and persist between calls.
        /// Null means no row had a value, which is kept apart from a real total of zero.
        /// </summary>
        Int64? totalJourneyTime = null;
        Int64? totalIdleTime = null;
        Int64? totalParkingTime = null;

        private void bandedGridView_Route_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            BandedGridView bandedGridView = sender as BandedGridView;

            // Each summary is told apart by its Tag (JourneyTime, IdleTime or ParkingTime), not by
            // its column FieldName, which holds the formatted text.
            String fieldName = (e.Item as GridSummaryItem).Tag.ToString();

            if(e.SummaryProcess == CustomSummaryProcess.Start)
            {
                // Resetting at Start stops a recalculation after sorting or rebinding from adding
                // onto the previous totals.
                totalJourneyTime = null;
                totalIdleTime = null;
                totalParkingTime = null;
            }

            if(e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                if(fieldName == "JourneyTime" || fieldName == "IdleTime" || fieldName == "ParkingTime")
                {
                    Settings.SyncList<RouteLine> sourceList = GetSourceList;

                    if(sourceList != null)
                    {
                        RouteLine routeLine = sourceList[bandedGridView.GetDataSourceRowIndex(e.RowHandle)];

                        // Each Calculate call for any of the three tags adds all three of that
                        // row's times; Finalize then reads only the total that matches its own
                        // tag.
                        Int64? journeyTime = routeLine.JourneyTime;
                        Int64? idleTime = routeLine.IdleTime;
                        Int64? parkingTime = routeLine.ParkingTime;

                        // Null row values are skipped. For example, journey times of 600, null and
                        // 900 give 1500; if every row is null, the total stays null.
                        if(journeyTime != null)
                        {
                            if(totalJourneyTime != null)
                                totalJourneyTime += journeyTime.Value;
                            else
                                totalJourneyTime = journeyTime.Value;
                        }

                        if(idleTime != null)
                        {
                            if(totalIdleTime != null)
                                totalIdleTime += idleTime.Value;
                            else
                                totalIdleTime = idleTime.Value;
                        }

                        if(parkingTime != null)
                        {
                            if(totalParkingTime != null)
                                totalParkingTime += parkingTime.Value;
                            else
                                totalParkingTime = parkingTime.Value;
                        }
                    }
                }
            }

            // When a total is still null, TotalValue is left unset and the footer shows no value
            // for that column.
            if(e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                if(fieldName == "JourneyTime")
                {
                    if(totalJourneyTime != null)
                        e.TotalValue = Settings.UtilsDateTime.GetFormattedTimeSeconds(totalJourneyTime.Value);
                }
                else
                if(fieldName == "IdleTime")
                {
                    if(totalIdleTime != null)
                        e.TotalValue = Settings.UtilsDateTime.GetFormattedTimeSeconds(totalIdleTime.Value);
                }
                else
                if(fieldName == "ParkingTime")
                {
                    if(totalParkingTime != null)
                        e.TotalValue = Settings.UtilsDateTime.GetFormattedTimeSeconds(totalParkingTime.Value);
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container and then lets the base control dispose its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, the grid, its five bands and its ten columns. The FieldName strings
        /// (Play, StartDate, EndDate, MaxSpeedGpsInterval) and the SummaryItem tags must match the
        /// strings the handlers test, or those handlers stop matching. The max speed footer takes
        /// the maximum of MaxSpeed and the distance footer takes the sum of Distance.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl_Route = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.bandedGridView_Route = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand_Play = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_play = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit_Play = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand_StartRoute = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_start_time = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_start_address = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_StartAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridBand_EndRoute = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_end_time = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_end_address = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_EndAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridBand_Time = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_journey_time = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_idle_time = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_parking_time = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Speed = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_max_speed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit_MaxSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_distance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Route)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView_Route)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_StartAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_EndAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_MaxSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridControl_Route);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(893, 334);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridControl_Route
            // 
            this.gridControl_Route.DataSource = this.bindingSource;
            this.gridControl_Route.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_Route.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_Route.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_Route.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_Route.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_Route.Location = new System.Drawing.Point(2, 2);
            this.gridControl_Route.MainView = this.bandedGridView_Route;
            this.gridControl_Route.Name = "gridControl_Route";
            this.gridControl_Route.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit_StartAddress,
            this.repositoryItemMemoEdit_EndAddress,
            this.repositoryItemPictureEdit_Play,
            this.repositoryItemHyperLinkEdit_MaxSpeed});
            this.gridControl_Route.Size = new System.Drawing.Size(889, 330);
            this.gridControl_Route.TabIndex = 4;
            this.gridControl_Route.UseEmbeddedNavigator = true;
            this.gridControl_Route.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView_Route});
            // 
            // bandedGridView_Route
            // 
            this.bandedGridView_Route.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.bandedGridView_Route.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.bandedGridView_Route.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.bandedGridView_Route.Appearance.FocusedRow.Options.UseBackColor = true;
            this.bandedGridView_Route.Appearance.FocusedRow.Options.UseForeColor = true;
            this.bandedGridView_Route.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_Play,
            this.gridBand_StartRoute,
            this.gridBand_EndRoute,
            this.gridBand_Time,
            this.gridBand_Speed});
            this.bandedGridView_Route.ColumnPanelRowHeight = 50;
            this.bandedGridView_Route.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.col_play,
            this.col_start_time,
            this.col_start_address,
            this.col_end_time,
            this.col_end_address,
            this.col_journey_time,
            this.col_idle_time,
            this.col_parking_time,
            this.col_max_speed,
            this.col_distance});
            this.bandedGridView_Route.GridControl = this.gridControl_Route;
            this.bandedGridView_Route.Name = "bandedGridView_Route";
            this.bandedGridView_Route.OptionsBehavior.Editable = false;
            this.bandedGridView_Route.OptionsCustomization.AllowBandMoving = false;
            this.bandedGridView_Route.OptionsCustomization.AllowColumnMoving = false;
            this.bandedGridView_Route.OptionsCustomization.AllowGroup = false;
            this.bandedGridView_Route.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridView_Route.OptionsSelection.EnableAppearanceHideSelection = false;
            this.bandedGridView_Route.OptionsView.ShowDetailButtons = false;
            this.bandedGridView_Route.OptionsView.ShowGroupPanel = false;
            this.bandedGridView_Route.RowHeight = 25;
            this.bandedGridView_Route.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.bandedGridView_Route_CustomSummaryCalculate);
            this.bandedGridView_Route.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.bandedGridView_Route_CustomUnboundColumnData);
            this.bandedGridView_Route.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.bandedGridView_Route_CustomColumnDisplayText);
            this.bandedGridView_Route.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bandedGridView_Route_MouseUp);
            this.bandedGridView_Route.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bandedGridView_Route_MouseMove);
            this.bandedGridView_Route.MouseLeave += new System.EventHandler(this.bandedGridView_Route_MouseLeave);
            // 
            // gridBand_Play
            // 
            this.gridBand_Play.Caption = "gridBand1";
            this.gridBand_Play.Columns.Add(this.col_play);
            this.gridBand_Play.Name = "gridBand_Play";
            this.gridBand_Play.OptionsBand.FixedWidth = true;
            this.gridBand_Play.OptionsBand.ShowCaption = false;
            this.gridBand_Play.Width = 30;
            // 
            // col_play
            // 
            this.col_play.Caption = " ";
            this.col_play.ColumnEdit = this.repositoryItemPictureEdit_Play;
            this.col_play.FieldName = "Play";
            this.col_play.Name = "col_play";
            this.col_play.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_play.OptionsColumn.AllowSize = false;
            this.col_play.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_play.OptionsColumn.FixedWidth = true;
            this.col_play.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_play.Visible = true;
            this.col_play.Width = 30;
            // 
            // repositoryItemPictureEdit_Play
            // 
            this.repositoryItemPictureEdit_Play.Name = "repositoryItemPictureEdit_Play";
            this.repositoryItemPictureEdit_Play.NullText = " ";
            // 
            // gridBand_StartRoute
            // 
            this.gridBand_StartRoute.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand_StartRoute.AppearanceHeader.Options.UseFont = true;
            this.gridBand_StartRoute.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_StartRoute.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_StartRoute.Caption = "Start route";
            this.gridBand_StartRoute.Columns.Add(this.col_start_time);
            this.gridBand_StartRoute.Columns.Add(this.col_start_address);
            this.gridBand_StartRoute.Name = "gridBand_StartRoute";
            this.gridBand_StartRoute.Width = 224;
            // 
            // col_start_time
            // 
            this.col_start_time.AppearanceHeader.Options.UseTextOptions = true;
            this.col_start_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_start_time.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_start_time.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_start_time.Caption = "Time";
            this.col_start_time.DisplayFormat.FormatString = "G";
            this.col_start_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_start_time.FieldName = "StartDate";
            this.col_start_time.Name = "col_start_time";
            this.col_start_time.OptionsColumn.FixedWidth = true;
            this.col_start_time.Visible = true;
            this.col_start_time.Width = 130;
            // 
            // col_start_address
            // 
            this.col_start_address.AppearanceCell.Options.UseTextOptions = true;
            this.col_start_address.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_start_address.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_start_address.AppearanceHeader.Options.UseTextOptions = true;
            this.col_start_address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_start_address.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_start_address.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_start_address.Caption = "Address";
            this.col_start_address.ColumnEdit = this.repositoryItemMemoEdit_StartAddress;
            this.col_start_address.FieldName = "StartAddress";
            this.col_start_address.MinWidth = 75;
            this.col_start_address.Name = "col_start_address";
            this.col_start_address.Visible = true;
            this.col_start_address.Width = 94;
            // 
            // repositoryItemMemoEdit_StartAddress
            // 
            this.repositoryItemMemoEdit_StartAddress.Name = "repositoryItemMemoEdit_StartAddress";
            this.repositoryItemMemoEdit_StartAddress.NullText = "loading...";
            // 
            // gridBand_EndRoute
            // 
            this.gridBand_EndRoute.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand_EndRoute.AppearanceHeader.Options.UseFont = true;
            this.gridBand_EndRoute.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_EndRoute.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_EndRoute.Caption = "End route";
            this.gridBand_EndRoute.Columns.Add(this.col_end_time);
            this.gridBand_EndRoute.Columns.Add(this.col_end_address);
            this.gridBand_EndRoute.Name = "gridBand_EndRoute";
            this.gridBand_EndRoute.Width = 229;
            // 
            // col_end_time
            // 
            this.col_end_time.AppearanceHeader.Options.UseTextOptions = true;
            this.col_end_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_end_time.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_end_time.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_end_time.Caption = "Time";
            this.col_end_time.DisplayFormat.FormatString = "G";
            this.col_end_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_end_time.FieldName = "EndDate";
            this.col_end_time.Name = "col_end_time";
            this.col_end_time.OptionsColumn.FixedWidth = true;
            this.col_end_time.Visible = true;
            this.col_end_time.Width = 130;
            // 
            // col_end_address
            // 
            this.col_end_address.AppearanceCell.Options.UseTextOptions = true;
            this.col_end_address.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_end_address.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_end_address.AppearanceHeader.Options.UseTextOptions = true;
            this.col_end_address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_end_address.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_end_address.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_end_address.Caption = "Address";
            this.col_end_address.ColumnEdit = this.repositoryItemMemoEdit_EndAddress;
            this.col_end_address.FieldName = "EndAddress";
            this.col_end_address.MinWidth = 75;
            this.col_end_address.Name = "col_end_address";
            this.col_end_address.Visible = true;
            this.col_end_address.Width = 99;
            // 
            // repositoryItemMemoEdit_EndAddress
            // 
            this.repositoryItemMemoEdit_EndAddress.Name = "repositoryItemMemoEdit_EndAddress";
            this.repositoryItemMemoEdit_EndAddress.NullText = "loading...";
            // 
            // gridBand_Time
            // 
            this.gridBand_Time.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand_Time.AppearanceHeader.Options.UseFont = true;
            this.gridBand_Time.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Time.Caption = "Time info";
            this.gridBand_Time.Columns.Add(this.col_journey_time);
            this.gridBand_Time.Columns.Add(this.col_idle_time);
            this.gridBand_Time.Columns.Add(this.col_parking_time);
            this.gridBand_Time.Name = "gridBand_Time";
            this.gridBand_Time.OptionsBand.FixedWidth = true;
            this.gridBand_Time.Width = 300;
            // 
            // col_journey_time
            // 
            this.col_journey_time.AppearanceCell.Options.UseTextOptions = true;
            this.col_journey_time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_journey_time.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_journey_time.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_journey_time.AppearanceHeader.Options.UseTextOptions = true;
            this.col_journey_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_journey_time.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_journey_time.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_journey_time.Caption = "Journey time";
            this.col_journey_time.FieldName = "JourneyTimeFormatted";
            this.col_journey_time.Name = "col_journey_time";
            this.col_journey_time.OptionsColumn.FixedWidth = true;
            this.col_journey_time.SummaryItem.DisplayFormat = "{0}";
            this.col_journey_time.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.col_journey_time.SummaryItem.Tag = "JourneyTime";
            this.col_journey_time.Visible = true;
            this.col_journey_time.Width = 100;
            // 
            // col_idle_time
            // 
            this.col_idle_time.AppearanceCell.Options.UseTextOptions = true;
            this.col_idle_time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_idle_time.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_idle_time.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_idle_time.AppearanceHeader.Options.UseTextOptions = true;
            this.col_idle_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_idle_time.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_idle_time.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_idle_time.Caption = "Idle time";
            this.col_idle_time.FieldName = "IdleTimeFormatted";
            this.col_idle_time.Name = "col_idle_time";
            this.col_idle_time.OptionsColumn.FixedWidth = true;
            this.col_idle_time.SummaryItem.DisplayFormat = "{0}";
            this.col_idle_time.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.col_idle_time.SummaryItem.Tag = "IdleTime";
            this.col_idle_time.Visible = true;
            this.col_idle_time.Width = 100;
            // 
            // col_parking_time
            // 
            this.col_parking_time.AppearanceCell.Options.UseTextOptions = true;
            this.col_parking_time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_parking_time.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_parking_time.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_parking_time.AppearanceHeader.Options.UseTextOptions = true;
            this.col_parking_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_parking_time.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_parking_time.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_parking_time.Caption = "Parking time";
            this.col_parking_time.FieldName = "ParkingTimeFormatted";
            this.col_parking_time.Name = "col_parking_time";
            this.col_parking_time.OptionsColumn.FixedWidth = true;
            this.col_parking_time.SummaryItem.DisplayFormat = "{0}";
            this.col_parking_time.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.col_parking_time.SummaryItem.Tag = "ParkingTime";
            this.col_parking_time.Visible = true;
            this.col_parking_time.Width = 100;
            // 
            // gridBand_Speed
            // 
            this.gridBand_Speed.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand_Speed.AppearanceHeader.Options.UseFont = true;
            this.gridBand_Speed.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Speed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Speed.Caption = "Speed";
            this.gridBand_Speed.Columns.Add(this.col_max_speed);
            this.gridBand_Speed.Columns.Add(this.col_distance);
            this.gridBand_Speed.Name = "gridBand_Speed";
            this.gridBand_Speed.OptionsBand.FixedWidth = true;
            this.gridBand_Speed.OptionsBand.ShowCaption = false;
            this.gridBand_Speed.Width = 125;
            // 
            // col_max_speed
            // 
            this.col_max_speed.AppearanceHeader.Options.UseTextOptions = true;
            this.col_max_speed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_max_speed.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_max_speed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_max_speed.Caption = "Max speed (MPH)";
            this.col_max_speed.ColumnEdit = this.repositoryItemHyperLinkEdit_MaxSpeed;
            this.col_max_speed.DisplayFormat.FormatString = "n2";
            this.col_max_speed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_max_speed.FieldName = "MaxSpeedGpsInterval";
            this.col_max_speed.Name = "col_max_speed";
            this.col_max_speed.OptionsColumn.FixedWidth = true;
            this.col_max_speed.SummaryItem.DisplayFormat = "{0:n2}";
            this.col_max_speed.SummaryItem.FieldName = "MaxSpeed";
            this.col_max_speed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Max;
            this.col_max_speed.Visible = true;
            this.col_max_speed.Width = 60;
            // 
            // repositoryItemHyperLinkEdit_MaxSpeed
            // 
            this.repositoryItemHyperLinkEdit_MaxSpeed.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_MaxSpeed.Name = "repositoryItemHyperLinkEdit_MaxSpeed";
            // 
            // col_distance
            // 
            this.col_distance.AppearanceHeader.Options.UseTextOptions = true;
            this.col_distance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_distance.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_distance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_distance.Caption = "Distance (Miles)";
            this.col_distance.DisplayFormat.FormatString = "n2";
            this.col_distance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_distance.FieldName = "Distance";
            this.col_distance.Name = "col_distance";
            this.col_distance.OptionsColumn.FixedWidth = true;
            this.col_distance.SummaryItem.DisplayFormat = "{0:n2}";
            this.col_distance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_distance.Visible = true;
            this.col_distance.Width = 65;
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
            this.layoutControlGroupMain.Size = new System.Drawing.Size(893, 334);
            this.layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_Route;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(893, 334);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // PlayerGpsRoute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "PlayerGpsRoute";
            this.Size = new System.Drawing.Size(893, 334);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Route)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView_Route)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_StartAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_EndAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_MaxSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraGrid.GridControl gridControl_Route;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView_Route;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_start_time;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_start_address;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_StartAddress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_end_time;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_end_address;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_EndAddress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_journey_time;
        /// <summary>
        /// This is the only binding point: LoadData and Clear set its DataSource, and GetSourceList
        /// reads it back for every handler.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_play;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Play;
        /// <summary>
        /// Its caption is rewritten by UseMiles. Its cell shows MaxSpeedGpsInterval, while its
        /// footer uses the separate MaxSpeed field.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_max_speed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_distance;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_MaxSpeed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_parking_time;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_idle_time;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Play;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_StartRoute;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_EndRoute;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Time;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Speed;
    }
}
