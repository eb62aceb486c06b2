// Stand-in for DevExpress (DevExpress.XtraGrid.GridControl): a grid control on DataGridView. It binds
// the data source, makes the DataGridView's columns from the main view's columns (unbound columns ask
// the view's CustomUnboundColumnData), formats cells through CustomColumnDisplayText and RowStyle,
// hands the mouse events to the view and shows the columns' summaries in a footer.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;

namespace DevExpress.XtraGrid
{
    public class NavigatorButton { public bool Visible { get; set; } = true; public bool Enabled { get; set; } = true; }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }

    public class ControlNavigator { public NavigatorButtons Buttons { get; } = new NavigatorButtons(); }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView grid;
        readonly Panel footer;
        BaseView mainView;
        object dataSource;
        ToolTipController toolTipController;
        bool initializing;

        public GridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 24,
            };
            footer = new Panel { Dock = DockStyle.Bottom, Height = 20, Visible = false, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(grid);
            Controls.Add(footer);
            EmbeddedNavigator = new ControlNavigator();
            ViewCollection = new ViewRepositoryCollection();
            RepositoryItems = new RepositoryItemCollection();

            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.DataBindingComplete += (s, e) => UpdateFooter();
            grid.ColumnWidthChanged += (s, e) => UpdateFooter();
            grid.Scroll += (s, e) => UpdateFooter();
            grid.MouseUp += (s, e) => { if (mainView != null) mainView.RaiseMouseUp(e); };
            grid.MouseDown += OnGridMouseDown;
            grid.MouseMove += (s, e) => { if (mainView != null) mainView.RaiseMouseMove(e); };
            grid.MouseLeave += (s, e) => { if (mainView != null) mainView.RaiseMouseLeave(e); };
            grid.Click += (s, e) => { if (mainView != null) mainView.RaiseClick(e); };
            grid.DoubleClick += (s, e) => { if (mainView != null) mainView.RaiseDoubleClick(e); };
            grid.KeyDown += (s, e) => { if (mainView != null) mainView.RaiseKeyDown(e); };
            grid.CellClick += (s, e) => { var t = mainView as TileView; if (t != null && e.RowIndex >= 0) t.RaiseItemClick(e.RowIndex); };
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.Resize += (s, e) => FitColumns();
        }

        internal DataGridView Grid { get { return grid; } }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        public bool UseEmbeddedNavigator { get; set; }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public object MenuManager { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set { toolTipController = value; if (value != null) value.Attach(this, grid); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                BuildColumns();
            }
        }

        public BaseView GetViewAt(Point point) { return mainView; }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                var oldSource = dataSource as BindingSource;
                if (oldSource != null) { oldSource.DataSourceChanged -= OnBindingSourceChanged; oldSource.DataMemberChanged -= OnBindingSourceChanged; }
                dataSource = value;
                var source = value as BindingSource;
                grid.DataSource = source != null ? source.List : value;
                if (source != null) { source.DataSourceChanged += OnBindingSourceChanged; source.DataMemberChanged += OnBindingSourceChanged; }
                BuildColumns();
            }
        }

        /// <summary>A BindingSource's list is shown, bound anew each time the source gets another one: Mono's
        /// DataGridView bound to the BindingSource itself keeps the item properties of the list it held when
        /// bound (none, when it was empty), and fails when the new list is shorter than the old list's
        /// current row.</summary>
        void OnBindingSourceChanged(object sender, EventArgs e)
        {
            grid.DataSource = null;
            grid.DataSource = ((BindingSource)dataSource).List;
        }

        /// <summary>Makes the DataGridView's columns from the main view's visible columns.</summary>
        internal void BuildColumns()
        {
            if (initializing) return;
            var view = mainView as ColumnView;
            grid.Columns.Clear();
            if (view == null) return;
            var gv = view as GridView;
            if (view.Columns.Count == 0)
            {
                grid.AutoGenerateColumns = true;
                if (dataSource != null) { grid.DataSource = null; grid.DataSource = dataSource is BindingSource ? ((BindingSource)dataSource).List : dataSource; }
                return;
            }
            grid.AutoGenerateColumns = false;
            var tile = view as TileView;
            if (tile != null && tile.TileTemplate.Any(t => t.Column == null))
                grid.Columns.Add(new DataGridViewImageColumn { Name = "__tile", HeaderText = "", ImageLayout = DataGridViewImageCellLayout.Zoom, Width = tile.OptionsTiles.ItemSize.Width });
            bool editable = view.OptionsBehavior.Editable && !view.OptionsBehavior.ReadOnly;
            foreach (var c in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn col;
                if (c.ColumnEdit is RepositoryItemPictureEdit) col = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } };
                else if (c.ColumnEdit is RepositoryItemHyperLinkEdit) col = new DataGridViewLinkColumn();
                else if (c.ColumnEdit is RepositoryItemCheckEdit) col = new DataGridViewCheckBoxColumn();
                else col = new DataGridViewTextBoxColumn();
                col.Name = c.Name ?? c.FieldName;
                col.HeaderText = c.GetCaption();
                col.Tag = c;
                col.Width = Math.Max(c.Width, Math.Max(c.MinWidth, 5));
                col.MinimumWidth = Math.Max(2, c.MinWidth);
                if (c.UnboundType == UnboundColumnType.Bound) col.DataPropertyName = c.FieldName;
                col.ReadOnly = !editable || c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit || c.UnboundType != UnboundColumnType.Bound;
                col.SortMode = c.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                col.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                if (c.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(c.DisplayFormat.FormatString) && !c.DisplayFormat.FormatString.Contains("{"))
                    col.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                if (c.AppearanceCell.Options.UseTextOptions) col.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)(int)c.AppearanceCell.TextOptions.ToContentAlignment();
                if (c.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap) col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                if (c.AppearanceHeader.Options.UseTextOptions) col.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)(int)c.AppearanceHeader.TextOptions.ToContentAlignment();
                if (c.AppearanceHeader.Font != null) col.HeaderCell.Style.Font = c.AppearanceHeader.Font;
                grid.Columns.Add(col);
                // Mono's setter fails on a column that is not yet in a grid.
                if (col is DataGridViewLinkColumn) ((DataGridViewLinkColumn)col).TrackVisitedState = false;
            }
            FitColumns();
            var sort = view.SortInfo.FirstOrDefault();
            if (sort != null && grid.DataSource != null)
            {
                var sc = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == sort.Column);
                if (sc != null && sc.DataPropertyName.Length > 0)
                {
                    try { grid.Sort(sc, sort.SortOrder == ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending); }
                    catch (InvalidOperationException) { }
                }
            }
            ApplyViewOptions();
            UpdateFooter();
        }

        /// <summary>With ColumnAutoWidth the columns share the grid's width in proportion to their widths (fixed ones keep theirs).</summary>
        void FitColumns()
        {
            var gv = mainView as GridView;
            if (gv == null || !gv.OptionsView.ColumnAutoWidth || grid.Columns.Count == 0) return;
            var cols = grid.Columns.Cast<DataGridViewColumn>().ToList();
            Func<DataGridViewColumn, bool> isFixed = col => { var c = col.Tag as GridColumn; return c != null && c.OptionsColumn.FixedWidth; };
            int room = grid.ClientSize.Width - (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - SystemInformation.VerticalScrollBarWidth - 2;
            room -= cols.Where(isFixed).Sum(c => ((GridColumn)c.Tag).Width);
            var flexible = cols.Where(c => !isFixed(c)).ToList();
            double total = flexible.Sum(c => Math.Max(1, (c.Tag as GridColumn ?? new GridColumn()).Width));
            if (room <= 0 || total <= 0) return;
            foreach (var col in flexible)
                col.Width = Math.Max(col.MinimumWidth, (int)(room * Math.Max(1, (col.Tag as GridColumn ?? new GridColumn()).Width) / total));
            UpdateFooter();
        }

        internal void ApplyViewOptions()
        {
            var gv = mainView as GridView;
            var tile = mainView as TileView;
            if (tile != null) { grid.RowTemplate.Height = tile.OptionsTiles.ItemSize.Height; grid.RowHeadersVisible = false; return; }
            if (gv == null) return;
            grid.MultiSelect = gv.OptionsSelection.MultiSelect;
            grid.SelectionMode = gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersVisible = gv.OptionsView.ShowIndicator;
            grid.ColumnHeadersVisible = gv.OptionsView.ShowColumnHeaders;
            grid.AllowUserToOrderColumns = gv.OptionsCustomization.AllowColumnMoving;
            if (gv.RowHeight > 0) grid.RowTemplate.Height = gv.RowHeight;
            if (gv.ColumnPanelRowHeight > 0) { grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; grid.ColumnHeadersHeight = gv.ColumnPanelRowHeight; }
            var sel = gv.Appearance.SelectedRow;
            if (!sel.BackColor.IsEmpty) grid.DefaultCellStyle.SelectionBackColor = sel.BackColor;
            if (!sel.ForeColor.IsEmpty) grid.DefaultCellStyle.SelectionForeColor = sel.ForeColor;
            else if (!sel.BackColor.IsEmpty) grid.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            if (gv.OptionsView.EnableAppearanceEvenRow && !gv.Appearance.EvenRow.BackColor.IsEmpty)
                grid.AlternatingRowsDefaultCellStyle.BackColor = gv.Appearance.EvenRow.BackColor;
        }

        internal void UpdateCaption(GridColumn column)
        {
            foreach (DataGridViewColumn col in grid.Columns) if (col.Tag == column) col.HeaderText = column.GetCaption();
        }

        internal object GetCellValue(int row, GridColumn column)
        {
            var view = mainView as ColumnView;
            if (column == null || view == null || row < 0 || row >= grid.Rows.Count) return null;
            if (column.UnboundType != UnboundColumnType.Bound) return view.RaiseUnboundData(column, row);
            var item = grid.Rows[row].DataBoundItem;
            if (item == null) return null;
            var prop = TypeDescriptor.GetProperties(item).Find(column.FieldName, true);
            return prop == null ? null : prop.GetValue(item);
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var view = mainView as ColumnView;
            if (view == null || e.RowIndex < 0) return;
            var col = grid.Columns[e.ColumnIndex];
            if (col.Name == "__tile")
            {
                var item = ((TileView)view).MakeItem(e.RowIndex);
                var el = item.Elements.FirstOrDefault(x => x.Image != null);
                e.Value = el == null ? null : el.Image;
                return;
            }
            var c = col.Tag as GridColumn;
            if (c != null && c.UnboundType != UnboundColumnType.Bound) e.Value = view.RaiseUnboundData(c, e.RowIndex);
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var view = mainView as ColumnView;
            if (c != null && view != null && !(grid.Columns[e.ColumnIndex] is DataGridViewImageColumn) && !(c.ColumnEdit is RepositoryItemProgressBar))
            {
                string text = c.DisplayFormat.FormatString != null && c.DisplayFormat.FormatString.Contains("{")
                    ? c.DisplayFormat.Format(e.Value)
                    : (e.Value == null || e.Value == DBNull.Value ? (c.ColumnEdit != null ? c.ColumnEdit.NullText ?? "" : "") : null);
                if (text != null) { e.Value = text; e.FormattingApplied = true; }
                if (view.HasDisplayTextHandler)
                {
                    string shown = text ?? Convert.ToString(e.Value is IFormattable && !string.IsNullOrEmpty(e.CellStyle.Format) ? ((IFormattable)e.Value).ToString(e.CellStyle.Format, null) : e.Value);
                    string custom = view.RaiseDisplayText(c, e.RowIndex, grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, shown);
                    if (custom != shown || text != null) { e.Value = custom; e.FormattingApplied = true; }
                }
            }
            var gv = mainView as GridView;
            if (gv != null && gv.HasRowStyleHandler)
            {
                var appearance = new AppearanceObject();
                appearance.Font = e.CellStyle.Font ?? grid.Font;
                appearance.Options.UseFont = false;
                gv.RaiseRowStyle(new RowStyleEventArgs(e.RowIndex, appearance));
                if (appearance.Options.UseFont && appearance.Font != null) e.CellStyle.Font = appearance.Font;
                if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
                if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            }
        }

        /// <summary>Progress-bar columns draw their value as a bar.</summary>
        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var bar = c == null ? null : c.ColumnEdit as RepositoryItemProgressBar;
            if (bar == null) return;
            e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            double v = 0;
            if (e.Value != null && e.Value != DBNull.Value) double.TryParse(Convert.ToString(e.Value), out v);
            double span = Math.Max(1, bar.Maximum - bar.Minimum);
            var r = Rectangle.Inflate(e.CellBounds, -2, -3);
            int w = (int)(r.Width * Math.Max(0, Math.Min(1, (v - bar.Minimum) / span)));
            e.Graphics.FillRectangle(Brushes.LightGreen, r.X, r.Y, w, r.Height);
            e.Graphics.DrawRectangle(Pens.Gray, r);
            if (bar.ShowTitle) TextRenderer.DrawText(e.Graphics, ((int)v) + "%", e.CellStyle.Font, r, Color.Black);
            e.Handled = true;
        }

        /// <summary>In check-box selection mode a click toggles its row and keeps the other selected rows.</summary>
        void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            var gv = mainView as GridView;
            if (gv != null && gv.OptionsSelection.MultiSelect && gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect && e.Button == MouseButtons.Left)
            {
                var hit = grid.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0 && (ModifierKeys & (Keys.Control | Keys.Shift)) == 0)
                {
                    var before = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
                    BeginInvoke((Action)(() =>
                    {
                        foreach (var i in before) if (i < grid.Rows.Count) grid.Rows[i].Selected = true;
                        if (hit.RowIndex < grid.Rows.Count) grid.Rows[hit.RowIndex].Selected = !before.Contains(hit.RowIndex);
                    }));
                }
            }
            if (mainView != null) mainView.RaiseMouseDown(e);
        }

        /// <summary>Shows the rows again: a changed row count rebinds, otherwise the cells repaint.</summary>
        public void RefreshData()
        {
            var cm = grid.DataSource == null ? null : BindingContext[grid.DataSource, grid.DataMember] as CurrencyManager;
            if (cm != null && cm.Count != grid.Rows.Count)
            {
                // Bound again: Mono's reset of a shorter list fails on a current row past its end.
                object list = grid.DataSource;
                grid.DataSource = null;
                grid.DataSource = list;
            }
            grid.Invalidate();
            UpdateFooter();
        }

        /// <summary>Shows each column's summary under it, when the view's footer is on.</summary>
        internal void UpdateFooter()
        {
            var gv = mainView as GridView;
            bool show = gv != null && gv.OptionsView.ShowFooter;
            footer.Visible = show;
            if (!show) return;
            footer.Controls.Clear();
            foreach (DataGridViewColumn col in grid.Columns)
            {
                var c = col.Tag as GridColumn;
                if (c == null || c.SummaryItem.SummaryType == SummaryItemType.None) continue;
                object total = Summarize(gv, c);
                c.SummaryItem.SummaryValue = total;
                var rect = grid.GetColumnDisplayRectangle(col.Index, false);
                if (rect.Width == 0) continue;
                footer.Controls.Add(new Label
                {
                    Text = c.SummaryItem.GetDisplayText(total),
                    Bounds = new Rectangle(rect.X, 1, rect.Width, footer.Height - 4),
                    TextAlign = ContentAlignment.MiddleRight,
                    AutoEllipsis = true,
                });
            }
        }

        object Summarize(GridView view, GridColumn c)
        {
            var item = c.SummaryItem;
            string field = string.IsNullOrEmpty(item.FieldName) ? c.FieldName : item.FieldName;
            var column = view.Columns.ColumnByFieldName(field) ?? c;
            int n = grid.Rows.Count;
            if (item.SummaryType == SummaryItemType.Custom)
            {
                var start = new CustomSummaryEventArgs(item, CustomSummaryProcess.Start, ColumnView.InvalidRowHandle, null);
                if (!view.RaiseCustomSummary(start)) return null;
                object total = start.TotalValue;
                for (int i = 0; i < n; i++)
                {
                    var e = new CustomSummaryEventArgs(item, CustomSummaryProcess.Calculate, i, GetCellValue(i, column)) { TotalValue = total };
                    view.RaiseCustomSummary(e);
                    total = e.TotalValue;
                }
                var fin = new CustomSummaryEventArgs(item, CustomSummaryProcess.Finalize, ColumnView.InvalidRowHandle, null) { TotalValue = total };
                view.RaiseCustomSummary(fin);
                return fin.TotalValue;
            }
            if (item.SummaryType == SummaryItemType.Count) return n;
            var values = Enumerable.Range(0, n).Select(i => GetCellValue(i, column)).Where(v => v != null && v != DBNull.Value).ToList();
            if (values.Count == 0) return null;
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: return values.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Max: return values.Max();
                case SummaryItemType.Min: return values.Min();
            }
            return null;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; BuildColumns(); }
    }
}
