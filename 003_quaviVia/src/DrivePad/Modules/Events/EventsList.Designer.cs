using quaviVia.DevExpressEx;

namespace quaviVia.DrivePad.Modules.Events
{
    partial class EventsList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControl = new GridControlEx();
            this.gridView = new GridViewEx();
            this.colPlay = new GridColumnEx();
            this.repositoryItemPictureEdit_Play = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colName = new GridColumnEx();
            this.colType = new GridColumnEx();
            this.colSize = new GridColumnEx();
            this.colRecordDate = new GridColumnEx();
            this.colRecordDateLocal = new GridColumnEx();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.btnVideos = new DevExpress.XtraEditors.SimpleButton();
            this.btnEvents = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Evens = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Videos = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Evens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Videos)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new System.Drawing.Point(2, 32);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_Play});
            this.gridControl.Size = new System.Drawing.Size(1224, 546);
            this.gridControl.TabIndex = 0;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlay,
            this.colName,
            this.colType,
            this.colSize,
            this.colRecordDate,
            this.colRecordDateLocal});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.ShowClearButton = false;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 25;
            this.gridView.SelectionActivated = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRecordDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colPlay
            // 
            this.colPlay.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlay.Caption = " Play";
            this.colPlay.ColumnEdit = this.repositoryItemPictureEdit_Play;
            this.colPlay.FieldName = "Play";
            this.colPlay.Name = "colPlay";
            this.colPlay.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPlay.OptionsColumn.AllowShowHide = false;
            this.colPlay.OptionsColumn.AllowSize = false;
            this.colPlay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPlay.OptionsColumn.FixedWidth = true;
            this.colPlay.OptionsColumn.ReadOnly = true;
            this.colPlay.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colPlay.Visible = true;
            this.colPlay.VisibleIndex = 0;
            this.colPlay.Width = 60;
            // 
            // repositoryItemPictureEdit_Play
            // 
            this.repositoryItemPictureEdit_Play.Name = "repositoryItemPictureEdit_Play";
            this.repositoryItemPictureEdit_Play.NullText = " ";
            this.repositoryItemPictureEdit_Play.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowShowHide = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 230;
            // 
            // colType
            // 
            this.colType.AppearanceHeader.Options.UseTextOptions = true;
            this.colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colType.Caption = "Type";
            this.colType.FieldName = "ItemDescription";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowShowHide = false;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            this.colType.Width = 130;
            // 
            // colSize
            // 
            this.colSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colSize.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Length";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowShowHide = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            this.colSize.Width = 130;
            // 
            // colRecordDate
            // 
            this.colRecordDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colRecordDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRecordDate.Caption = "Record date";
            this.colRecordDate.DisplayFormat.FormatString = "G";
            this.colRecordDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRecordDate.FieldName = "LastWriteTime";
            this.colRecordDate.Name = "colRecordDate";
            this.colRecordDate.OptionsColumn.AllowShowHide = false;
            this.colRecordDate.Visible = true;
            this.colRecordDate.VisibleIndex = 4;
            this.colRecordDate.Width = 180;
            // 
            // colRecordDateLocal
            // 
            this.colRecordDateLocal.AppearanceHeader.Options.UseTextOptions = true;
            this.colRecordDateLocal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRecordDateLocal.Caption = "Local date";
            this.colRecordDateLocal.DisplayFormat.FormatString = "G";
            this.colRecordDateLocal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRecordDateLocal.FieldName = "LastWriteTimeLocal";
            this.colRecordDateLocal.Name = "colRecordDateLocal";
            this.colRecordDateLocal.OptionsColumn.AllowShowHide = false;
            this.colRecordDateLocal.Visible = true;
            this.colRecordDateLocal.VisibleIndex = 5;
            this.colRecordDateLocal.Width = 180;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnVideos);
            this.layoutControlMain.Controls.Add(this.btnEvents);
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1228, 580);
            this.layoutControlMain.TabIndex = 1;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnVideos
            // 
            this.btnVideos.Location = new System.Drawing.Point(152, 2);
            this.btnVideos.Name = "btnVideos";
            this.btnVideos.Size = new System.Drawing.Size(146, 26);
            this.btnVideos.StyleController = this.layoutControlMain;
            this.btnVideos.TabIndex = 5;
            this.btnVideos.Text = "View Extended Videos";
            // 
            // btnEvents
            // 
            this.btnEvents.Location = new System.Drawing.Point(2, 2);
            this.btnEvents.Name = "btnEvents";
            this.btnEvents.Size = new System.Drawing.Size(146, 26);
            this.btnEvents.StyleController = this.layoutControlMain;
            this.btnEvents.TabIndex = 4;
            this.btnEvents.Text = "View Events";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_Evens,
            this.layoutControlItem_Videos});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1228, 580);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1228, 550);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem_Evens
            // 
            this.layoutControlItem_Evens.Control = this.btnEvents;
            this.layoutControlItem_Evens.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Evens.MaxSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem_Evens.MinSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem_Evens.Name = "layoutControlItem_Evens";
            this.layoutControlItem_Evens.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem_Evens.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Evens.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Evens.TextVisible = false;
            // 
            // layoutControlItem_Videos
            // 
            this.layoutControlItem_Videos.Control = this.btnVideos;
            this.layoutControlItem_Videos.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem_Videos.MaxSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem_Videos.MinSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem_Videos.Name = "layoutControlItem_Videos";
            this.layoutControlItem_Videos.Size = new System.Drawing.Size(1078, 30);
            this.layoutControlItem_Videos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Videos.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Videos.TextVisible = false;
            // 
            // EventsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "EventsList";
            this.Size = new System.Drawing.Size(1228, 580);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Evens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Videos)).EndInit();
            this.ResumeLayout(false);
        }

        private GridControlEx gridControl;
        private GridViewEx gridView;
        private GridColumnEx colName;
        private GridColumnEx colType;
        private GridColumnEx colSize;
        private GridColumnEx colRecordDate;
        private GridColumnEx colRecordDateLocal;
        private GridColumnEx colPlay;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Play;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnVideos;
        private DevExpress.XtraEditors.SimpleButton btnEvents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Evens;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Videos;
    }
}
