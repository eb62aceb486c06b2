using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quaviVia.Player
{
    /// <summary>
    /// The player's position bar: follows the second playing (1..total) and seeks the player to
    /// the second the user moves it to; the notes' seconds are marked in red.
    /// </summary>
    public class PlayerTrackBar : TrackBarControl
    {
        private bool userMoving, settingValue;

        internal Player Player { get; set; }
        public Control SetFocusControl { get; set; }
        public ToolTip SetToolTip { get; set; }

        public PlayerTrackBar()
        {
            Minimum = 1;
            Maximum = 1;
            ValueChanged += (s, e) => { if (!settingValue) userMoving = true; };
            MouseUp += (s, e) => SeekToValue();
            KeyUp += (s, e) => SeekToValue();
        }

        public void DoPlay(int currentSecond, int totalSeconds)
        {
            if (userMoving) return;
            settingValue = true;
            if (Maximum != Math.Max(1, totalSeconds)) Maximum = Math.Max(1, totalSeconds);
            Value = Math.Max(Minimum, Math.Min(Maximum, currentSecond));
            settingValue = false;
            if (SetToolTip != null) SetToolTip.SetToolTip(this, currentSecond + " of " + totalSeconds + " sec");
        }

        public void Enable() { Enabled = true; }

        public void Disable()
        {
            Enabled = false;
            settingValue = true;
            Value = Minimum;
            settingValue = false;
            userMoving = false;
        }

        public void RefreshNotes() { Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F;
            if (m.Msg != WM_PAINT || Player == null || Player.PlayerNotes == null || Maximum <= Minimum) return;
            using (Graphics g = CreateGraphics())
                foreach (int second in Player.PlayerNotes.Select(n => n.Second))
                {
                    int x = 12 + (Width - 24) * (second - Minimum) / (Maximum - Minimum);
                    g.FillRectangle(Brushes.Red, x - 1, 0, 3, 5);
                }
        }

        private void SeekToValue()
        {
            if (!userMoving) return;
            userMoving = false;
            if (Player != null && Player.eventLoaded) Player.Seek(Value);
            if (SetFocusControl != null) SetFocusControl.Focus();
        }
    }
}
