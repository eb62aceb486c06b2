// Stand-in for DevExpress (DevExpress.XtraGrid.Views.*): the views that the project's grids use.
// A view holds the columns, options and events; its grid control (XtraGrid.cs) shows the rows in a
// DataGridView and hands the view its mouse events, cell values and selection.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData;
        }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !IsGetData; } }
        public object Row { get; internal set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; DisplayText = displayText;
        }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class ViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    /// <summary>A view of a grid control's rows.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public object Tag { get; set; }
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseLeave;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        internal void RaiseMouseUp(MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { if (MouseMove != null) MouseMove(this, e); }
        internal void RaiseMouseLeave(EventArgs e) { if (MouseLeave != null) MouseLeave(this, e); }
        internal void RaiseClick(EventArgs e) { if (Click != null) Click(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }
        internal DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }
        public void LayoutChanged() { if (GridControl != null && GridControl.MainView == this) GridControl.BuildColumns(); }
        public virtual void RefreshData() { if (GridControl != null) GridControl.RefreshData(); }
        public void BeginDataUpdate() { if (Grid != null) Grid.SuspendLayout(); }
        public void EndDataUpdate() { if (Grid != null) Grid.ResumeLayout(); RefreshData(); }
        public void BeginUpdate() { BeginDataUpdate(); }
        public void EndUpdate() { EndDataUpdate(); }
        public void BeginInit() { }
        public void EndInit() { LayoutChanged(); }
    }

    /// <summary>A view with columns: row handles are the rows' positions in the grid.</summary>
    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior = new ViewOptionsBehavior();
        }
        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ViewOptionsBehavior OptionsBehavior { get; private set; }
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        internal bool HasDisplayTextHandler { get { return CustomColumnDisplayText != null; } }
        internal object RaiseUnboundData(GridColumn column, int row)
        {
            var e = new CustomColumnDataEventArgs(column, row, null, true);
            if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, e);
            return e.Value;
        }
        internal string RaiseDisplayText(GridColumn column, int row, object value, string text)
        {
            var e = new CustomColumnDisplayTextEventArgs(column, row, value, text);
            if (CustomColumnDisplayText != null) CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }
        internal bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }
        public int GetRowHandle(int dataSourceIndex) { return IsValidRowHandle(dataSourceIndex) ? dataSourceIndex : InvalidRowHandle; }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(FocusedRowHandle); }
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null; }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return GridControl == null ? null : GridControl.GetCellValue(rowHandle, column); }
        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName)); }

        public int FocusedRowHandle
        {
            get { return Grid != null && Grid.CurrentCell != null ? Grid.CurrentCell.RowIndex : InvalidRowHandle; }
            set
            {
                if (!IsValidRowHandle(value)) return;
                var row = Grid.Rows[value];
                var cell = row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) Grid.CurrentCell = cell;
                if (!row.Displayed) Grid.FirstDisplayedScrollingRowIndex = value;
            }
        }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }

        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            var rows = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i >= 0).ToList();
            if (rows.Count == 0) rows.AddRange(Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct());
            rows.Sort();
            return rows.ToArray();
        }
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Selected = false; }
        public void ClearSelection() { if (Grid != null) Grid.ClearSelection(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseHitInfo
    {
        public Point HitPoint { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class GridOptionsSelection
    {
        bool multiSelect; GridMultiSelectMode mode;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed(); } }
        public GridMultiSelectMode MultiSelectMode { get { return mode; } set { mode = value; Changed(); } }
        void Changed() { if (View != null && View.GridControl != null) View.GridControl.ApplyViewOptions(); }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
        internal GridView View { get; set; }
    }

    public class GridOptionsView
    {
        bool showFooter;
        internal GridView View { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; if (View != null && View.GridControl != null) View.GridControl.UpdateFooter(); } }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class GridOptionsNavigation { public bool AutoFocusNewRow { get; set; } }
    public class GridOptionsFind { public bool ShowClearButton { get; set; } = true; public bool ShowCloseButton { get; set; } = true; public bool AlwaysVisible { get; set; } }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool ShowAutoFilterRowItem { get; set; } = true; }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>A table of rows and columns.</summary>
    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public GridView()
        {
            Appearance = new GridViewAppearances();
            OptionsSelection = new GridOptionsSelection { View = this };
            OptionsView = new GridOptionsView { View = this };
            OptionsCustomization = new GridOptionsCustomization();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsFind = new GridOptionsFind();
            OptionsMenu = new GridOptionsMenu();
            RowHeight = -1;
            ColumnPanelRowHeight = -1;
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }
        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsFind OptionsFind { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public event RowStyleEventHandler RowStyle;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        internal bool HasRowStyleHandler { get { return RowStyle != null; } }
        internal void RaiseRowStyle(RowStyleEventArgs e) { if (RowStyle != null) RowStyle(this, e); }
        internal bool RaiseCustomSummary(CustomSummaryEventArgs e)
        {
            if (CustomSummaryCalculate == null) return false;
            CustomSummaryCalculate(this, e);
            return true;
        }

        /// <summary>What lies under a point of the grid: a row cell, a column header or nothing.</summary>
        public GridHitInfo CalcHitInfo(Point point) { return CalcHitInfo<GridHitInfo>(point); }
        protected T CalcHitInfo<T>(Point point) where T : GridHitInfo, new()
        {
            var info = new T { HitPoint = point, RowHandle = InvalidRowHandle, HitTest = GridHitTest.None };
            if (Grid == null) return info;
            var hit = Grid.HitTest(point.X, point.Y);
            var column = hit.ColumnIndex >= 0 ? Grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell; info.RowHandle = hit.RowIndex; info.Column = column; break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column; info.Column = column; break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator; info.RowHandle = hit.RowIndex; break;
                case DataGridViewHitTestType.None:
                    info.HitTest = GridHitTest.EmptyRow; break;
            }
            return info;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, RowIndicator, Column, ColumnPanel, EmptyRow, Footer, RowFooter, GroupPanel }

    public class GridHitInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class OptionsBand
    {
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool AllowMove { get; set; } = true;
    }

    /// <summary>A header over several columns; here its caption heads the band's first column.</summary>
    public class GridBand : Component
    {
        public GridBand() { AppearanceHeader = new AppearanceObject(); OptionsBand = new OptionsBand(); Columns = new BandedGridColumnCollection(); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsBand OptionsBand { get; private set; }
        public BandedGridColumnCollection Columns { get; private set; }
    }

    public class BandedGridColumnCollection : Collection<BandedGridColumn>
    {
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    public class BandedGridColumn : GridColumn { }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(); }
        public GridBandCollection Bands { get; private set; }
        public new DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo CalcHitInfo(Point point) { return CalcHitInfo<DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo>(point); }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : GridHitInfo { }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point ImageLocation { get; set; }
        public Size ImageSize { get; set; }
        internal TileViewItemElement Clone() { return (TileViewItemElement)MemberwiseClone(); }
    }

    public class TileViewElementCollection : Collection<TileViewItemElement> { }

    /// <summary>The tile of one row.</summary>
    public class TileViewItem
    {
        internal TileViewItem(int rowHandle, IEnumerable<TileViewItemElement> template)
        {
            RowHandle = rowHandle;
            Elements = new TileViewElementCollection();
            foreach (var e in template) Elements.Add(e.Clone());
        }
        public int RowHandle { get; private set; }
        public TileViewElementCollection Elements { get; private set; }
        public bool Checked { get; set; }
    }

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; private set; }
        public int RowHandle { get { return Item.RowHandle; } }
    }
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; private set; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewOptionsTiles
    {
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ItemSize { get; set; } = new Size(120, 120);
        public int IndentBetweenItems { get; set; }
        public int IndentBetweenGroups { get; set; }
        public System.Windows.Forms.Padding ItemPadding { get; set; }
        public System.Windows.Forms.Padding Padding { get; set; }
        public Orientation Orientation { get; set; }
        public bool ShowGroupText { get; set; }
        public DevExpress.Utils.HorzAlignment HorizontalContentAlignment { get; set; }
        public DevExpress.Utils.VertAlignment VerticalContentAlignment { get; set; }
    }

    public class TileViewAppearances
    {
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
        public AppearanceObject ItemSelected { get; } = new AppearanceObject();
    }

    public class ContextButtonOptions
    {
        public Color BottomPanelColor { get; set; }
        public Color TopPanelColor { get; set; }
    }

    /// <summary>Rows as tiles: each row shows the tile template's image (after ItemCustomize) and its columns.</summary>
    public class TileView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public TileView()
        {
            OptionsTiles = new TileViewOptionsTiles();
            TileTemplate = new TileViewElementCollection();
            ContextButtonOptions = new ContextButtonOptions();
        }
        public TileViewOptionsTiles OptionsTiles { get; private set; }
        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewElementCollection TileTemplate { get; private set; }
        public ContextButtonOptions ContextButtonOptions { get; private set; }
        public Color FocusBorderColor { get; set; }
        public event TileViewItemCustomizeEventHandler ItemCustomize;
        public event TileViewItemClickEventHandler ItemClick;
        internal TileViewItem MakeItem(int rowHandle)
        {
            var item = new TileViewItem(rowHandle, TileTemplate);
            foreach (var e in item.Elements)
                if (e.Column != null && e.Text == null) e.Text = Convert.ToString(GetRowCellValue(rowHandle, e.Column));
            if (ItemCustomize != null) ItemCustomize(this, new TileViewItemCustomizeEventArgs(item));
            return item;
        }
        internal void RaiseItemClick(int rowHandle) { if (ItemClick != null) ItemClick(this, new TileViewItemClickEventArgs(MakeItem(rowHandle))); }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Rows as cards of fields; shown like a table here.</summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView { }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>Rows as cards; shown like a table here.</summary>
    public class CardView : DevExpress.XtraGrid.Views.Base.ColumnView { }
}
