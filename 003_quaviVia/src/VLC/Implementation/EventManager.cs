using System;
using quaviVia.VLC.LibVlcWrapper;

namespace quaviVia.VLC.Implementation
{
    /// <summary>
    /// Listens to some event types of one libVLC object's event manager and hands each event's
    /// data to OnEvent.
    /// </summary>
    internal abstract class EventManager
    {
        private readonly IntPtr eventManager;
        private readonly LibVlcEventType[] types;
        // Kept in a field so the collector does not free the delegate libVLC calls.
        private readonly LibVlcEventCallback callback;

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
            var type = (LibVlcEventType)System.Runtime.InteropServices.Marshal.ReadInt32(libvlcEvent);
            OnEvent(type, LibVlcMethods.EventData(libvlcEvent));
        }
    }
}
