using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// A TextEdit that shows a grey hint (the cue) while it is empty and has no focus.
    /// </summary>
    public class TextEditEx : TextEdit
    {
        private const int WM_PAINT = 0x000F;

        private string cue;
        public string Cue
        {
            get { return cue; }
            set
            {
                cue = value;
                Invalidate();
            }
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == WM_PAINT && !string.IsNullOrEmpty(cue) && Text.Length == 0 && !Focused)
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, cue, Font, ClientRectangle, SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }
}
