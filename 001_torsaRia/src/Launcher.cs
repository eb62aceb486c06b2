using System;
using System.IO;
using System.Windows.Forms;
using torsaRia.View;

namespace torsaRia
{
    /// <summary>
    /// Hands each start's argument to the window that opens it: a .gps file to the GPS viewer,
    /// anything else (an event file, or nothing) to the single-event player, the main form. While
    /// the GPS viewer is in front, the player runs in background and closing the viewer ends the
    /// program. (The start hands on one argument only, so nothing here opens the event list,
    /// FormMainAllPlayer: no caller in the code names it.)
    /// </summary>
    class Launcher
    {
        private readonly FormMainPlayer formMainPlayer;
        private FormMainGps formMainGps;
        private bool playerInBackground;
        private bool playerLoaded;
        private string startArgument;

        public Launcher(FormMainPlayer formMainPlayer)
        {
            this.formMainPlayer = formMainPlayer;
            // The player's map is made as the window loads (PlayerMap.OnLoad) and takes no route
            // before: the start's event is handed on once the window has loaded.
            formMainPlayer.Load += (sender, e) =>
            {
                playerLoaded = true;
                // Mono shows the window once Load has run, whatever FormMainPlayer.OnLoad set: a
                // player in background (the GPS viewer's start) is hidden after that.
                if (playerInBackground)
                    formMainPlayer.BeginInvoke((Action)(() => formMainPlayer.Visible = false));
                else if (startArgument != null)
                    Launch(startArgument);
            };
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
            else if (!playerLoaded)
            {
                startArgument = argument;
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
        /// Shows the GPS viewer; the player, if not shown yet (first start), goes to background.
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
            if (playerInBackground)
                formMainPlayer.Close();
        }
    }
}
