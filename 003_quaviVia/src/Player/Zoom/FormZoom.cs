using System;
using System.Drawing;
using System.Windows.Forms;

namespace quaviVia.Player.Zoom
{
    /// <summary>
    /// Shows a camera's current picture zoomed: the mouse wheel or +/- zoom (25 % steps), dragging
    /// moves the picture, Esc closes.
    /// </summary>
    internal class FormZoom : Form
    {
        private Image image;
        private Point origin;
        private int percent = 100;
        private Point dragStart;
        private bool dragging;

        public FormZoom()
        {
            Text = "Zoom";
            BackColor = Color.Black;
            ClientSize = new Size(800, 600);
            KeyPreview = true;
            DoubleBuffered = true;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public int ZoomPercent { get { return percent; } }

        public void SetImage(Image image)
        {
            this.image = image;
            Invalidate();
        }

        public void SetDefaultSettings(Point origin, int percent)
        {
            this.origin = origin;
            this.percent = percent;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image == null) return;
            e.Graphics.DrawImage(image, new Rectangle(origin.X, origin.Y, image.Width * percent / 100, image.Height * percent / 100));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            SetZoom(percent + (e.Delta > 0 ? 25 : -25));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus) SetZoom(percent + 25);
            else if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus) SetZoom(percent - 25);
            else if (e.KeyCode == Keys.Escape) Close();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragging = true;
            dragStart = new Point(e.X - origin.X, e.Y - origin.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging) return;
            origin = new Point(e.X - dragStart.X, e.Y - dragStart.Y);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        private void SetZoom(int newPercent)
        {
            percent = Math.Max(25, Math.Min(800, newPercent));
            Invalidate();
        }
    }
}
