// Stand-in for DevExpress (DevExpress.XtraBars, .Docking, .Docking2010 and
// DevExpress.XtraTabbedMdi), written from the project's designer code: a bar manager that puts
// each bar as a ToolStrip into its dock control and raises ItemClick, dock panels that dock with a
// caption (and split or tab their child panels), and a tabbed MDI manager that shows the MDI
// children as tabs over the parent's client area.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, object link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public object Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A command of the bars; every place it shows (a ToolStrip item) follows its caption and state.</summary>
    public abstract class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        internal readonly List<ToolStripItem> Links = new List<ToolStripItem>();
        protected BarItem() { ItemAppearance = new BarItemAppearance(); }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public Image Glyph { get; set; }
        public BarManager Manager { get; internal set; }
        public BarItemAppearance ItemAppearance { get; private set; }
        public BarShortcut ItemShortcut { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public event ItemClickEventHandler ItemClick;

        protected internal void OnClick(object link)
        {
            var e = new ItemClickEventArgs(this, link);
            if (ItemClick != null) ItemClick(this, e);
            if (Manager != null) Manager.RaiseItemClick(e);
        }

        internal ToolStripItem MakeLink(bool inMenu)
        {
            var link = CreateLink(inMenu);
            Links.Add(link);
            UpdateLink(link);
            return link;
        }
        protected abstract ToolStripItem CreateLink(bool inMenu);
        protected virtual void UpdateLink(ToolStripItem link)
        {
            link.Enabled = enabled;
            link.ToolTipText = Hint;
            if (ItemAppearance.Normal.Font != null) link.Font = ItemAppearance.Normal.Font;
            if (!ItemAppearance.Normal.ForeColor.IsEmpty) link.ForeColor = ItemAppearance.Normal.ForeColor;
        }
        void Update() { foreach (var l in Links) UpdateLink(l); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; if (manager != null) manager.Items.Add(this); }
        protected override ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem link;
            if (inMenu)
            {
                var m = new ToolStripMenuItem();
                if (ItemShortcut != null) m.ShortcutKeys = ItemShortcut.Key;
                link = m;
            }
            else link = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            link.Click += (s, e) => OnClick(s);
            return link;
        }
        protected override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            link.Text = Caption;
            link.Image = Glyph;
        }
    }

    /// <summary>A sub menu: its links drop down.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(); }
        public LinksInfo LinksPersistInfo { get; private set; }
        protected override ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripDropDownItem drop = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (var info in LinksPersistInfo)
            {
                if (info.BeginGroup && drop.DropDownItems.Count > 0) drop.DropDownItems.Add(new ToolStripSeparator());
                drop.DropDownItems.Add(info.Item.MakeLink(true));
            }
            return drop;
        }
        protected override void UpdateLink(ToolStripItem link) { base.UpdateLink(link); link.Text = Caption; }
    }

    /// <summary>An editor on a bar: a text box (or a combo box) whose EditValue is kept here.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        bool syncing;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }
        public int EditWidth { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                syncing = true;
                try { foreach (var l in Links) l.Text = Edit != null ? Edit.GetDisplayText(value) : Convert.ToString(value); }
                finally { syncing = false; }
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }
        protected override ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripControlHost host;
            var combo = Edit as RepositoryItemComboBox;
            if (combo != null)
            {
                var cb = new ToolStripComboBox();
                foreach (var i in combo.Items) cb.Items.Add(i);
                cb.SelectedIndexChanged += (s, e) => { if (!syncing) { editValue = cb.SelectedItem; if (EditValueChanged != null) EditValueChanged(this, e); } };
                host = cb;
            }
            else
            {
                var tb = new ToolStripTextBox();
                tb.TextChanged += (s, e) => { if (!syncing) { editValue = tb.Text; if (EditValueChanged != null) EditValueChanged(this, e); } };
                host = tb;
            }
            host.OwnerChanged += (s, e) => FitWidth(host);
            return host;
        }
        void FitWidth(ToolStripItem link)
        {
            int w = EditWidth > 0 ? EditWidth : Width > 0 ? Width : 100;
            link.AutoSize = false;
            link.Size = new Size(w, link.Height);
        }
        protected override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            int w = EditWidth > 0 ? EditWidth : Width > 0 ? Width : 100;
            link.Size = new Size(w, link.Height);
            ((ToolStripControlHost)link).Control.Width = w;
            var tb = link as ToolStripTextBox;
            if (tb != null && Edit != null) tb.ReadOnly = Edit.ReadOnly;
            syncing = true;
            try { link.Text = Edit != null ? Edit.GetDisplayText(editValue) : Convert.ToString(editValue); }
            finally { syncing = false; }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowRename { get; set; }
        public bool DrawSizeGrip { get; set; }
    }

    /// <summary>A bar of links: shown as a ToolStrip.</summary>
    public class Bar
    {
        public Bar() { LinksPersistInfo = new LinksInfo(); OptionsBar = new BarOptions(); Visible = true; }
        public Bar(BarManager manager, string name) : this() { BarName = name; if (manager != null) manager.Bars.Add(this); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public bool Visible { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public BarManager Manager { get; internal set; }
        internal ToolStrip Strip { get; set; }
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); item.Manager = manager; }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = manager; }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        public void AddRange(BarDockControl[] controls) { foreach (var c in controls) Add(c); }
    }

    /// <summary>The strip along one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); Fit(); }
        internal void Fit()
        {
            bool horizontal = Dock == DockStyle.Top || Dock == DockStyle.Bottom;
            int size = Controls.Cast<Control>().Sum(c => horizontal ? c.Height : c.Width);
            if (horizontal) Height = size; else Width = size;
        }
    }

    public class StandaloneBarDockControl : BarDockControl { }

    /// <summary>Puts its bars as ToolStrips into the dock controls of its form and raises the items' clicks.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        bool initializing, built;
        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); DockControls = new BarDockControls(); RepositoryItems = new RepositoryItemCollection(); }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object DockManager { get; set; }
        public object Images { get; set; }
        public bool AllowCustomization { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { if (ItemClick != null) ItemClick(this, e); }
        public Control Form
        {
            get { return form; }
            set { form = value; if (!initializing) Build(); }
        }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }

        void Build()
        {
            if (built || form == null || Bars.Count == 0) return;
            // Built when the form is first shown, so a derived form's designer can still add links to its base's bars.
            if (!form.IsHandleCreated) { form.HandleCreated -= OnFormHandleCreated; form.HandleCreated += OnFormHandleCreated; return; }
            built = true;
            foreach (var bar in Bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                var strip = new ToolStrip();
                strip.Dock = DockStyle.Top;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Text = bar.Text ?? bar.BarName;
                if (bar.OptionsBar.MultiLine) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                foreach (var info in bar.LinksPersistInfo)
                {
                    if (info.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(info.Item.MakeLink(false));
                }
                strip.Visible = bar.Visible;
                bar.Strip = strip;
                var host = (Control)bar.StandaloneBarDockControl ?? DockControlFor(bar.DockStyle);
                if (host == null) { form.Controls.Add(strip); continue; }
                if (bar.DockStyle == BarDockStyle.Left || bar.DockStyle == BarDockStyle.Right) { strip.Dock = DockStyle.Left; strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow; }
                host.Controls.Add(strip);
                strip.SizeChanged += (s, e) => { var d = host as BarDockControl; if (d != null) d.Fit(); };
            }
        }

        void OnFormHandleCreated(object sender, EventArgs e) { form.HandleCreated -= OnFormHandleCreated; Build(); }

        Control DockControlFor(BarDockStyle style)
        {
            var want = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            return DockControls.FirstOrDefault(d => d.Dock == want);
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum TabsPosition { Bottom, Top, Left, Right }

    public class DockPanelOptions
    {
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool ShowMaxRestoreButton { get; set; } = true;
    }

    /// <summary>The area of a dock panel under its caption, which holds the panel's content.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    /// <summary>
    /// A panel docked to a side of its form, with its caption on top. A panel that holds other dock
    /// panels shows them side by side (or stacked), or one at a time under tabs when Tabbed.
    /// </summary>
    public class DockPanel : Panel
    {
        const int CaptionHeight = 20;
        DockingStyle dock = DockingStyle.Float;
        DockPanel activeChild;
        bool tabbed;
        ToolStrip tabs;
        public DockPanel() { Options = new DockPanelOptions(); }
        public DockPanelOptions Options { get; private set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public bool FloatVertical { get; set; }
        public TabsPosition TabsPosition { get; set; }
        public DockManager DockManager { get; internal set; }
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = Parent is DockPanel ? DockStyle.None : DockStyle.Fill; break;
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }
        public bool Tabbed { get { return tabbed; } set { tabbed = value; PerformLayout(); } }
        public DockPanel ActiveChild
        {
            get { return activeChild; }
            set { activeChild = value; PerformLayout(); }
        }
        public DockPanel ParentPanel { get { return Parent as DockPanel; } }
        public IEnumerable<DockPanel> ChildPanels { get { return Controls.OfType<DockPanel>(); } }
        public int Count { get { return ChildPanels.Count(); } }
        public ControlContainer ControlContainer { get { return Controls.OfType<ControlContainer>().FirstOrDefault(); } }
        bool IsContainer { get { return ChildPanels.Any(); } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var child = e.Control as DockPanel;
            if (child != null) child.Dock = child.dock;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            var r = ClientRectangle;
            if (!IsContainer)
            {
                Padding = new System.Windows.Forms.Padding(0, CaptionHeight, 0, 0);
                base.OnLayout(levent);
                Invalidate(new Rectangle(0, 0, Width, CaptionHeight));
                return;
            }
            Padding = System.Windows.Forms.Padding.Empty;
            var children = ChildPanels.ToList();
            if (tabbed)
            {
                if (tabs == null)
                {
                    tabs = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None };
                    Controls.Add(tabs);
                }
                if (activeChild == null || !children.Contains(activeChild)) activeChild = children.FirstOrDefault();
                tabs.Items.Clear();
                foreach (var p in children)
                {
                    var panel = p;
                    var b = new ToolStripButton(p.Text) { Checked = p == activeChild };
                    b.Click += (s, e) => ActiveChild = panel;
                    tabs.Items.Add(b);
                }
                int th = tabs.PreferredSize.Height;
                tabs.SetBounds(0, TabsPosition == TabsPosition.Top ? 0 : r.Height - th, r.Width, th);
                var area = new Rectangle(0, TabsPosition == TabsPosition.Top ? th : 0, r.Width, r.Height - th);
                foreach (var p in children) { p.Bounds = area; p.Visible = p == activeChild; }
                return;
            }
            if (tabs != null) tabs.Visible = false;
            int n = children.Count;
            if (n == 0) return;
            bool sideBySide = !FloatVertical && (dock == DockingStyle.Top || dock == DockingStyle.Bottom || dock == DockingStyle.Fill);
            for (int i = 0; i < n; i++)
            {
                children[i].Visible = true;
                children[i].Bounds = sideBySide
                    ? new Rectangle(r.Width * i / n, 0, r.Width * (i + 1) / n - r.Width * i / n, r.Height)
                    : new Rectangle(0, r.Height * i / n, r.Width, r.Height * (i + 1) / n - r.Height * i / n);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IsContainer) return;
            var cap = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, cap);
            TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(cap, -4, 0), SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); var p = Parent as DockPanel; if (p != null) p.PerformLayout(); }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        readonly DockManager manager;
        internal DockPanelCollection(DockManager manager) { this.manager = manager; }
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
        protected override void InsertItem(int index, DockPanel item) { base.InsertItem(index, item); item.DockManager = manager; }
    }

    /// <summary>Keeps the form's root dock panels; the panels dock themselves.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { RootPanels = new DockPanelCollection(this); TopZIndexControls = new List<string>(); }
        public DockManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public DockPanelCollection RootPanels { get; private set; }
        public List<string> TopZIndexControls { get; private set; }
        public IEnumerable<DockPanel> Panels
        {
            get
            {
                var stack = new Stack<DockPanel>(RootPanels);
                while (stack.Count > 0)
                {
                    var p = stack.Pop();
                    yield return p;
                    foreach (var c in p.ChildPanels) stack.Push(c);
                }
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum LengthUnitType { Pixel, Star }

    public class Length
    {
        public LengthUnitType UnitType { get; set; }
        public double UnitValue { get; set; }
    }

    /// <summary>Holds views of documents; only its view list is used (for DPI scaling).</summary>
    public class DocumentManager : Component
    {
        public DocumentManager() { ViewCollection = new Collection<DevExpress.XtraBars.Docking2010.Views.BaseView>(); }
        public DocumentManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public Collection<DevExpress.XtraBars.Docking2010.Views.BaseView> ViewCollection { get; private set; }
        public ContainerControl ContainerControl { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component { }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LayoutMode { FlowLayout, TableLayout }

    public class LengthDefinition { public DevExpress.XtraBars.Docking2010.Length Length { get; } = new DevExpress.XtraBars.Docking2010.Length(); }
    public class ColumnDefinition : LengthDefinition { }
    public class RowDefinition : LengthDefinition { }

    /// <summary>Documents in a table of columns and rows of given lengths.</summary>
    public class WidgetView : DevExpress.XtraBars.Docking2010.Views.BaseView
    {
        public LayoutMode LayoutMode { get; set; }
        public Collection<ColumnDefinition> Columns { get; } = new Collection<ColumnDefinition>();
        public Collection<RowDefinition> Rows { get; } = new Collection<RowDefinition>();
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Shows the MDI children of its parent as tabs: a strip over the client area, one tab a child.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form mdiParent;
        ToolStrip strip;
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { if (container != null) container.Add(this); }
        public DevExpress.XtraTab.TabButtons HeaderButtons { get; set; }
        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnChildActivate;
                mdiParent = value;
                if (value == null) return;
                if (strip == null) strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Visible = false };
                value.Controls.Add(strip);
                value.MdiChildActivate += OnChildActivate;
            }
        }

        void OnChildActivate(object sender, EventArgs e)
        {
            var active = mdiParent.ActiveMdiChild;
            if (active != null && active.Dock != DockStyle.Fill)
            {
                active.FormBorderStyle = FormBorderStyle.None;
                active.Dock = DockStyle.Fill;
            }
            if (active != null) active.BringToFront();
            strip.BringToFront();
            strip.Items.Clear();
            foreach (var child in mdiParent.MdiChildren)
            {
                var form = child;
                var b = new ToolStripButton(child.Text) { Checked = child == active };
                b.Click += (s, a) => form.Activate();
                strip.Items.Add(b);
                form.FormClosed -= OnChildClosed;
                form.FormClosed += OnChildClosed;
            }
            strip.Visible = strip.Items.Count > 0;
        }

        void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            if (mdiParent != null && !mdiParent.IsDisposed) mdiParent.BeginInvoke((Action)(() => OnChildActivate(this, EventArgs.Empty)));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
