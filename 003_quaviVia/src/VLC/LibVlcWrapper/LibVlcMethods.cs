using System;
using System.Runtime.InteropServices;

namespace quaviVia.VLC.LibVlcWrapper
{
    /// <summary>
    /// libVLC event types (libvlc_event_e) the wrapper listens to.
    /// </summary>
    internal enum LibVlcEventType
    {
        MediaStateChanged = 5,
        MediaPlayerPlaying = 0x104,
        MediaPlayerTimeChanged = 0x10B,
        MediaPlayerPositionChanged = 0x10C
    }

    /// <summary>
    /// Receives a libvlc_event_t: the type, the object, then the event's data.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void LibVlcEventCallback(IntPtr libvlcEvent, IntPtr userData);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr LibVlcLockCallback(IntPtr opaque, IntPtr planes);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void LibVlcUnlockCallback(IntPtr opaque, IntPtr picture, IntPtr planes);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void LibVlcDisplayCallback(IntPtr opaque, IntPtr picture);

    /// <summary>
    /// libVLC's C functions. "libvlc" is mapped to the installed library (libvlc.so.5 on Linux) by
    /// quaviVia.dll.config; on Windows it is libvlc.dll.
    /// </summary>
    [MaxLibVlcVersion("3.0", LibVlc)]
    internal static class LibVlcMethods
    {
        private const string LibVlc = "libvlc";

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr libvlc_new(int argc, string[] argv);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_release(IntPtr instance);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_event_attach(IntPtr eventManager, LibVlcEventType type, LibVlcEventCallback callback, IntPtr userData);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_event_detach(IntPtr eventManager, LibVlcEventType type, LibVlcEventCallback callback, IntPtr userData);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr libvlc_media_new_path(IntPtr instance, string path);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr libvlc_media_new_location(IntPtr instance, string mrl);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_add_option(IntPtr media, string option);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_release(IntPtr media);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr libvlc_media_event_manager(IntPtr media);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_parse(IntPtr media);

        [MinimalLibVlcVersion("3.0")]
        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_media_parse_with_options(IntPtr media, int parseFlags, int timeout);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr libvlc_media_player_new(IntPtr instance);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_player_release(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr libvlc_media_player_event_manager(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_player_set_media(IntPtr player, IntPtr media);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_media_player_play(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_player_set_pause(IntPtr player, int pause);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_player_stop(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_media_player_is_playing(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern long libvlc_media_player_get_time(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_player_set_time(IntPtr player, long time);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern float libvlc_media_player_get_position(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_player_set_position(IntPtr player, float position);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern float libvlc_media_player_get_rate(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_media_player_set_rate(IntPtr player, float rate);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern float libvlc_media_player_get_fps(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_player_set_xwindow(IntPtr player, uint drawable);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_media_player_set_hwnd(IntPtr player, IntPtr drawable);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_video_set_mouse_input(IntPtr player, uint on);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_video_take_snapshot(IntPtr player, uint num, string path, uint width, uint height);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_video_get_size(IntPtr player, uint num, out uint width, out uint height);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_video_set_crop_geometry(IntPtr player, string geometry);

        /// <summary>option: libvlc_video_adjust_option_t (0 Enable, 1 Contrast, 2 Brightness, 3 Hue, 4 Saturation, 5 Gamma).</summary>
        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_video_set_adjust_int(IntPtr player, uint option, int value);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_video_set_adjust_float(IntPtr player, uint option, float value);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_video_set_callbacks(IntPtr player, LibVlcLockCallback lockCallback, LibVlcUnlockCallback unlockCallback, LibVlcDisplayCallback displayCallback, IntPtr opaque);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern void libvlc_video_set_format(IntPtr player, string chroma, uint width, uint height, uint pitch);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_audio_get_volume(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_audio_set_volume(IntPtr player, int volume);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_audio_get_track(IntPtr player);

        [DllImport(LibVlc, CallingConvention = CallingConvention.Cdecl)]
        public static extern int libvlc_audio_set_track(IntPtr player, int track);

        /// <summary>
        /// The data of an event (the union after the type and the object pointer).
        /// </summary>
        public static IntPtr EventData(IntPtr libvlcEvent)
        {
            return libvlcEvent + 2 * IntPtr.Size;
        }
    }
}
