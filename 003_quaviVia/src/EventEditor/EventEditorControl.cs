/*
 * Hosts the playback UI for a loaded event: a player view, a row of transport buttons, a seek
 * trackbar and a volume slider with a mute button. The constructor builds the controls, wires the
 * button clicks and starts with everything disabled; OnLoad creates the EventPlayer at runtime and
 * hands it to the view, the trackbar and any scheduler or filters control set before load. Player
 * notifications come back through the Do handlers, which switch the controls on or off, swap the
 * play/pause image, show or hide the audio controls, and re-raise the load and write events with
 * this control as sender. The public methods and the button handlers use the player created in
 * OnLoad, so they need the control to be loaded first.
 */
using quaviVia.EventEditor.Player;
using quaviVia.Settings;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace quaviVia.EventEditor
{
    public partial class EventEditorControl : XtraUserControl
    {
        //-----------------------------------------------------------------------
        // Constructor & Destructor.
        //-----------------------------------------------------------------------
        /// <summary>
        /// Trida reprezentujici editor eventu.
        /// </summary>
        public EventEditorControl()
        {
            // The flat painter is registered before InitializeComponent, so the DevExpress
            // controls created there can pick it up when they are built.
            quaviVia.DevExpressEx.UltraFlatPainters.SetUltraFlatPainter(Color.DarkGray);

            InitializeComponent();

            // User painting with optimized double buffering and a full repaint on resize avoids
            // flicker while the nested layout resizes the player area.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            // handlers
            this.btnPlay.Click                  += new System.EventHandler(this.Play);
            this.btnStop.Click                  += new System.EventHandler(this.Stop);
            this.btnSeekStart.Click             += new System.EventHandler(this.SeekFirst);
            this.btnBack.Click                  += new System.EventHandler(this.SeekPrev);
            this.btnBackFrame.Click             += new System.EventHandler(this.SeekPrevFrame);
            this.btnNext.Click                  += new System.EventHandler(this.SeekNext);
            this.btnNextFrame.Click             += new System.EventHandler(this.SeekNextFrame);
            this.btnSeekEnd.Click               += new System.EventHandler(this.SeekLast);
            this.btnVolume.Click                += new EventHandler(this.btnVolume_Click);

            // The trackbar is given the play button as a focus target and the shared tooltip so it
            // can show its own hints in the same style as the buttons.
            this.videoTrackBar.SetFocusControl  = this.btnPlay;
            this.videoTrackBar.SetToolTip       = this.toolTip;

            // The volume slider works as a 0 to 100 percentage and starts at full volume;
            // audioTrackBar_Scroll and btnVolume_Click treat Minimum, that is 0, as muted.
            this.audioTrackBar.Minimum          = 0;
            this.audioTrackBar.Maximum          = 100;

            this.audioTrackBar.Value            = this.audioTrackBar.Maximum;

            this.audioTrackBar.MouseHover       += this.audioTrackBar_MouseHover;
            this.audioTrackBar.MouseLeave       += this.audioTrackBar_MouseLeave;
            this.audioTrackBar.Scroll           += this.audioTrackBar_Scroll;

            this.ChangeLookAndFeelStyleButtons();

            // Buttons and the volume slider stay disabled until DoEventLoaded reports a successful
            // load.
            this.DisablePlayer();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The player is only created at runtime, so the designer never opens media. Until
            // OnLoad runs, player is null, and LoadEvent, WriteEvent, Clear and the button
            // handlers would throw a NullReferenceException.
            if (!this.DesignMode)
            {
                this.player = new EventPlayer();
                // Each of these subscriptions is removed again in Clear, so the two lists must
                // stay in step when a handler is added or removed.
                this.player.BeforeLoad      += new System.EventHandler(this.DoEventBeforeLoad);
                this.player.Loaded          += new System.EventHandler<EventLoadedArgs>(this.DoEventLoaded);
                this.player.Paused          += new System.EventHandler(this.DoPause);
                this.player.StartPlay       += new System.EventHandler(this.DoStartPlay);
                this.player.WriteLog        += new System.EventHandler<EventWriteLogArgs>(this.DoEventWriteLog);
                this.player.WriteProgress   += new System.EventHandler<EventWriteProgressArgs>(this.DoEventWriteProgress);
                this.player.WriteFinished   += new System.EventHandler<EventWriteFinishedArgs>(this.DoEventWriteFinished);

                this.playerControl.Player   = this.player;
                this.videoTrackBar.Player   = this.player;

                // Only a scheduler or filters control assigned through SchedulerControl or
                // FiltersControl before OnLoad receives the player; one assigned later keeps no
                // player reference.
                if (this.scheduler != null)
                {
                    this.scheduler.Player   = this.player;
                }

                if (this.filters != null)
                {
                    this.filters.Player     = this.player;
                }
            }

            base.OnLoad(e);
        }

        //-----------------------------------------------------------------------
        // Methods.
        //-----------------------------------------------------------------------
        public void LoadEvent(string eventPath)
        {
            // Loading is left to the player; the UI reacts through DoEventBeforeLoad and
            // DoEventLoaded rather than after this call returns.
            this.player.LoadEvent(eventPath);
        }
        public void WriteEvent()
        {
            // Progress, log and completion of the write reach subscribers through
            // DoEventWriteProgress, DoEventWriteLog and DoEventWriteFinished.
            this.player.WriteEvent();
        }
        public void Clear()
        {
            // Playback is paused before the handlers are detached, so the pause notification can
            // still reset the play button.
            this.player.PauseSafe();

            // Removing a freshly created delegate works because delegates compare equal when their
            // target and method match. After Clear, no later player notification reaches this
            // control, and only OnLoad attaches the handlers again.
            this.player.BeforeLoad      -= new System.EventHandler(this.DoEventBeforeLoad);
            this.player.Loaded          -= new System.EventHandler<EventLoadedArgs>(this.DoEventLoaded);
            this.player.Paused          -= new System.EventHandler(this.DoPause);
            this.player.StartPlay       -= new System.EventHandler(this.DoStartPlay);
            this.player.WriteLog        -= new System.EventHandler<EventWriteLogArgs>(this.DoEventWriteLog);
            this.player.WriteProgress   -= new System.EventHandler<EventWriteProgressArgs>(this.DoEventWriteProgress);
            this.player.WriteFinished   -= new System.EventHandler<EventWriteFinishedArgs>(this.DoEventWriteFinished);
            if (this.filters != null)
            {
                this.filters.Clear();
            }
        }

        //-----------------------------------------------------------------------
        // Do Handlers.
        //-----------------------------------------------------------------------
        private void DoEventBeforeLoad(object sender, System.EventArgs e)
        {
            // The UI work is wrapped in a delegate and given to SafeInvoke, as in the other Do
            // handlers that touch controls.
            Action castMethodCall = delegate
            {
                this.DisablePlayer();
            };

            this.SafeInvoke(castMethodCall, true);
        }
        private void DoEventLoaded(object sender, EventLoadedArgs e)
        {
            Action castMethodCall = delegate
            {
                // Only a successful load enables the controls; on failure they stay disabled from
                // DoEventBeforeLoad.
                if (e.eventLoaded == true)
                {
                    // Cameras are arranged before the buttons are enabled, so the view layout is
                    // in place before the user can start playback.
                    this.playerControl.ArrangeCameras();
                    this.EnablePlayer();

                    // With checkControlState set to true, showing or hiding only acts when the
                    // audio items are not already in that state.
                    if (this.player.FoundAudio)
                    {
                        this.ShowAudioTrackBar(true);
                    }
                    else
                    {
                        this.HideAudioTrackBar(true);
                    }
                }
            };

            this.SafeInvoke(castMethodCall, true);
            
            // The load result is forwarded to subscribers whether or not the load succeeded; they
            // read e.eventLoaded for the outcome.
            if (this.eventLoaded != null)
            {
                this.eventLoaded(this, e);
            }
        }
        private void DoEventWriteProgress(object sender, EventWriteProgressArgs e)
        {
            // The write handlers only re-raise the player's event with this control as sender and
            // run no UI code of their own.
            if (this.eventWriteProgress != null)
            {
                this.eventWriteProgress(this, e);
            }
        }
        private void DoEventWriteLog(object sender, EventWriteLogArgs e)
        {
            if (this.eventWriteLog != null)
            {
                this.eventWriteLog(this, e);
            }
        }
        private void DoEventWriteFinished(object sender, EventWriteFinishedArgs e)
        {
            if (this.eventWriteFinished != null)
            {
                this.eventWriteFinished(this, e);
            }
        }

        private void Play(object sender, System.EventArgs e)
        {
            // One button toggles between play and pause. Its image and tooltip are not changed
            // here but in DoPause and DoStartPlay when the player reports the new state.
            if (this.player.IsPlaying == false)
            {
                this.player.Play();
            }
            else
            {
                this.player.Pause();
            }
        }
        private void Stop(object sender, System.EventArgs e)
        {
            // Stop does the same thing as SeekFirst; whether playback also halts is left to the
            // player.
            this.player.SeekFirst();
        }
        private void SeekFirst(object sender, System.EventArgs e)
        {
            this.player.SeekFirst();
        }
        private void SeekPrev(object sender, System.EventArgs e)
        {
            this.player.SeekPrevTimeFrame();
        }
        private void SeekPrevFrame(object sender, System.EventArgs e)
        {
            this.player.SeekPrevFrame();
        }
        private void SeekNext(object sender, System.EventArgs e)
        {
            this.player.SeekNextTimeFrame();
        }
        private void SeekNextFrame(object sender, System.EventArgs e)
        {
            this.player.SeekNextFrame();
        }
        private void SeekLast(object sender, System.EventArgs e)
        {
            this.player.SeekLast();
        }

        private void DoPause(object sender, System.EventArgs e)
        {
            Action castMethodCall = delegate
            {
                // Once paused, the button offers Play again.
                this.btnPlay.Image = global::quaviVia.Properties.Resources.player_play;

                this.toolTip.SetToolTip(this.btnPlay, "Play");
            };

            this.SafeInvoke(castMethodCall, true);
        }
        private void DoStartPlay(object sender, System.EventArgs e)
        {
            Action castMethodCall = delegate
            {
                // During playback, the button shows the pause image and tooltip.
                this.btnPlay.Image = global::quaviVia.Properties.Resources.player_pause;

                this.toolTip.SetToolTip(this.btnPlay, "Pause");
            };

            this.SafeInvoke(castMethodCall, true);
        }
        
        //-----------------------------------------------------------------------
        // Aplikovani stylu pro buttony a sliders.
        //-----------------------------------------------------------------------
        private void EnablePlayer()
        {
            // The transport buttons and the volume slider are always switched together. The seek
            // trackbar is not part of this, because its enabled state is set through its own
            // designer property.
            this.EnableButtons();
            this.EnableAudioTrackBar();
        }
        private void DisablePlayer()
        {
            this.DisableButtons();
            this.DisableAudioTrackBar();
        }
        private void EnableButtons()
        {
            this.EnableDisableButtons(true);
        }

        private void DisableButtons()
        {
            this.EnableDisableButtons(false);
        }

        /// <summary>
        /// The list covers all nine SimpleButtons in the control, including the volume button.
        /// </summary>
        private void EnableDisableButtons(bool isButtonEnable)
        {
            EnableDisableButton(this.btnSeekStart, isButtonEnable);
            EnableDisableButton(this.btnBack, isButtonEnable);
            EnableDisableButton(this.btnBackFrame, isButtonEnable);
            EnableDisableButton(this.btnPlay, isButtonEnable);
            EnableDisableButton(this.btnStop, isButtonEnable);
            EnableDisableButton(this.btnNextFrame, isButtonEnable);
            EnableDisableButton(this.btnNext, isButtonEnable);
            EnableDisableButton(this.btnSeekEnd, isButtonEnable);
            EnableDisableButton(this.btnVolume, isButtonEnable);
        }

        private static void EnableDisableButton(SimpleButton button, bool isButtonEnable)
        {
            if (isButtonEnable)
            {
                button.Enabled = true;
                // A lighter grey of 93 marks an enabled button and a darker 63 a disabled one,
                // because the UltraFlat style alone shows little difference.
                button.Appearance.BackColor = Color.FromArgb(93, 93, 93);
            }
            else 
            {
                button.Enabled = false;
                button.Appearance.BackColor = Color.FromArgb(63, 63, 63);
            }
        }

        private void ChangeLookAndFeelStyleButtons()
        {
            ChangeLookAndFeelStyle(this.btnSeekStart);
            ChangeLookAndFeelStyle(this.btnBack);
            ChangeLookAndFeelStyle(this.btnBackFrame);
            ChangeLookAndFeelStyle(this.btnPlay);
            ChangeLookAndFeelStyle(this.btnStop);
            ChangeLookAndFeelStyle(this.btnNextFrame);
            ChangeLookAndFeelStyle(this.btnNext);
            ChangeLookAndFeelStyle(this.btnSeekEnd);
            ChangeLookAndFeelStyle(this.btnVolume);
        }

        private static void ChangeLookAndFeelStyle(SimpleButton button)
        {
            // UseDefaultLookAndFeel is turned off so that the UltraFlat style set on the button is
            // not replaced by the application-wide skin.
            button.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            button.LookAndFeel.UseDefaultLookAndFeel = false;
        }

        private void audioTrackBar_MouseHover(object sender, EventArgs e)
        {
            // The cursor is set on the whole user control, not on the slider, and goes back to
            // Default when the mouse leaves the slider.
            this.Cursor = Cursors.Hand;
        }

        private void audioTrackBar_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        //-----------------------------------------------------------------------
        // Button & Trackbar Methods.
        //-----------------------------------------------------------------------
        private void audioTrackBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Dragging to 0 shows the mute image, and the tooltip then offers "Sound"; any other
            // value shows the volume image with a "Mute" hint. For example, at 0 the player volume
            // becomes 0, and at 40 it becomes 40.
            if (this.audioTrackBar.Value != this.audioTrackBar.Minimum)
            {
                this.btnVolume.Image = quaviVia.Properties.Resources.player_volume;
                this.toolTip.SetToolTip(this.btnVolume, "Mute");
            }
            else
            {
                this.btnVolume.Image = quaviVia.Properties.Resources.player_volume_mute;
                this.toolTip.SetToolTip(this.btnVolume, "Sound");
            }

            this.player.AudioVolume = audioTrackBar.Value;
            // The slider tooltip shows the current number, so the user can see the exact level
            // while dragging.
            this.toolTip.SetToolTip(this.audioTrackBar, this.audioTrackBar.Value.ToString());
        }

        //-----------------------------------------------------------------------
        // Button & Trackbar Methods.
        //-----------------------------------------------------------------------
        private void btnVolume_Click(object sender, EventArgs e)
        {
            // With the slider at 0, there is no level to go back to, so the button does nothing.
            if (this.audioTrackBar.Value == this.audioTrackBar.Minimum)  return;

            // Muting only sets the player volume to 0 and leaves the slider where it was, so the
            // slider value works as the restore level. With the slider at 60, the first click sets
            // the volume to 0 and the second sets it back to 60.
            if (this.player.AudioVolume == 0)
            {
                this.btnVolume.Image = quaviVia.Properties.Resources.player_volume;
                this.toolTip.SetToolTip(this.btnVolume, "Mute");

                this.player.AudioVolume = audioTrackBar.Value;
            }
            else
            {
                this.btnVolume.Image = quaviVia.Properties.Resources.player_volume_mute;
                this.toolTip.SetToolTip(this.btnVolume, "Sound");
                this.player.AudioVolume = 0;
            }
        }

        private void DisableAudioTrackBar()
        {
            // The guard makes repeated calls harmless and avoids needless layout passes; the grey
            // bar colors are the disabled look.
            if (this.audioTrackBar.Enabled == true)
            {
                // The color changes are batched between SuspendLayout and ResumeLayout, and
                // PerformLayout then applies them in a single layout pass.
                this.audioTrackBar.SuspendLayout();
                this.audioTrackBar.Enabled            = false;
                this.audioTrackBar.BarInnerColor      = Color.Gray;
                this.audioTrackBar.BarOuterColor      = Color.Black;
                this.audioTrackBar.ElapsedInnerColor  = Color.Gray;
                this.audioTrackBar.ElapsedOuterColor  = Color.Black;
                this.audioTrackBar.ResumeLayout(false);
                this.audioTrackBar.PerformLayout();
            }
        }

        private void EnableAudioTrackBar()
        {
            // This mirrors DisableAudioTrackBar, putting back the white bar colors set in the
            // designer.
            if (this.audioTrackBar.Enabled == false)
            {
                this.audioTrackBar.SuspendLayout();
                this.audioTrackBar.Enabled            = true;
                this.audioTrackBar.BarInnerColor      = Color.White;
                this.audioTrackBar.BarOuterColor      = Color.Black;
                this.audioTrackBar.ElapsedInnerColor  = Color.White;
                this.audioTrackBar.ElapsedOuterColor  = Color.Black;
                this.audioTrackBar.ResumeLayout(false);
                this.audioTrackBar.PerformLayout();
            }
        }

        private void HideAudioTrackBar(bool checkControlState)
        {
            // Only the volume item's visibility is checked, and the slider item is assumed to
            // match it. With checkControlState false, as AddAudio passes when audio is turned off,
            // both items are hidden unconditionally.
            if ((checkControlState && this.layoutControlItemVolume.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) ||
                 !checkControlState)
            {
                this.layoutControlItemVolume.Visibility         = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItemAudioTrackBar.Visibility  = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void ShowAudioTrackBar(bool checkControlState)
        {
            // This mirrors HideAudioTrackBar: true only acts when the items are currently hidden,
            // and false shows them unconditionally.
            if ((checkControlState && this.layoutControlItemVolume.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never) ||
                 !checkControlState)
            {
                this.layoutControlItemVolume.Visibility         = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItemAudioTrackBar.Visibility  = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
    }
}
