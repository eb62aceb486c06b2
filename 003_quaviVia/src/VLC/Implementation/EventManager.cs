using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using quaviVia.VLC.LibVlcWrapper;

namespace quaviVia.VLC.Implementation
{
    /// <summary>
    /// Listens to some event types of one libVLC object's event manager and hands each event's
    /// data to OnEvent, in order, on a pool thread: libVLC's own thread must not wait for a handler
    /// (the player's handlers wait for the UI thread, which may be inside a libVLC call such as a
    /// snapshot, itself waiting for that libVLC thread).
    /// </summary>
    internal abstract class EventManager
    {
        private readonly IntPtr eventManager;
        private readonly LibVlcEventType[] types;
        // Kept in a field so the collector does not free the delegate libVLC calls.
        private readonly LibVlcEventCallback callback;
        private readonly object sync = new object();
        private Task delivered = Task.FromResult(0);

        protected EventManager(IntPtr eventManager, params LibVlcEventType[] types)
        {
            this.eventManager = eventManager;
            this.types = types;
            callback = OnLibVlcEvent;
            foreach (var type in types)
                LibVlcMethods.libvlc_event_attach(eventManager, type, callback, IntPtr.Zero);
        }

        public void Detach()
        {
            foreach (var type in types)
                LibVlcMethods.libvlc_event_detach(eventManager, type, callback, IntPtr.Zero);
        }

        protected abstract void OnEvent(LibVlcEventType type, IntPtr data);

        private void OnLibVlcEvent(IntPtr libvlcEvent, IntPtr userData)
        {
            var type = (LibVlcEventType)Marshal.ReadInt32(libvlcEvent);
            // The event lives only during this call: its data (the values read are at most 64 bits,
            // the union is larger) is copied.
            IntPtr data = Marshal.AllocHGlobal(8);
            Marshal.WriteInt64(data, Marshal.ReadInt64(LibVlcMethods.EventData(libvlcEvent)));
            lock (sync)
            {
                delivered = delivered.ContinueWith(t =>
                {
                    try
                    {
                        OnEvent(type, data);
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(data);
                    }
                }, TaskScheduler.Default);
            }
        }
    }
}
