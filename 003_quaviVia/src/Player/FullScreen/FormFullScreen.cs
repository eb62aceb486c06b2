/*
 * Shows a given Player control in a maximized black window and maps key presses to its playback
 * commands. The constructor switches the window to full screen through Win32.FullScreen and docks
 * the player to fill it. When the player reports isX1Player, keys come from a global keyboard hook
 * rather than the form's own key events. OnKeyDown forwards keys only in the other case. Both
 * paths end in KeyDownAction. Closing detaches and disposes the hook listener, then restores
 * normal screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using quaviVia.ActivityMonitor;
using quaviVia.ActivityMonitor.WinApi;


namespace quaviVia.Player.FullScreen
{
    internal class FormFullScreen: Form
    {
        private IContainer components;
        private Player player;
        private Win32.FullScreen fullScreen;
        /// <summary>
        /// Created only when player.isX1Player is true and null otherwise, so OnClosing checks the
        /// same flag before touching it.
        /// </summary>
        private readonly KeyboardHookListener m_KeyboardHookManager;

        public bool isFullScreen { private get; set; }
        /// <summary>
        /// Camera index passed to the next C-key switch; it flips between 0 and 1 after each
        /// switch, so 1 becomes 0 and 0 becomes 1.
        /// </summary>
        public int nrCameraFullScreen { private get; set; }

        /// <summary>
        /// Builds only the designer layout; player and fullScreen stay unset.
        /// </summary>
        public FormFullScreen()
        {
            InitializeComponent();
        }

        public FormFullScreen(Player _player)
        {
            InitializeComponent();
            fullScreen = new Win32.FullScreen(this);
            fullScreen.SetFullScreen();

            player = _player;
            player.Dock = DockStyle.Fill;
            this.Controls.Add(player);

            if (player.isX1Player)
            {
                m_KeyboardHookManager = new KeyboardHookListener(new GlobalHooker());
                m_KeyboardHookManager.Enabled = true;
                m_KeyboardHookManager.KeyDown += KeyDownAction;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // For the X1 player the global hook already calls KeyDownAction, so forwarding here
            // too would run each command twice.
            if (!player.isX1Player)
            {
                KeyDownAction(this, e);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (player.isX1Player)
            {
                m_KeyboardHookManager.KeyDown -= KeyDownAction;
                m_KeyboardHookManager.Dispose();
            }
            base.OnClosing(e);
            fullScreen.SetNormalScreen();
        }

        private void KeyDownAction(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                // ModifierKeys must equal Control exactly, so Ctrl+Shift+Right falls through to
                // the single-frame step.
                if (ModifierKeys == Keys.Control)
                {
                    player.SeekNext();
                }
                else
                {
                    player.SeekNextFrame();
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                if (ModifierKeys == Keys.Control)
                {
                    player.SeekPrevious();
                }
                else
                {
                    player.SeekPreviousFrame();
                }
            }
            else if (e.KeyCode == Keys.Home)
            {
                player.SeekFirst();
            }
            else if (e.KeyCode == Keys.End)
            {
                player.SeekLast();
            }
            else if (e.KeyCode == Keys.P)
            {
                if (player.isPlaying)
                {
                    player.Pause();
                }
                else
                {
                    player.Play();
                }
            }
            else if (e.KeyCode == Keys.S)
            {
                player.Stop();
            }
            else if (e.KeyCode == Keys.C && isFullScreen)
            {
                player.SwitchCameraFullScreen(nrCameraFullScreen);
                nrCameraFullScreen = (nrCameraFullScreen == 1) ? 0 : 1;
            }
            else if (e.KeyCode == Keys.H && isFullScreen)
            {
                player.ShowHideSecondCameraFullScreen();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                player.CloseFullScreen();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormFullScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;    
            this.ClientSize = new System.Drawing.Size(1036, 444);
            this.KeyPreview = true;
            this.Name = "FormFullScreen";
            this.Text = "FormFullScreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
