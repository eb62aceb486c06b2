// Stand-in for DevExpress (DevExpress.Utils and its sub-namespaces): the appearance, format and
// tooltip types that the project's screens use, written from their callers on top of Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment h; VertAlignment v; WordWrap w;
        public TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get { return h; } set { h = value; owner.OnChanged(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; owner.OnChanged(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; owner.OnChanged(); } }
        public Trimming Trimming { get; set; }

        public ContentAlignment ToContentAlignment()
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        public StringFormat ToStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = v == VertAlignment.Top ? StringAlignment.Near : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (w == WordWrap.NoWrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
    }

    /// <summary>Font, colours and text options of a control or a part of it; the owner applies them on Changed.</summary>
    public class AppearanceObject
    {
        Font font; Color fore = Color.Empty, back = Color.Empty; Image image;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(this); }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return fore; } set { fore = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return back; } set { back = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public ContentAlignment ImageAlign { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        /// <summary>Copies the set values onto a control.</summary>
        public void ApplyTo(Control c)
        {
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty)
            {
                try { c.BackColor = back; } catch (ArgumentException) { }
            }
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(value);
            var f = value as IFormattable;
            if (f == null) return Convert.ToString(value);
            return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
        }
    }

    /// <summary>A list of images, loaded by designers through ImageStream.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList();
        public ImageCollection() { }
        public ImageCollection(IContainer container) { if (container != null) container.Add(this); }
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(list); }
            set { if (value != null) foreach (Image i in value.Images) list.Images.Add(i); }
        }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public ImageList ImageList { get { return list; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        [NonSerialized] readonly ImageList source;
        public ImageCollectionStreamer(ImageList source) { this.source = source; }
        public ImageList.ImageCollection Images { get { return (source ?? new ImageList()).Images; } }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point point) { SelectedControl = control; ControlMousePosition = point; }
        public Control SelectedControl { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows a tooltip over a control: asks GetActiveObjectInfo for the text at the mouse position.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        object lastObject;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { if (container != null) container.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }

        /// <summary>Hooks the controller to a control's mouse moves.</summary>
        public void Attach(Control control) { Attach(control, control); }

        /// <summary>Hooks the controller to the mouse moves over source, reported as over control.</summary>
        public void Attach(Control control, Control source)
        {
            source.MouseMove += (s, e) => Query(control, e.Location);
            source.MouseLeave += (s, e) => { tip.Hide(control); lastObject = null; };
        }

        void Query(Control control, Point p)
        {
            if (GetActiveObjectInfo == null) return;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, p);
            GetActiveObjectInfo(this, args);
            if (args.Info == null || string.IsNullOrEmpty(args.Info.Text)) { tip.Hide(control); lastObject = null; return; }
            if (Equals(args.Info.Object, lastObject)) return;
            lastObject = args.Info.Object;
            tip.ToolTipTitle = args.Info.Title ?? "";
            tip.Show(args.Info.Text, control, p.X + 12, p.Y + 12);
        }

        /// <summary>Shows a hint at a screen point, over the active form.</summary>
        public void ShowHint(string text, Point screenPoint)
        {
            var form = Form.ActiveForm;
            if (form == null) return;
            tip.Show(text, form, form.PointToClient(new Point(screenPoint.X + 12, screenPoint.Y + 12)));
            shownOn = form;
        }
        Control shownOn;

        public void HideHint() { lastObject = null; if (shownOn != null && !shownOn.IsDisposed) tip.Hide(shownOn); }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        public void OnClick() { if (Click != null) Click(this, EventArgs.Empty); }
        public ToolStripMenuItem ToMenuItem()
        {
            var m = new ToolStripMenuItem(Caption) { Enabled = Enabled, Tag = Tag };
            m.Click += (s, e) => OnClick();
            return m;
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; private set; }
        readonly System.Collections.Generic.Dictionary<Color, SolidBrush> brushes = new System.Collections.Generic.Dictionary<Color, SolidBrush>();
        public Brush GetSolidBrush(Color color)
        {
            SolidBrush b;
            if (!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color);
            return b;
        }
        readonly System.Collections.Generic.List<Brush> made = new System.Collections.Generic.List<Brush>();
        public Brush GetGradientBrush(Rectangle rect, Color start, Color end, System.Drawing.Drawing2D.LinearGradientMode mode)
        {
            var b = new System.Drawing.Drawing2D.LinearGradientBrush(rect.Width > 0 && rect.Height > 0 ? rect : new Rectangle(rect.X, rect.Y, 1, 1), start, end, mode);
            made.Add(b);
            return b;
        }
        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
        public void FillRectangle(Color color, Rectangle rect) { Graphics.FillRectangle(GetSolidBrush(color), rect); }
        public void Dispose()
        {
            foreach (var b in brushes.Values) b.Dispose();
            brushes.Clear();
            foreach (var b in made) b.Dispose();
            made.Clear();
        }
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
    }

    public class BorderObjectInfoArgs : ObjectInfoArgs
    {
        public BorderObjectInfoArgs() { }
        public BorderObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; }
        public AppearanceObject Appearance { get; set; }
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
        public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return e.Bounds; }
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { e.Cache = cache; painter.DrawObject(e); }
    }
}
