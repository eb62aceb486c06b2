using System;
using System.Windows.Forms;
using quaviVia.ActivityMonitor.WinApi;

namespace quaviVia.ActivityMonitor
{
    /// <summary>
    /// Raises KeyDown for the keys the hooker reports while Enabled.
    /// </summary>
    public class KeyboardHookListener : IDisposable
    {
        private readonly GlobalHooker hooker;
        private bool enabled;

        public event KeyEventHandler KeyDown;

        public KeyboardHookListener(GlobalHooker hooker)
        {
            this.hooker = hooker;
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                if (enabled) hooker.KeyDown += OnKeyDown;
                else hooker.KeyDown -= OnKeyDown;
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(this, e);
        }

        public void Dispose()
        {
            Enabled = false;
        }
    }
}
