using System;
using System.IO;
using System.Windows.Forms;
using torsaRia.View;

namespace torsaRia
{
    /// <summary>
    /// Hands each start's argument to the window that opens it: a .gps file to the GPS viewer, a
    /// folder to the event list, anything else (an event file, or nothing) to the single-event
    /// player, the main form. While another window is in front, the player runs in background and
    /// closing that window ends the program.
    /// </summary>
    class Launcher
    {
        private readonly FormMainPlayer formMainPlayer;
        private FormMainGps formMainGps;
        private FormMainAllPlayer formMainAllPlayer;
        private bool playerInBackground;

        public Launcher(FormMainPlayer formMainPlayer)
        {
            this.formMainPlayer = formMainPlayer;
        }

        public void Launch(string argument)
        {
            if (argument == null)
                argument = string.Empty;

            if (argument != string.Empty && Path.GetExtension(argument).ToLower() == ".gps")
            {
                if (formMainGps == null || formMainGps.IsDisposed)
                    formMainGps = Open(new FormMainGps());
                formMainGps.Launch(argument);
                formMainGps.Activate();
            }
            else if (argument != string.Empty && Directory.Exists(argument))
            {
                if (formMainAllPlayer == null || formMainAllPlayer.IsDisposed)
                    formMainAllPlayer = Open(new FormMainAllPlayer());
                formMainAllPlayer.Activate();
            }
            else
            {
                if (playerInBackground)
                {
                    playerInBackground = false;
                    formMainPlayer.RunInBackground = false;
                }
                formMainPlayer.Launch(argument);
                formMainPlayer.Activate();
            }
        }

        /// <summary>
        /// Shows another main window; the player, if not shown yet (first start), goes to background.
        /// </summary>
        private T Open<T>(T form) where T : FormBaseMdi
        {
            if (!formMainPlayer.Visible)
            {
                playerInBackground = true;
                formMainPlayer.RunInBackground = true;
            }
            form.FormClosed += OnFormClosed;
            form.Show();
            return form;
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // The player is the program's main form: hidden, it would keep the program running
            // with no window left.
            bool otherOpen = (formMainGps != null && !formMainGps.IsDisposed && formMainGps != sender && formMainGps.Visible)
                          || (formMainAllPlayer != null && !formMainAllPlayer.IsDisposed && formMainAllPlayer != sender && formMainAllPlayer.Visible);
            if (playerInBackground && !otherOpen)
                formMainPlayer.Close();
        }
    }
}
