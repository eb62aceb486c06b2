using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace quaviVia.ActivityMonitor.WinApi
{
    /// <summary>
    /// Stand-in for the Windows global keyboard hook (SetWindowsHookEx), which doesn't exist here:
    /// a message filter reports the keys pressed in any window of this program. Every key down
    /// reaches every hooker, whichever window has the focus, as with the global hook.
    /// </summary>
    public class GlobalHooker
    {
        private static readonly List<GlobalHooker> hookers = new List<GlobalHooker>();
        private static KeyFilter filter;
        private EventHandler<KeyEventArgs> keyDown;

        internal event EventHandler<KeyEventArgs> KeyDown
        {
            add
            {
                lock (hookers)
                {
                    keyDown += value;
                    if (!hookers.Contains(this)) hookers.Add(this);
                    if (filter == null)
                    {
                        filter = new KeyFilter();
                        Application.AddMessageFilter(filter);
                    }
                }
            }
            remove
            {
                lock (hookers)
                {
                    keyDown -= value;
                    if (keyDown == null) hookers.Remove(this);
                }
            }
        }

        /// <summary>
        /// Hands a key down to every hooker, as the hook does for each key of the system.
        /// </summary>
        internal static void RaiseKeyDown(Keys keyData)
        {
            GlobalHooker[] targets;
            lock (hookers) targets = hookers.ToArray();
            foreach (GlobalHooker hooker in targets)
            {
                EventHandler<KeyEventArgs> handler = hooker.keyDown;
                if (handler != null) handler(hooker, new KeyEventArgs(keyData));
            }
        }

        private class KeyFilter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x0100;
            private const int WM_SYSKEYDOWN = 0x0104;

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
                    RaiseKeyDown((Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys);
                return false;
            }
        }
    }
}
