// Stand-in for DevExpress (DevExpress.XtraTreeList): a tree list on TreeView, written from the
// project's callers. Each node holds one value a column; the node draws its column values side by
// side (CustomDrawNodeCell may change a cell's text), GetStateImage picks its image, and a node
// with HasChildren shows an expand button before its children are loaded in BeforeExpand.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        bool visible = true;
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get { return visible && VisibleIndex >= 0; } set { visible = value; if (value && VisibleIndex < 0) VisibleIndex = 0; } }
        public int AbsoluteIndex { get; internal set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); for (int i = 0; i < Count; i++) this[i].AbsoluteIndex = i; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its values (one a column), a tag and its child nodes.</summary>
    public class TreeListNode
    {
        internal readonly TreeNode View;
        internal object[] Values;
        readonly TreeList tree;
        bool hasChildren;
        internal TreeListNode(TreeList tree, object[] values, object tag, TreeListNode parent)
        {
            this.tree = tree;
            Values = values ?? new object[0];
            Tag = tag;
            ParentNode = parent;
            Nodes = new TreeListNodes(tree, this);
            View = new TreeNode { Tag = this };
        }
        public object Tag { get; set; }
        public TreeListNode ParentNode { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeList TreeList { get { return tree; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public bool Checked { get; set; }
        public int Id { get; internal set; }
        /// <summary>Shows the expand button even before any child is loaded.</summary>
        public bool HasChildren
        {
            get { return hasChildren || Nodes.Count > 0; }
            set { hasChildren = value; tree.SyncPlaceholder(this); }
        }
        public bool Expanded
        {
            get { return View.IsExpanded; }
            set { if (value) View.Expand(); else View.Collapse(); }
        }
        public object GetValue(object column)
        {
            int i = tree.ColumnIndex(column);
            return i >= 0 && i < Values.Length ? Values[i] : null;
        }
        public void SetValue(object column, object value)
        {
            int i = tree.ColumnIndex(column);
            if (i < 0) return;
            if (i >= Values.Length) Array.Resize(ref Values, i + 1);
            Values[i] = value;
            View.TreeView?.Invalidate();
        }
        public string GetDisplayText(object column) { return Convert.ToString(GetValue(column)); }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeList tree;
        readonly TreeListNode owner;
        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        public TreeListNode FirstNode { get { return list.FirstOrDefault(); } }
        public TreeListNode LastNode { get { return list.LastOrDefault(); } }
        internal void Add(TreeListNode node) { list.Add(node); ViewNodes.Add(node.View); if (owner != null) tree.SyncPlaceholder(owner); }
        TreeNodeCollection ViewNodes { get { return owner == null ? tree.View.Nodes : owner.View.Nodes; } }
        public void Clear() { list.Clear(); ViewNodes.Clear(); if (owner != null) tree.SyncPlaceholder(owner); }
        public void Remove(TreeListNode node) { list.Remove(node); ViewNodes.Remove(node.View); if (owner != null) tree.SyncPlaceholder(owner); }
        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell, Button, StateImage, SelectImage, Column, Empty, RowIndicator, Row }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public Point MousePoint { get; internal set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { CanExpand = true; }
        public bool CanExpand { get; set; }
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { NodeImageIndex = -1; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, string text, Rectangle bounds)
        {
            Node = node; Column = column; CellText = text; Bounds = bounds; Appearance = new AppearanceObject();
        }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public string CellText { get; set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class TreeListOptionsView { public bool AutoWidth { get; set; } = true; public bool ShowColumns { get; set; } = true; public bool ShowIndicator { get; set; } = true; }
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }

    /// <summary>A tree of nodes with column values, shown on a TreeView under a header of column captions.</summary>
    public class TreeList : UserControl, ISupportInitialize
    {
        const string Placeholder = "\u0001";
        internal readonly TreeView View;
        readonly Panel header;
        object stateImageList;
        int nextId;
        public TreeList()
        {
            View = new TreeView { Dock = DockStyle.Fill, DrawMode = TreeViewDrawMode.OwnerDrawText, HideSelection = false, FullRowSelect = true, ShowLines = false };
            header = new Panel { Dock = DockStyle.Top, Height = 20 };
            header.Paint += PaintHeader;
            Controls.Add(View);
            Controls.Add(header);
            Columns = new TreeListColumnCollection();
            Nodes = new TreeListNodes(this, null);
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            View.DrawNode += DrawNode;
            View.BeforeExpand += (s, e) => OnViewExpanding(e);
            View.AfterExpand += (s, e) => UpdateImage(e.Node.Tag as TreeListNode);
            View.AfterCollapse += (s, e) => UpdateImage(e.Node.Tag as TreeListNode);
            View.Click += (s, e) => OnClick(e);
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.MouseDown += (s, e) => OnMouseDown(e);
            View.MouseUp += (s, e) => OnMouseUp(e);
        }
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public event BeforeExpandEventHandler BeforeExpand;
        public event GetStateImageEventHandler GetStateImage;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

        /// <summary>An ImageCollection or an ImageList: the images GetStateImage picks from.</summary>
        public object StateImageList
        {
            get { return stateImageList; }
            set
            {
                stateImageList = value;
                var col = value as ImageCollection;
                View.ImageList = col != null ? col.ImageList : value as ImageList;
            }
        }

        public TreeListNode FocusedNode
        {
            get { return View.SelectedNode == null ? null : View.SelectedNode.Tag as TreeListNode; }
            set { View.SelectedNode = value == null ? null : value.View; }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) { return AppendNode(nodeData, parentNode, null); }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var values = nodeData as object[] ?? new[] { nodeData };
            var node = new TreeListNode(this, values, tag, parentNode) { Id = nextId++ };
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            node.View.Text = Convert.ToString(values.FirstOrDefault());
            UpdateImage(node);
            return node;
        }

        public void ClearNodes() { Nodes.Clear(); }
        public List<TreeListNode> GetNodeList()
        {
            var all = new List<TreeListNode>();
            var stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                all.Add(n);
                foreach (var c in n.Nodes.Reverse()) stack.Push(c);
            }
            return all;
        }
        public void BeginUpdate() { View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); }
        public void BeginUnboundLoad() { View.BeginUpdate(); }
        public void EndUnboundLoad() { View.EndUpdate(); }
        public void CollapseAll() { View.CollapseAll(); }
        public void BeginInit() { }
        public void EndInit() { header.Invalidate(); }

        public TreeListHitInfo CalcHitInfo(Point p)
        {
            var info = new TreeListHitInfo { MousePoint = p };
            var inView = new Point(p.X, p.Y - (header.Visible ? header.Height : 0));
            var hit = View.HitTest(inView);
            info.Node = hit.Node == null ? null : hit.Node.Tag as TreeListNode;
            switch (hit.Location)
            {
                case TreeViewHitTestLocations.Label:
                case TreeViewHitTestLocations.RightOfLabel: info.HitInfoType = HitInfoType.Cell; break;
                case TreeViewHitTestLocations.PlusMinus: info.HitInfoType = HitInfoType.Button; break;
                case TreeViewHitTestLocations.Image:
                case TreeViewHitTestLocations.StateImage: info.HitInfoType = HitInfoType.StateImage; break;
                default: info.HitInfoType = info.Node == null ? HitInfoType.Empty : HitInfoType.Row; break;
            }
            if (info.HitInfoType == HitInfoType.Cell) info.Column = ColumnAt(p.X);
            return info;
        }

        internal int ColumnIndex(object column)
        {
            var c = column as TreeListColumn;
            if (c != null) return Columns.IndexOf(c);
            if (column is int) return (int)column;
            var s = column as string;
            for (int i = 0; i < Columns.Count; i++) if (Columns[i].FieldName == s || Columns[i].Name == s) return i;
            return -1;
        }

        IEnumerable<TreeListColumn> VisibleColumns { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex); } }

        /// <summary>The columns' left edges: the first column starts at 0 and takes the tree's indent.</summary>
        List<Tuple<TreeListColumn, int, int>> ColumnSpans()
        {
            var spans = new List<Tuple<TreeListColumn, int, int>>();
            var cols = VisibleColumns.ToList();
            int total = cols.Sum(c => c.Width);
            double scale = OptionsView.AutoWidth && total > 0 ? View.ClientSize.Width / (double)total : 1;
            int x = 0;
            foreach (var c in cols) { int w = (int)(c.Width * scale); spans.Add(Tuple.Create(c, x, w)); x += w; }
            return spans;
        }

        TreeListColumn ColumnAt(int x) { return ColumnSpans().Where(s => x >= s.Item2 && x < s.Item2 + s.Item3).Select(s => s.Item1).FirstOrDefault(); }

        void PaintHeader(object sender, PaintEventArgs e)
        {
            header.Visible = OptionsView.ShowColumns;
            foreach (var s in ColumnSpans())
            {
                var r = new Rectangle(s.Item2, 0, s.Item3, header.Height - 1);
                ControlPaint.DrawButton(e.Graphics, r, ButtonState.Flat);
                TextRenderer.DrawText(e.Graphics, s.Item1.Caption ?? s.Item1.FieldName, Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        void DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            var node = e.Node.Tag as TreeListNode;
            if (node == null) return;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            var fore = selected ? SystemColors.HighlightText : ForeColor;
            if (selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, new Rectangle(e.Bounds.X, e.Bounds.Y, View.ClientSize.Width - e.Bounds.X, e.Bounds.Height));
            bool first = true;
            foreach (var s in ColumnSpans())
            {
                int left = first ? e.Bounds.X : s.Item2;
                int width = first ? Math.Max(0, s.Item2 + s.Item3 - e.Bounds.X) : s.Item3;
                var r = new Rectangle(left, e.Bounds.Y, width, e.Bounds.Height);
                first = false;
                var args = new CustomDrawNodeCellEventArgs(node, s.Item1, node.GetDisplayText(s.Item1), r);
                if (CustomDrawNodeCell != null) CustomDrawNodeCell(this, args);
                if (args.Handled) continue;
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
                if (args.Appearance.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
                else if (args.Appearance.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                TextRenderer.DrawText(e.Graphics, args.CellText, args.Appearance.Font ?? Font, r, fore, flags);
            }
        }

        internal void SyncPlaceholder(TreeListNode node)
        {
            var viewNodes = node.View.Nodes;
            bool has = viewNodes.Count > 0 && viewNodes[0].Text == Placeholder && viewNodes[0].Tag == null;
            bool want = node.HasChildren && node.Nodes.Count == 0;
            if (want && !has) viewNodes.Add(new TreeNode(Placeholder));
            else if (!want && has) viewNodes.RemoveAt(0);
        }

        void OnViewExpanding(TreeViewCancelEventArgs e)
        {
            var node = e.Node.Tag as TreeListNode;
            if (node == null || BeforeExpand == null) return;
            var args = new BeforeExpandEventArgs(node);
            BeforeExpand(this, args);
            e.Cancel = !args.CanExpand;
        }

        void UpdateImage(TreeListNode node)
        {
            if (node == null || GetStateImage == null) return;
            var args = new GetStateImageEventArgs(node);
            GetStateImage(this, args);
            node.View.ImageIndex = node.View.SelectedImageIndex = args.NodeImageIndex;
        }
    }
}
