// Stand-in for DevExpress (DevExpress.XtraLayout): a layout control that places its items' controls.
// Written from the project's designer code: every item has a design Location/Size inside its group;
// when the control is resized the design edges are stretched piecewise, so items with a fixed size
// (size constraints, single-line editors' height) keep it and the others take the extra room.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) : this() { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public static Padding Empty { get { return new Padding(0); } }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    public enum CustomizationModes { Default, Quick }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class OptionsView
    {
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public bool AllowHotTrack { get; set; }
    }

    /// <summary>An item of a layout group: a place, a caption and a visibility.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility;
        Point location; Size size;
        string text = "";
        bool textVisible = true;
        protected BaseLayoutItem()
        {
            Padding = new Padding(2);
            AppearanceItemCaption = new AppearanceObject();
        }
        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public LayoutControlGroup Parent { get; internal set; }
        public virtual LayoutControl Owner { get { return Parent == null ? null : Parent.Owner; } }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Padding Padding { get; set; }
        public Padding Spacing { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Point Location { get { return location; } set { location = value; Changed(); } }
        public Size Size { get { return size; } set { size = value; Changed(); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
        public Rectangle Bounds { get { return new Rectangle(location, size); } }
        public Image Image { get; set; }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        /// <summary>True when shown: its own visibility and every group above it.</summary>
        public bool Visible
        {
            get
            {
                bool own = visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;
                return own && (Parent == null || Parent.Visible);
            }
        }
        public bool IsHidden { get { return !Visible; } }

        internal bool FixedWidth
        {
            get { return SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Width > 0 && MaxSize.Width <= MinSize.Width; }
        }
        internal virtual bool FixedHeight
        {
            get { return SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Height > 0 && MaxSize.Height <= MinSize.Height; }
        }

        protected void Changed() { var o = Owner; if (o != null) o.RequestLayout(); }
        internal abstract void Place(Rectangle bounds, bool shown);
        public void BeginInit() { }
        public void EndInit() { Changed(); }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        internal override void Place(Rectangle bounds, bool shown) { }
    }

    /// <summary>An item that holds one control, with an optional caption beside or above it.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        Label caption;
        public LayoutControlItem() { }
        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                lastShown = null;
                var o = Owner;
                if (o != null && value != null && value.Parent != o) o.Controls.Add(value);
                Changed();
            }
        }
        public ContentAlignment ControlAlignment { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool TrimClientAreaToControl { get; set; } = true;
        public Size ControlMaxSize { get; set; }
        public Size ControlMinSize { get; set; }

        internal override bool FixedHeight
        {
            get
            {
                if (base.FixedHeight) return true;
                if (SizeConstraintsType == SizeConstraintsType.Custom) return false;
                var tb = control as TextBoxBase;
                if (tb != null) return !tb.Multiline;
                return control is ComboBox || control is CheckBox || control is Label || control is ButtonBase || control is NumericUpDown;
            }
        }

        internal override void Place(Rectangle bounds, bool shown)
        {
            if (control == null) return;
            var o = Owner;
            bool hasText = TextVisible && Text.Length > 0;
            if (hasText && caption == null && o != null)
            {
                caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                o.Controls.Add(caption);
            }
            if (caption != null)
            {
                caption.Visible = shown && hasText;
                caption.Text = Text;
                if (AppearanceItemCaption.Font != null) caption.Font = AppearanceItemCaption.Font;
                if (!AppearanceItemCaption.ForeColor.IsEmpty) caption.ForeColor = AppearanceItemCaption.ForeColor;
            }
            var r = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top, Math.Max(0, bounds.Width - Padding.Width), Math.Max(0, bounds.Height - Padding.Height));
            if (hasText && caption != null)
            {
                Size ts = TextSize;
                Size measured = TextRenderer.MeasureText(Text, caption.Font);
                if (TextAlignMode != TextAlignModeItem.CustomSize || ts.Width <= 0) ts.Width = Math.Max(ts.Width, measured.Width);
                if (ts.Height <= 0) ts.Height = measured.Height;
                if (TextLocation == Locations.Top)
                {
                    caption.SetBounds(r.X, r.Y, r.Width, ts.Height);
                    r = new Rectangle(r.X, r.Y + ts.Height + 2, r.Width, Math.Max(0, r.Height - ts.Height - 2));
                }
                else if (TextLocation == Locations.Right)
                {
                    caption.SetBounds(r.Right - ts.Width, r.Y, ts.Width, r.Height);
                    r = new Rectangle(r.X, r.Y, Math.Max(0, r.Width - ts.Width - TextToControlDistance), r.Height);
                }
                else
                {
                    caption.SetBounds(r.X, r.Y, ts.Width, r.Height);
                    int d = ts.Width + TextToControlDistance;
                    r = new Rectangle(r.X + d, r.Y, Math.Max(0, r.Width - d), r.Height);
                }
            }
            var label = control as Label;
            if (label != null) label.AutoSize = false;
            var check = control as CheckEdit;
            if (check != null && check.AutoSizeInLayoutControl) r.Width = Math.Min(r.Width, check.GetPreferredSize(Size.Empty).Width);
            control.Bounds = r;
            // Only a change of the item's visibility shows or hides the control, so a control that
            // its form hides itself stays hidden.
            if (lastShown != shown) { control.Visible = shown; lastShown = shown; }
        }
        bool? lastShown;
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { this.group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); item.Parent = group; group.ItemsChanged(); }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); group.ItemsChanged(); }
        protected override void ClearItems() { foreach (var i in this) i.Parent = null; base.ClearItems(); group.ItemsChanged(); }
    }

    /// <summary>A group of items; with borders it shows its caption in a frame.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl rootOwner;
        GroupBox frame;
        bool bordersVisible = true;
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); Padding = new Padding(0); }
        public LayoutGroupItemCollection Items { get; private set; }
        public override LayoutControl Owner { get { return rootOwner ?? base.Owner; } }
        public bool GroupBordersVisible { get { return bordersVisible; } set { bordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; } = true;

        internal void ItemsChanged()
        {
            var o = Owner;
            if (o == null) return;
            foreach (var i in Items)
            {
                var ci = i as LayoutControlItem;
                if (ci != null && ci.Control != null && ci.Control.Parent != o) o.Controls.Add(ci.Control);
            }
            o.RequestLayout();
        }

        bool ShowsFrame { get { return bordersVisible && rootOwner == null; } }

        internal override void Place(Rectangle bounds, bool shown)
        {
            var o = Owner;
            if (ShowsFrame && o != null)
            {
                if (frame == null) { frame = new GroupBox(); o.Controls.Add(frame); frame.SendToBack(); }
                frame.Text = TextVisible ? Text : "";
                frame.Bounds = bounds;
                frame.Visible = shown;
                bounds = new Rectangle(bounds.X + 3, bounds.Y + 18, Math.Max(0, bounds.Width - 6), Math.Max(0, bounds.Height - 21));
            }
            else if (frame != null) frame.Visible = false;
            LayOut(bounds, shown);
        }

        /// <summary>Places the items in the area: design edges map piecewise onto it.</summary>
        internal void LayOut(Rectangle area, bool shown)
        {
            if (Items.Count == 0) return;
            int designW = Items.Max(i => i.Location.X + i.Width);
            int designH = Items.Max(i => i.Location.Y + i.Height);
            int left = Padding.Left, top = Padding.Top;
            if (rootOwner != null && Size.Width > designW && Padding.Width == 0) left = (Size.Width - designW) / 2;
            if (rootOwner != null && Size.Height > designH && Padding.Height == 0) top = (Size.Height - designH) / 2;
            var inner = new Rectangle(area.X + left, area.Y + top, Math.Max(0, area.Width - 2 * left), Math.Max(0, area.Height - 2 * top));
            var mx = EdgeMap(Items.Select(i => Tuple.Create(i.Location.X, i.Location.X + i.Width, i.FixedWidth, i.Visible)), designW, inner.Width);
            var my = EdgeMap(Items.Select(i => Tuple.Create(i.Location.Y, i.Location.Y + i.Height, i.FixedHeight, i.Visible)), designH, inner.Height);
            foreach (var i in Items)
            {
                int x0 = mx(i.Location.X), x1 = mx(i.Location.X + i.Width);
                int y0 = my(i.Location.Y), y1 = my(i.Location.Y + i.Height);
                i.Place(new Rectangle(inner.X + x0, inner.Y + y0, x1 - x0, y1 - y0), shown && i.Visible);
            }
        }

        /// <summary>
        /// Maps design coordinates to actual ones: the segments between item edges stretch or shrink
        /// with the room, except segments that only fixed-size items cover; segments that only hidden
        /// items cover close up, so the other items move into the room of the hidden ones.
        /// </summary>
        static Func<int, int> EdgeMap(IEnumerable<Tuple<int, int, bool, bool>> spans, int design, int actual)
        {
            var all = spans.ToList();
            var list = all.Where(s => s.Item4).ToList();
            var edges = all.SelectMany(s => new[] { s.Item1, s.Item2 }).Concat(new[] { 0, design }).Distinct().OrderBy(e => e).ToList();
            int n = edges.Count - 1;
            var stretch = new bool[n];
            var closed = new bool[n];
            int stretchLen = 0, closedLen = 0;
            for (int k = 0; k < n; k++)
            {
                int a = edges[k], b = edges[k + 1];
                var covering = list.Where(s => s.Item1 <= a && s.Item2 >= b).ToList();
                closed[k] = covering.Count == 0 && all.Any(s => s.Item1 <= a && s.Item2 >= b);
                if (closed[k]) { closedLen += b - a; continue; }
                stretch[k] = covering.Count == 0 ? false : covering.Any(s => !s.Item3);
                if (stretch[k]) stretchLen += b - a;
            }
            if (stretchLen == 0)
                for (int k = 0; k < n; k++) if (!closed[k] && !all.Any(s => s.Item1 <= edges[k] && s.Item2 >= edges[k + 1])) { stretch[k] = true; stretchLen += edges[k + 1] - edges[k]; }
            int extra = actual - (design - closedLen);
            var mapped = new Dictionary<int, int>();
            double pos = 0;
            mapped[edges[0]] = 0;
            for (int k = 0; k < n; k++)
            {
                double len = closed[k] ? 0 : edges[k + 1] - edges[k];
                if (stretch[k] && stretchLen > 0) len = Math.Max(0, len + extra * len / stretchLen);
                pos += len;
                mapped[edges[k + 1]] = (int)Math.Round(pos);
            }
            return v => { int m; return mapped.TryGetValue(v, out m) ? m : v; };
        }
    }

    /// <summary>A control that lays out the items of its Root group over its area.</summary>
    public class LayoutControl : Control, IStyleController, ISupportInitialize
    {
        LayoutControlGroup root;
        int updating;
        bool initializing;
        public LayoutControl()
        {
            OptionsView = new OptionsView();
            Appearance = new AppearanceObject();
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
            Root = new LayoutControlGroup { GroupBordersVisible = false };
        }
        public OptionsView OptionsView { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public bool AllowCustomizationMenu { get; set; }
        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.rootOwner = null;
                root = value;
                if (root != null) { root.rootOwner = this; root.ItemsChanged(); }
                RequestLayout();
            }
        }
        public IEnumerable<BaseLayoutItem> Items
        {
            get
            {
                var stack = new Stack<LayoutControlGroup>();
                if (root != null) stack.Push(root);
                while (stack.Count > 0)
                {
                    var g = stack.Pop();
                    yield return g;
                    foreach (var i in g.Items)
                    {
                        var sub = i as LayoutControlGroup;
                        if (sub != null) stack.Push(sub); else yield return i;
                    }
                }
            }
        }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; RequestLayout(); }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RequestLayout(); }
        internal void RequestLayout()
        {
            if (updating > 0 || initializing) return;
            PerformLayout();
        }
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null || updating > 0 || initializing) return;
            root.LayOut(ClientRectangle, true);
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); PerformLayout(); }
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
    }
}
