namespace torsaRia.View
{
    partial class FormMainAllPlayer
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dockPanelMap = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.playerMap = new quaviVia.Player.PlayerMap();
            this.dockPanelEventsList = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl_EventsList = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.gridView_EventsList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit_Play = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxGforce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTriggerGforce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit_Export = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.EventSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EventName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanelSpeedGraphics = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.playerSpeed = new quaviVia.Player.PlayerSpeed();
            this.barSubItem_Clear = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_ClearList = new DevExpress.XtraBars.BarButtonItem();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelGforceGraphics = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.playerGforce = new quaviVia.Player.PlayerGforce();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.dockPanelMap.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanelEventsList.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EventsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EventsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Export)).BeginInit();
            this.dockPanelSpeedGraphics.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.dockPanelGforceGraphics.SuspendLayout();
            this.controlContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // dockPanelMap
            // 
            this.dockPanelMap.Controls.Add(this.dockPanel1_Container);
            this.dockPanelMap.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelMap.ID = new System.Guid("4670f5d3-a932-40b5-8356-458fc6f54939");
            this.dockPanelMap.Location = new System.Drawing.Point(870, 22);
            this.dockPanelMap.Name = "dockPanelMap";
            this.dockPanelMap.Options.AllowFloating = false;
            this.dockPanelMap.Options.FloatOnDblClick = false;
            this.dockPanelMap.Options.ShowAutoHideButton = false;
            this.dockPanelMap.Options.ShowCloseButton = false;
            this.dockPanelMap.Options.ShowMaximizeButton = false;
            this.dockPanelMap.OriginalSize = new System.Drawing.Size(300, 200);
            this.dockPanelMap.Size = new System.Drawing.Size(300, 673);
            this.dockPanelMap.Text = "Map info";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.playerMap);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(292, 646);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // playerMap
            // 
            this.playerMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerMap.ForeColor = System.Drawing.Color.Red;
            this.playerMap.Location = new System.Drawing.Point(0, 0);
            this.playerMap.Name = "playerMap";
            this.playerMap.Size = new System.Drawing.Size(292, 646);
            this.playerMap.TabIndex = 0;
            // 
            // dockPanelEventsList
            // 
            this.dockPanelEventsList.Controls.Add(this.controlContainer1);
            this.dockPanelEventsList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelEventsList.FloatVertical = true;
            this.dockPanelEventsList.ID = new System.Guid("44a9d72a-2e28-4a45-be52-48b0aedc07dd");
            this.dockPanelEventsList.Location = new System.Drawing.Point(4, 23);
            this.dockPanelEventsList.Name = "dockPanelEventsList";
            this.dockPanelEventsList.Options.AllowFloating = false;
            this.dockPanelEventsList.Options.FloatOnDblClick = false;
            this.dockPanelEventsList.Options.ShowAutoHideButton = false;
            this.dockPanelEventsList.Options.ShowCloseButton = false;
            this.dockPanelEventsList.Options.ShowMaximizeButton = false;
            this.dockPanelEventsList.OriginalSize = new System.Drawing.Size(864, 250);
            this.dockPanelEventsList.Size = new System.Drawing.Size(862, 246);
            this.dockPanelEventsList.Text = "List of events";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.gridControl_EventsList);
            this.controlContainer1.Location = new System.Drawing.Point(0, 0);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(862, 246);
            this.controlContainer1.TabIndex = 0;
            // 
            // gridControl_EventsList
            // 
            this.gridControl_EventsList.DataSource = this.bindingSource;
            this.gridControl_EventsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_EventsList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_EventsList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_EventsList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_EventsList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_EventsList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_EventsList.Location = new System.Drawing.Point(0, 0);
            this.gridControl_EventsList.MainView = this.gridView_EventsList;
            this.gridControl_EventsList.MenuManager = this.barManager;
            this.gridControl_EventsList.Name = "gridControl_EventsList";
            this.gridControl_EventsList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_Play,
            this.repositoryItemPictureEdit_Export});
            this.gridControl_EventsList.Size = new System.Drawing.Size(862, 246);
            this.gridControl_EventsList.TabIndex = 0;
            this.gridControl_EventsList.UseEmbeddedNavigator = true;
            this.gridControl_EventsList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_EventsList});
            // 
            // gridView_EventsList
            // 
            this.gridView_EventsList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_EventsList.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_EventsList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_EventsList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_EventsList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_EventsList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_EventsList.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_EventsList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_EventsList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_EventsList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_EventsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlay,
            this.colEventType,
            this.colRecordDate,
            this.colMaxSpeed,
            this.colAvgSpeed,
            this.colMaxGforce,
            this.colTriggerGforce,
            this.colExport,
            this.EventSize,
            this.EventName});
            this.gridView_EventsList.GridControl = this.gridControl_EventsList;
            this.gridView_EventsList.Name = "gridView_EventsList";
            this.gridView_EventsList.OptionsBehavior.Editable = false;
            this.gridView_EventsList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_EventsList.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_EventsList.OptionsView.ColumnAutoWidth = false;
            this.gridView_EventsList.OptionsView.ShowGroupPanel = false;
            this.gridView_EventsList.RowHeight = 40;
            // 
            // colPlay
            // 
            this.colPlay.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlay.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPlay.Caption = "Play";
            this.colPlay.ColumnEdit = this.repositoryItemPictureEdit_Play;
            this.colPlay.FieldName = "Play";
            this.colPlay.Name = "colPlay";
            this.colPlay.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPlay.OptionsColumn.AllowSize = false;
            this.colPlay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPlay.OptionsColumn.ReadOnly = true;
            this.colPlay.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colPlay.Visible = true;
            this.colPlay.VisibleIndex = 0;
            this.colPlay.Width = 96;
            // 
            // repositoryItemPictureEdit_Play
            // 
            this.repositoryItemPictureEdit_Play.Name = "repositoryItemPictureEdit_Play";
            this.repositoryItemPictureEdit_Play.NullText = " ";
            // 
            // colEventType
            // 
            this.colEventType.AppearanceHeader.Options.UseTextOptions = true;
            this.colEventType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEventType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colEventType.Caption = "Event type";
            this.colEventType.FieldName = "EventType";
            this.colEventType.Name = "colEventType";
            this.colEventType.Visible = true;
            this.colEventType.VisibleIndex = 1;
            this.colEventType.Width = 80;
            // 
            // colRecordDate
            // 
            this.colRecordDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colRecordDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRecordDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRecordDate.Caption = "Record date";
            this.colRecordDate.DisplayFormat.FormatString = "G";
            this.colRecordDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRecordDate.FieldName = "RecordDate";
            this.colRecordDate.Name = "colRecordDate";
            this.colRecordDate.Visible = true;
            this.colRecordDate.VisibleIndex = 2;
            this.colRecordDate.Width = 140;
            // 
            // colMaxSpeed
            // 
            this.colMaxSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaxSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaxSpeed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colMaxSpeed.Caption = "Max speed";
            this.colMaxSpeed.DisplayFormat.FormatString = "n2";
            this.colMaxSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaxSpeed.FieldName = "MaxSpeed";
            this.colMaxSpeed.Name = "colMaxSpeed";
            this.colMaxSpeed.Visible = true;
            this.colMaxSpeed.VisibleIndex = 3;
            this.colMaxSpeed.Width = 95;
            // 
            // colAvgSpeed
            // 
            this.colAvgSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.colAvgSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAvgSpeed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAvgSpeed.Caption = "Avg speed";
            this.colAvgSpeed.DisplayFormat.FormatString = "n2";
            this.colAvgSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvgSpeed.FieldName = "AvgSpeed";
            this.colAvgSpeed.Name = "colAvgSpeed";
            this.colAvgSpeed.Visible = true;
            this.colAvgSpeed.VisibleIndex = 4;
            this.colAvgSpeed.Width = 95;
            // 
            // colMaxGforce
            // 
            this.colMaxGforce.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaxGforce.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaxGforce.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colMaxGforce.Caption = "Max G-Force";
            this.colMaxGforce.DisplayFormat.FormatString = "n2";
            this.colMaxGforce.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaxGforce.FieldName = "MaxGforce";
            this.colMaxGforce.Name = "colMaxGforce";
            this.colMaxGforce.Visible = true;
            this.colMaxGforce.VisibleIndex = 5;
            this.colMaxGforce.Width = 95;
            // 
            // colTriggerGforce
            // 
            this.colTriggerGforce.AppearanceHeader.Options.UseTextOptions = true;
            this.colTriggerGforce.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTriggerGforce.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTriggerGforce.Caption = "Trigger G-Force";
            this.colTriggerGforce.DisplayFormat.FormatString = "n2";
            this.colTriggerGforce.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTriggerGforce.FieldName = "TriggerGforce";
            this.colTriggerGforce.Name = "colTriggerGforce";
            this.colTriggerGforce.Visible = true;
            this.colTriggerGforce.VisibleIndex = 6;
            this.colTriggerGforce.Width = 95;
            // 
            // colExport
            // 
            this.colExport.AppearanceHeader.Options.UseTextOptions = true;
            this.colExport.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExport.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colExport.Caption = "Export";
            this.colExport.ColumnEdit = this.repositoryItemPictureEdit_Export;
            this.colExport.FieldName = "Export";
            this.colExport.Name = "colExport";
            this.colExport.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colExport.OptionsColumn.AllowSize = false;
            this.colExport.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colExport.OptionsColumn.FixedWidth = true;
            this.colExport.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colExport.Visible = true;
            this.colExport.VisibleIndex = 7;
            // 
            // repositoryItemPictureEdit_Export
            // 
            this.repositoryItemPictureEdit_Export.Name = "repositoryItemPictureEdit_Export";
            this.repositoryItemPictureEdit_Export.NullText = " ";
            // 
            // EventSize
            // 
            this.EventSize.AppearanceHeader.Options.UseTextOptions = true;
            this.EventSize.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EventSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.EventSize.Caption = "File size (MB)";
            this.EventSize.DisplayFormat.FormatString = "n2";
            this.EventSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.EventSize.FieldName = "EventSize";
            this.EventSize.Name = "EventSize";
            this.EventSize.Visible = true;
            this.EventSize.VisibleIndex = 8;
            this.EventSize.Width = 90;
            // 
            // EventName
            // 
            this.EventName.AppearanceHeader.Options.UseTextOptions = true;
            this.EventName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EventName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.EventName.Caption = "File name";
            this.EventName.FieldName = "EventName";
            this.EventName.Name = "EventName";
            this.EventName.Visible = true;
            this.EventName.VisibleIndex = 9;
            this.EventName.Width = 200;
            // 
            // dockPanelSpeedGraphics
            // 
            this.dockPanelSpeedGraphics.Controls.Add(this.controlContainer2);
            this.dockPanelSpeedGraphics.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelSpeedGraphics.FloatVertical = true;
            this.dockPanelSpeedGraphics.ID = new System.Guid("9d9d744c-ef65-4df7-9264-9a0d97c8317c");
            this.dockPanelSpeedGraphics.Location = new System.Drawing.Point(4, 23);
            this.dockPanelSpeedGraphics.Name = "dockPanelSpeedGraphics";
            this.dockPanelSpeedGraphics.Options.AllowFloating = false;
            this.dockPanelSpeedGraphics.Options.FloatOnDblClick = false;
            this.dockPanelSpeedGraphics.Options.ShowAutoHideButton = false;
            this.dockPanelSpeedGraphics.Options.ShowCloseButton = false;
            this.dockPanelSpeedGraphics.Options.ShowMaximizeButton = false;
            this.dockPanelSpeedGraphics.OriginalSize = new System.Drawing.Size(864, 250);
            this.dockPanelSpeedGraphics.Size = new System.Drawing.Size(862, 246);
            this.dockPanelSpeedGraphics.Text = "Speed graphic";
            // 
            // controlContainer2
            // 
            this.controlContainer2.Controls.Add(this.playerSpeed);
            this.controlContainer2.Location = new System.Drawing.Point(0, 0);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(862, 246);
            this.controlContainer2.TabIndex = 0;
            // 
            // playerSpeed
            // 
            this.playerSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerSpeed.Location = new System.Drawing.Point(0, 0);
            this.playerSpeed.Name = "playerSpeed";
            this.playerSpeed.Size = new System.Drawing.Size(862, 246);
            this.playerSpeed.TabIndex = 0;
            // 
            // barSubItem_Clear
            // 
            this.barSubItem_Clear.Caption = "&Clear";
            this.barSubItem_Clear.Id = 11;
            this.barSubItem_Clear.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ClearList)});
            this.barSubItem_Clear.Name = "barSubItem_Clear";
            // 
            // barButtonItem_ClearList
            // 
            this.barButtonItem_ClearList.Caption = "Clear list";
            this.barButtonItem_ClearList.Id = 12;
            this.barButtonItem_ClearList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.barButtonItem_ClearList.Name = "barButtonItem_ClearList";
            // The Clear menu joins the bar manager and the main bar (Clear list, Ctrl+C).
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem_Clear,
            this.barButtonItem_ClearList});
            this.barMain.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_Clear, true));
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanelEventsList;
            this.panelContainer1.Controls.Add(this.dockPanelEventsList);
            this.panelContainer1.Controls.Add(this.dockPanelSpeedGraphics);
            this.panelContainer1.Controls.Add(this.dockPanelGforceGraphics);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("4e9f9303-7848-45d8-817e-139cc7ddbb88");
            this.panelContainer1.Location = new System.Drawing.Point(0, 395);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowAutoHideButton = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new System.Drawing.Size(200, 300);
            this.panelContainer1.Size = new System.Drawing.Size(870, 300);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanelGforceGraphics
            // 
            this.dockPanelGforceGraphics.Controls.Add(this.controlContainer3);
            this.dockPanelGforceGraphics.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelGforceGraphics.ID = new System.Guid("afec0dd2-7949-425d-a1bc-8b028871fd2f");
            this.dockPanelGforceGraphics.Location = new System.Drawing.Point(4, 23);
            this.dockPanelGforceGraphics.Name = "dockPanelGforceGraphics";
            this.dockPanelGforceGraphics.Options.AllowFloating = false;
            this.dockPanelGforceGraphics.Options.FloatOnDblClick = false;
            this.dockPanelGforceGraphics.Options.ShowAutoHideButton = false;
            this.dockPanelGforceGraphics.Options.ShowCloseButton = false;
            this.dockPanelGforceGraphics.Options.ShowMaximizeButton = false;
            this.dockPanelGforceGraphics.OriginalSize = new System.Drawing.Size(864, 250);
            this.dockPanelGforceGraphics.Size = new System.Drawing.Size(862, 246);
            this.dockPanelGforceGraphics.Text = "G-Force graphic";
            // 
            // controlContainer3
            // 
            this.controlContainer3.Controls.Add(this.playerGforce);
            this.controlContainer3.Location = new System.Drawing.Point(0, 0);
            this.controlContainer3.Name = "controlContainer3";
            this.controlContainer3.Size = new System.Drawing.Size(862, 246);
            this.controlContainer3.TabIndex = 0;
            // 
            // playerGforce
            // 
            this.playerGforce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGforce.Location = new System.Drawing.Point(0, 0);
            this.playerGforce.Name = "playerGforce";
            this.playerGforce.Size = new System.Drawing.Size(862, 246);
            this.playerGforce.TabIndex = 0;
            // 
            // FormMainAllPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 695);
            this.Controls.Add(this.dockPanelMap);
            this.Controls.Add(this.panelContainer1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormMainAllPlayer";
            this.Controls.SetChildIndex(this.panelContainer1, 0);
            this.Controls.SetChildIndex(this.dockPanelMap, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.dockPanelMap.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanelEventsList.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EventsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EventsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Export)).EndInit();
            this.dockPanelSpeedGraphics.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.dockPanelGforceGraphics.ResumeLayout(false);
            this.controlContainer3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelMap;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelEventsList;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelSpeedGraphics;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private quaviVia.Player.PlayerMap playerMap;
        private quaviVia.Player.PlayerSpeed playerSpeed;
        private DevExpress.XtraGrid.GridControl gridControl_EventsList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_EventsList;
        private DevExpress.XtraGrid.Columns.GridColumn colPlay;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Play;
        private DevExpress.XtraGrid.Columns.GridColumn colEventType;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxSpeed;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgSpeed;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Export;
        private DevExpress.XtraGrid.Columns.GridColumn EventSize;
        private DevExpress.XtraGrid.Columns.GridColumn EventName;
        private DevExpress.XtraBars.BarSubItem barSubItem_Clear;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ClearList;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelGforceGraphics;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        private quaviVia.Player.PlayerGforce playerGforce;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxGforce;
        private DevExpress.XtraGrid.Columns.GridColumn colTriggerGforce;
    }
}
