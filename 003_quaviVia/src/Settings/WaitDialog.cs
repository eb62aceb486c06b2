namespace quaviVia.Settings
{
    /// <summary>
    /// One "Please wait..." dialog (WaitDialogForm) for the whole program.
    /// </summary>
    public static class WaitDialog
    {
        private static WaitDialogForm form;

        public static void Show()
        {
            Show("");
        }

        public static void Show(string caption)
        {
            Show(caption, 0);
        }

        /// <summary>
        /// With a time in milliseconds the dialog hides itself after it (or on a click).
        /// </summary>
        public static void Show(string caption, int milliseconds)
        {
            Hide();
            form = new WaitDialogForm(caption);
            form.TimerActivated = milliseconds > 0;
            form.Show();
            form.Refresh();
            if (milliseconds > 0)
            {
                WaitDialogForm shown = form;
                var timer = new System.Windows.Forms.Timer { Interval = milliseconds };
                timer.Tick += (s, e) =>
                {
                    timer.Dispose();
                    if (form == shown)
                    {
                        Hide();
                    }
                };
                timer.Start();
            }
        }

        public static void Hide()
        {
            WaitDialogForm current = form;
            form = null;
            if (current != null)
            {
                current.SafeInvoke(() => current.Dispose());
            }
        }
    }
}
