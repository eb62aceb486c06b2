/*
 * A track bar that shows the playback second of an EventPlayer and lets the user seek it. It
 * subscribes to the player's load and second-changed events to enable itself, set its range and
 * follow the current second. Mouse presses and releases drive seeking. A flag set on mouse down
 * during playback keeps second updates from moving the thumb while the user drags, and the release
 * seeks to the chosen second. If a tooltip is given, it shows the second under the drag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using quaviVia.Settings;
using System;
using System.Windows.Forms;

namespace quaviVia.EventEditor.Player
{
    internal class EventPlayerTrackbar : TrackBarControl
    {
        private EventPlayer eventPlayer = null;

        public EventPlayer Player
        {
            set
            {
                // Only the first non-null player is stored and subscribed, and later assignments
                // are ignored, so the handlers are never attached twice.
                if (eventPlayer == null && value != null)
                {
                    eventPlayer = value;
                    eventPlayer.BeforeLoad += EventBeforeLoad;
                    eventPlayer.Loaded += EventLoaded;
                    eventPlayer.SecondChanged += EventSecondChanged;
                }
            }
        }

        private ToolTip toolTip = null;
        public ToolTip SetToolTip
        {
            set
            {
                // Like the focus control below, this can be set only once, and later values are
                // ignored.
                if (toolTip == null)
                {
                    toolTip = value;
                }
            }
        }

        private Control setFocusControl = null;
        public Control SetFocusControl
        {
            set
            {
                if (setFocusControl == null)
                {
                    setFocusControl = value;
                }
            }
        }

        private bool eventLoaded
        {
            get
            {
                return eventPlayer != null && eventPlayer.EventLoaded;
            }
        }

        private bool isMouseMoving = false;
        private bool allowValueChanging = true;

        public EventPlayerTrackbar() : base()
        {
            Margin = new Padding(0, 0, 0, 0);

            Properties.ShowLabels = true;
            Properties.TickStyle = TickStyle.None;

            Properties.BorderStyle = BorderStyles.NoBorder;

            Properties.LookAndFeel.SkinName = "Seven Classic";
            Properties.LookAndFeel.UseDefaultLookAndFeel = false;

            Enabled = false;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (setFocusControl != null)
            {
                // Focus given to the track bar is passed on to this control.
                setFocusControl.Focus();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!eventLoaded)
            {
                return;
            }

            // During playback the player keeps raising second changes, and blocking them here
            // keeps the thumb where the user drags it until mouse up.
            if (eventPlayer.IsPlaying)
            {
                allowValueChanging = false;
            }

            isMouseMoving = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!eventLoaded)
            {
                return;
            }

            if (toolTip != null)
            {
                toolTip.SetToolTip(this, string.Empty);
            }

            //the update of the gui is called by the second changed event
            eventPlayer.SeekTime(TimeSpan.FromSeconds(Value).TotalMilliseconds);

            // Both flags are reset only after the seek, so from then on second changes move the
            // thumb again.
            allowValueChanging = true;
            isMouseMoving = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing removes this control's handlers from the player's events.
            if (eventPlayer != null)
            {
                eventPlayer.BeforeLoad -= EventBeforeLoad;
                eventPlayer.Loaded -= EventLoaded;
                eventPlayer.SecondChanged -= EventSecondChanged;
            }
            base.Dispose(disposing);
        }

        protected override void OnEditValueChanging(ChangingEventArgs e)
        {
            base.OnEditValueChanging(e);
            if (toolTip == null)
            {
                return;
            }
            if (!isMouseMoving)
            {
                return;
            }

            // -1 is passed as the fallback for a value that cannot be read as an integer, and such
            // a value leaves the tooltip unchanged.
            int second = Conversion.ToInteger(e.NewValue, -1);
            if (second == -1)
            {
                return;
            }

            // Seconds are zero-based on the bar but shown one-based, so value 0 reads as "Second:
            // 1".
            toolTip.SetToolTip(this, "Second: " + (second + 1));
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            Cursor = Cursors.Hand;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Cursor = Cursors.Default;
        }

        #region Eventplayer

        private void EventBeforeLoad(object sender, EventArgs e)
        {
            Action todo = delegate ()
            {
                // The bar stays disabled while an event loads, so the user cannot seek during the
                // load.
                Enabled = false;
            };
            this.SafeInvoke(todo, true);
        }

        private void EventLoaded(object sender, EventLoadedArgs e)
        {
            // A failed load does not re-enable the bar.
            if (!e.eventLoaded)
            {
                return;
            }
            Action todo = delegate ()
            {
                Enabled = true;
                Properties.Minimum = 0;
                // The range runs from 0 to TotalSeconds - 1, so a 60-second event gives values 0
                // to 59.
                Properties.Maximum = eventPlayer.TotalSeconds - 1;
                Value = eventPlayer.CurrentSecond;

            };
            this.SafeInvoke(todo, true);
        }

        private void EventSecondChanged(object sender, EventArgs e)
        {
            if (!eventLoaded)
            {
                return;
            }

            Action todo = delegate ()
            {
                // This update is skipped while the user drags during playback, as set in
                // OnMouseDown.
                if (allowValueChanging)
                {
                    Value = eventPlayer.CurrentSecond;
                }
            };
            this.SafeInvoke(todo, true);
        }

        #endregion
    }
}
