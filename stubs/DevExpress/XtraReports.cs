// Stand-in for DevExpress (DevExpress.XtraReports.UI, DevExpress.XtraPrinting, .BarCode): report
// bands holding labels, pictures and barcodes placed in report units (Dpi units an inch), printed
// through a PrintDocument (with no printer installed, into a PostScript file: PrintToFile). Code 128 barcodes are encoded by the ZXing.Net package.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
    public enum ImageSizeMode { Normal, StretchImage, AutoSize, CenterImage, ZoomImage, Squeeze, Cover, Tile }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this() { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public enum Code128Charset { CharsetA, CharsetB, CharsetC, CharsetAuto }

    public abstract class BarCodeGeneratorBase
    {
        /// <summary>The bars of the text, one flag a module (true = dark).</summary>
        public abstract bool[] Encode(string text);
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
        public Code128Charset CharacterSet { get; set; } = Code128Charset.CharsetAuto;
        public override bool[] Encode(string text)
        {
            return new ZXing.OneD.Code128Writer().encode(text ?? "");
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
    }

    /// <summary>A control of a report band, placed in report units (Dpi of them an inch).</summary>
    public abstract class XRControl : Component
    {
        protected XRControl() { Dpi = 100f; Visible = true; Font = new Font("Times New Roman", 9.75f); ForeColor = Color.Black; StylePriority = new StylePriority(); }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public float Dpi { get; set; }
        public PointF LocationF { get; set; }
        public SizeF SizeF { get; set; }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public RectangleF BoundsF { get { return new RectangleF(LocationF, SizeF); } }
        public bool Visible { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public StylePriority StylePriority { get; private set; }
        public object Tag { get; set; }

        // Where the control is drawn: its band's top (in inches) and the device's pixels an inch.
        PointF origin; private protected SizeF device;
        RectangleF ToPixels(float x, float y, float w, float h) { return new RectangleF((origin.X + x) * device.Width, (origin.Y + y) * device.Height, w * device.Width, h * device.Height); }
        /// <summary>The control's area in device pixels.</summary>
        protected RectangleF PixelBounds { get { return ToPixels(LocationF.X / Dpi, LocationF.Y / Dpi, WidthF / Dpi, HeightF / Dpi); } }
        /// <summary>The area inside the padding, in device pixels.</summary>
        protected RectangleF PixelContent
        {
            get
            {
                float d = Padding.Dpi > 0 ? Padding.Dpi : Dpi;
                return ToPixels(LocationF.X / Dpi + Padding.Left / d, LocationF.Y / Dpi + Padding.Top / d,
                    Math.Max(0, WidthF / Dpi - (Padding.Left + Padding.Right) / d), Math.Max(0, HeightF / Dpi - (Padding.Top + Padding.Bottom) / d));
            }
        }
        /// <summary>Pixels a report unit of the control, across.</summary>
        protected float PixelsPerUnit { get { return device.Width / Dpi; } }

        /// <summary>Draws the control on a graphics measured in pixels.</summary>
        internal void Draw(Graphics g, PointF bandOrigin, SizeF pixelsPerInch)
        {
            origin = bandOrigin; device = pixelsPerInch; Grown = 0;
            if (!Visible) return;
            var r = PixelBounds;
            if (!BackColor.IsEmpty && BackColor != Color.Transparent) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            DrawContent(g);
            if (Borders != BorderSide.None)
                using (var p = new Pen(ForeColor, 1f))
                {
                    if ((Borders & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                    if ((Borders & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                    if ((Borders & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                }
        }
        protected abstract void DrawContent(Graphics g);
        /// <summary>How far (in inches) the last drawing grew the control past its bottom.</summary>
        internal float Grown { get; private protected set; }
    }

    public class XRLabel : XRControl
    {
        // The lines are broken on one unscaled graphics for preview and print alike: libgdiplus fits text to the
        // device's pixels, so on the preview's bitmap a line could fit that wraps on paper.
        static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));
        public bool WordWrap { get; set; } = true;
        protected override void DrawContent(Graphics g)
        {
            var r = PixelContent;
            string text = Text ?? "", lines = WordWrap ? "" : text;
            using (var b = new SolidBrush(ForeColor))
            using (var f = new StringFormat(StringFormatFlags.LineLimit) { LineAlignment = StringAlignment.Near })
            {
                while (WordWrap && text.Length > 0)
                {
                    int chars, filled;
                    measure.MeasureString(text, Font, new SizeF(r.Width, Font.GetHeight(measure) * 1.5f), f, out chars, out filled);
                    chars = Math.Max(1, chars);
                    lines += (lines.Length > 0 ? "\n" : "") + text.Substring(0, chars).TrimEnd();
                    text = text.Substring(chars);
                }
                f.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
                // CanGrow, true in DevExpress and left so by every form: the label grows to its text (the report
                // moves the controls under it down).
                float grown = Math.Max(0, measure.MeasureString(lines, Font, new SizeF(r.Width, 1e6f), f).Height - r.Height);
                Grown = grown / device.Height;
                g.DrawString(lines, Font, b, new RectangleF(r.X, r.Y, r.Width, r.Height + grown), f);
            }
        }
    }

    public class XRPictureBox : XRControl
    {
        string imageUrl;
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        /// <summary>A file path: the picture is loaded from it.</summary>
        public string ImageUrl
        {
            get { return imageUrl; }
            set
            {
                imageUrl = value;
                Image = null;
                if (!string.IsNullOrEmpty(value) && File.Exists(value))
                    using (var s = File.OpenRead(value)) Image = new Bitmap(Image.FromStream(s));
            }
        }
        protected override void DrawContent(Graphics g)
        {
            if (Image == null) return;
            var r = PixelContent;
            if (Sizing == ImageSizeMode.ZoomImage || Sizing == ImageSizeMode.Squeeze)
            {
                float scale = Math.Min(r.Width / Image.Width, r.Height / Image.Height);
                float w = Image.Width * scale, h = Image.Height * scale;
                r = new RectangleF(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
            }
            else if (Sizing != ImageSizeMode.StretchImage)
                r = new RectangleF(r.X, r.Y, Image.Width / Image.HorizontalResolution * device.Width, Image.Height / Image.VerticalResolution * device.Height);
            g.DrawImage(Image, r);
        }
    }

    public class XRBarCode : XRControl
    {
        public XRBarCode() { Symbology = new Code128Generator(); ShowText = true; Module = 2; }
        public BarCodeGeneratorBase Symbology { get; set; }
        public bool AutoModule { get; set; }
        public float Module { get; set; }
        public bool ShowText { get; set; }
        protected override void DrawContent(Graphics g)
        {
            var bars = Symbology.Encode(Text);
            if (bars.Length == 0) return;
            var r = PixelContent;
            float textHeight = ShowText ? Font.GetHeight(g) : 0;
            float module = AutoModule ? r.Width / bars.Length : Module * PixelsPerUnit;
            float barHeight = Math.Max(0, r.Height - textHeight);
            using (var b = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < bars.Length; i++)
                    if (bars[i]) g.FillRectangle(b, r.X + i * module, r.Y, module, barHeight);
                if (ShowText)
                    using (var f = new StringFormat { Alignment = StringAlignment.Center })
                        g.DrawString(Text, Font, b, new RectangleF(r.X, r.Y + barHeight, r.Width, textHeight), f);
            }
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
    }

    /// <summary>A horizontal strip of a report page holding controls.</summary>
    public abstract class Band : Component
    {
        protected Band() { Controls = new XRControlCollection(); Dpi = 100f; }
        public XRControlCollection Controls { get; private set; }
        public float HeightF { get; set; }
        public float Dpi { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class DetailBand : Band { }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
    }

    /// <summary>A report: its bands, one under the other from the top margin, printed on one page.</summary>
    public class XtraReport : Component
    {
        public XtraReport() { Bands = new BandCollection(); Margins = new Margins(0, 0, 0, 0); Dpi = 100f; }
        public BandCollection Bands { get; private set; }
        public Margins Margins { get; set; }
        public float Dpi { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public string PrinterName { get; set; }
        public bool ShowPrintStatusDialog { get; set; }

        /// <summary>Draws the bands one under the other onto a graphics, from the page's top-left corner.</summary>
        /// <remarks>libgdiplus sizes a font given in points at 96 dpi whatever the graphics' resolution (on the
        /// preview's 300-dpi bitmap text came out a third of its size and wrapped nowhere), writes PostScript text
        /// only at 72 dpi, taking a point there for 1/96 inch, and lays text out wider than its font on a grid of
        /// points. So every page, preview or print, is laid out alike on a grid of 1/600 inch with the fonts sized
        /// in its pixels, scaled to the graphics' resolution.</remarks>
        public void Draw(Graphics g)
        {
            const float grid = 600f;
            var state = g.Save();
            g.PageUnit = GraphicsUnit.Pixel; g.PageScale = 1f;
            g.ScaleTransform(g.DpiX / grid, g.DpiY / grid);
            var origin = new PointF(Margins.Left / Dpi, Margins.Top / Dpi);
            var controls = new System.Collections.Generic.List<XRControl>();
            foreach (var band in Bands) controls.AddRange(band.Controls);
            var fonts = controls.ConvertAll(c => c.Font);
            try
            {
                foreach (var c in controls) c.Font = new Font(c.Font.FontFamily, c.Font.SizeInPoints * grid / 72f, c.Font.Style, GraphicsUnit.Pixel);
                foreach (var band in Bands)
                {
                    if (!band.Visible) continue;
                    // As DevExpress does, a control lying under a grown one (not overlapping it) moves down by its
                    // growth, and so by the most that the controls above it have moved and grown.
                    var drawn = new System.Collections.Generic.List<Tuple<XRControl, float>>();
                    foreach (var c in System.Linq.Enumerable.OrderBy(band.Controls, c => c.LocationF.Y))
                    {
                        float down = 0;
                        foreach (var above in drawn)
                            if (c.LocationF.Y >= above.Item1.BoundsF.Bottom) down = Math.Max(down, above.Item2);
                        c.Draw(g, new PointF(origin.X, origin.Y + down), new SizeF(grid, grid));
                        drawn.Add(Tuple.Create(c, down + c.Grown));
                    }
                    origin.Y += band.HeightF / band.Dpi;
                }
            }
            finally
            {
                for (int i = 0; i < controls.Count; i++) { controls[i].Font.Dispose(); controls[i].Font = fonts[i]; }
                g.Restore(state);
            }
        }

        public PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument();
            if (!string.IsNullOrEmpty(PrinterName)) doc.PrinterSettings.PrinterName = PrinterName;
            if (PageWidth > 0 && PageHeight > 0)
                doc.DefaultPageSettings.PaperSize = new PaperSize("Custom", (int)(PageWidth * 100 / Dpi), (int)(PageHeight * 100 / Dpi));
            doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            doc.PrintPage += (s, e) => { Draw(e.Graphics); e.HasMorePages = false; };
            return doc;
        }

        public void Print() { Print(PrinterName); }
        public void Print(string printerName)
        {
            PrinterName = printerName;
            using (var doc = CreatePrintDocument())
            {
                // Mono prints only to an installed (CUPS) printer: with none, the page goes to a file.
                if (!doc.PrinterSettings.IsValid) { PrintToFile(); return; }
                doc.PrintController = new StandardPrintController(); doc.Print();
            }
        }

        /// <summary>The folder that a page printed with no printer installed is written to, as PostScript
        /// (environment variable PRINT_TO_FILE, default the temp folder's "prints").</summary>
        public static string PrintFolder
        {
            get { return Environment.GetEnvironmentVariable("PRINT_TO_FILE") ?? Path.Combine(Path.GetTempPath(), "prints"); }
        }

        [System.Runtime.InteropServices.DllImport("gdiplus")]
        static extern int GdipGetPostScriptGraphicsContext([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string file, int width, int height, double dpix, double dpiy, ref IntPtr graphics);

        /// <summary>Prints the page into a PostScript file in PrintFolder through libgdiplus (the way Mono's own
        /// print-to-file does) and returns its path.</summary>
        public string PrintToFile()
        {
            Directory.CreateDirectory(PrintFolder);
            string file = Path.Combine(PrintFolder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".ps");
            new Bitmap(1, 1).Dispose(); // starts GDI+
            IntPtr handle = IntPtr.Zero;
            int width = (int)Math.Ceiling((PageWidth > 0 ? PageWidth : 850 * Dpi / 100) * 72 / Dpi);
            int height = (int)Math.Ceiling((PageHeight > 0 ? PageHeight : 1100 * Dpi / 100) * 72 / Dpi);
            if (GdipGetPostScriptGraphicsContext(file, width, height, 72, 72, ref handle) != 0)
                throw new IOException("Can't print to " + file);
            var ctor = typeof(Graphics).GetConstructor(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(IntPtr) }, null);
            using (var g = (Graphics)ctor.Invoke(new object[] { handle }))
                Draw(g);
            return file;
        }
    }
}

// The three namespaces below are only imported (UCLensFocus.cs) and nothing of them is called;
// each holds one small type so that the import compiles.
namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { None, Open, Save, Close }
}

namespace DevExpress.XtraReports.Wizards
{
    public enum ReportType { Empty, Standard, Label }
}

namespace DevExpress.XtraReports.Wizards.Templates
{
    public enum TemplateType { Empty, Label }
}
