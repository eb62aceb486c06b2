/*
 * Runs an action on the thread that owns a control, marshalling through Invoke or BeginInvoke when
 * called from another thread, and skips the work when the control is null or disposed.
 */
using System;
using System.Windows.Forms;

namespace quaviVia.Settings
{
    /// <summary>
    /// Control extensions.
    /// </summary>
    public static class ControlExt
    {
        /// <summary>
        /// Safe invoke, synchronously.
        /// </summary>
        public static void SafeInvoke(this Control uiElement, Action action)
        {
            // This overload always waits for the action to finish.
            SafeInvoke(uiElement, action, true);
        }

        /// <summary>
        /// Safe invoke.
        /// </summary>
        /// <param name="uiElement">Control.</param>
        /// <param name="action">Action delegate.</param>
        /// <param name="forceSynchronous">True or not.</param>
        public static void SafeInvoke(this Control uiElement, Action action, bool forceSynchronous)
        {
            if (uiElement == null)
            {
                return;
            }
            if (uiElement.InvokeRequired)
            {
                if (forceSynchronous)
                {
                    if (uiElement.IsDisposed)
                    {
                        return;
                    }
                    try
                    {
                        // The marshalled delegate calls SafeInvoke again on the UI thread, where
                        // InvokeRequired is false, so the disposed check repeats just before the
                        // action runs. Invoke rethrows exceptions from the action, and the empty
                        // catch swallows them.
                        uiElement.Invoke((Action)(() => SafeInvoke(uiElement, action, forceSynchronous)));
                    }
                    catch
                    {
                    }
                }
                else
                {
                    if (uiElement.IsDisposed)
                    {
                        return;
                    }
                    try
                    {
                        // BeginInvoke returns at once; exceptions from the action surface later on
                        // the UI thread, not here.
                        uiElement.BeginInvoke((Action)(() => SafeInvoke(uiElement, action, forceSynchronous)));
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                if (uiElement.IsDisposed)
                {
                    return;
                }
                action();
            }
        }
    }
}
