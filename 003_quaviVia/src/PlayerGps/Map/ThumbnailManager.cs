using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;

namespace quaviVia.PlayerGps.Map
{
    internal class ThumbnailEventArgs : EventArgs
    {
        public PlayerGpsSource source { get; private set; }
        public string thumbnailPath { get; private set; }

        internal ThumbnailEventArgs(PlayerGpsSource source, string thumbnailPath)
        {
            this.source = source;
            this.thumbnailPath = thumbnailPath;
        }
    }

    /// <summary>
    /// The pictures of the event pins: asks the owner for an event's image (OnGetThumbnailImage),
    /// off the UI thread, writes it once to a temp file the map page can show, and hands on its path
    /// (OnSetThumbnailImage). Dispose deletes the files.
    /// </summary>
    internal class ThumbnailManager : IDisposable
    {
        public event OnGetThumbnailImageHandler OnGetThumbnailImage;
        public event EventHandler<ThumbnailEventArgs> OnSetThumbnailImage;

        private readonly Dictionary<int, string> thumbnails = new Dictionary<int, string>();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "GpsThumbnails_" + Guid.NewGuid().ToString("N"));

        public void GetThumbnail(PlayerGpsSource gps)
        {
            if (gps == null || gps.EventX1 == null || OnGetThumbnailImage == null)
                return;
            Task.Factory.StartNew(() =>
            {
                string path;
                lock (thumbnails)
                    thumbnails.TryGetValue(gps.EventX1.eventID, out path);
                if (path == null)
                {
                    Image image = OnGetThumbnailImage(gps.EventX1);
                    if (image == null)
                        return;
                    Directory.CreateDirectory(folder);
                    path = Path.Combine(folder, gps.EventX1.eventID + ".jpg");
                    using (image)
                        image.Save(path, ImageFormat.Jpeg);
                    lock (thumbnails)
                        thumbnails[gps.EventX1.eventID] = path;
                }
                if (OnSetThumbnailImage != null)
                    OnSetThumbnailImage(this, new ThumbnailEventArgs(gps, path));
            });
        }

        public void Dispose()
        {
            lock (thumbnails)
                thumbnails.Clear();
            try
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
            catch (IOException) { }
        }
    }
}
