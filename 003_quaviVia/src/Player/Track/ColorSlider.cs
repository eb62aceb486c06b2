using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace quaviVia.Player
{
    /// <summary>
    /// A horizontal slider drawn in the player's colours: a rounded bar, the part up to the value
    /// in the elapsed colours, a rounded thumb. Clicking or dragging sets Value and raises Scroll;
    /// the arrow keys move by SmallChange, Page Up/Down by LargeChange.
    /// </summary>
    public class ColorSlider : Control
    {
        private int minimum, maximum = 100, value;
        private bool dragging;

        public event ScrollEventHandler Scroll;

        public ColorSlider()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);
            ThumbSize = 12;
            SmallChange = 1;
            LargeChange = 5;
            BarInnerColor = BarOuterColor = BarPenColor = Color.Black;
            ElapsedInnerColor = ElapsedOuterColor = Color.White;
            ThumbInnerColor = ThumbOuterColor = ThumbPenColor = Color.DarkGray;
            BorderRoundRectSize = ThumbRoundRectSize = new Size(8, 8);
        }

        public int Minimum { get { return minimum; } set { minimum = value; if (maximum < minimum) maximum = minimum; Value = this.value; } }
        public int Maximum { get { return maximum; } set { maximum = value; if (minimum > maximum) minimum = maximum; Value = this.value; } }
        public int Value
        {
            get { return value; }
            set { this.value = Math.Max(minimum, Math.Min(maximum, value)); Invalidate(); }
        }
        public uint SmallChange { get; set; }
        public uint LargeChange { get; set; }
        public int ThumbSize { get; set; }
        public Size ThumbRoundRectSize { get; set; }
        public Size BorderRoundRectSize { get; set; }
        public Color ThumbInnerColor { get; set; }
        public Color ThumbOuterColor { get; set; }
        public Color ThumbPenColor { get; set; }
        public Color BarInnerColor { get; set; }
        public Color BarOuterColor { get; set; }
        public Color BarPenColor { get; set; }
        public Color ElapsedInnerColor { get; set; }
        public Color ElapsedOuterColor { get; set; }

        private int ThumbX
        {
            get { return maximum == minimum ? 0 : (int)((long)(Width - ThumbSize) * (value - minimum) / (maximum - minimum)); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color inner = Enabled ? BarInnerColor : Color.Gray;
            int barHeight = Math.Max(4, Height / 5);
            var bar = new Rectangle(ThumbSize / 2, (Height - barHeight) / 2, Math.Max(1, Width - ThumbSize), barHeight);
            using (var brush = new LinearGradientBrush(bar, BarOuterColor, inner, LinearGradientMode.Vertical)) g.FillRectangle(brush, bar);
            var elapsed = new Rectangle(bar.X, bar.Y, Math.Max(1, ThumbX), bar.Height);
            using (var brush = new LinearGradientBrush(elapsed, ElapsedOuterColor, Enabled ? ElapsedInnerColor : Color.Gray, LinearGradientMode.Vertical)) g.FillRectangle(brush, elapsed);
            using (var pen = new Pen(BarPenColor)) g.DrawRectangle(pen, bar);
            var thumb = new Rectangle(ThumbX, (Height - ThumbSize) / 2, ThumbSize, ThumbSize);
            using (var brush = new SolidBrush(ThumbInnerColor)) g.FillEllipse(brush, thumb);
            using (var pen = new Pen(ThumbPenColor)) g.DrawEllipse(pen, thumb);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            Focus();
            dragging = true;
            SetFromX(e.X, ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging) SetFromX(e.X, ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            SetFromX(e.X, ScrollEventType.EndScroll);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Left: case Keys.Down: SetValue(value - (int)SmallChange, ScrollEventType.SmallDecrement); break;
                case Keys.Right: case Keys.Up: SetValue(value + (int)SmallChange, ScrollEventType.SmallIncrement); break;
                case Keys.PageDown: SetValue(value - (int)LargeChange, ScrollEventType.LargeDecrement); break;
                case Keys.PageUp: SetValue(value + (int)LargeChange, ScrollEventType.LargeIncrement); break;
                case Keys.Home: SetValue(minimum, ScrollEventType.First); break;
                case Keys.End: SetValue(maximum, ScrollEventType.Last); break;
            }
        }

        private void SetFromX(int x, ScrollEventType type)
        {
            int span = Math.Max(1, Width - ThumbSize);
            SetValue(minimum + (int)Math.Round((double)(x - ThumbSize / 2) * (maximum - minimum) / span), type);
        }

        private void SetValue(int newValue, ScrollEventType type)
        {
            int old = value;
            Value = newValue;
            if (Scroll != null) Scroll(this, new ScrollEventArgs(type, old, value));
        }
    }
}
