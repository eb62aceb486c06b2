using System;
using System.Collections.Generic;
using System.IO;
using quaviVia.Events;

namespace quaviVia.Extract.Events
{
    /// <summary>
    /// Writes an edited X2 event: the original event's header and GPS/g-force blocks as they are,
    /// then its thumbnail and movie slots with new thumbnails and movies put in (a slot whose new
    /// file is missing keeps the original), the separators and whatever follows the movies copied.
    /// The layout is the one ExtractorBaseX2 reads.
    /// </summary>
    internal class ExtractWriteX2
    {
        public string LastError { get; private set; }

        public ExtractWriteX2()
        {
            LastError = string.Empty;
        }

        /// <summary>
        /// headerEvent is the original event's header (as loaded); camera 0 is the outside camera,
        /// camera 1 the inside one.
        /// </summary>
        public bool WriteEvent(string eventPath, HeaderEvent headerEvent, string videoPathCamera0, string videoPathCamera1, string thumbnailPathCamera0, string thumbnailPathCamera1, string outputEventPath)
        {
            LastError = string.Empty;
            try
            {
                // Each piece: the original's bytes [start, end), or a new file written with its
                // length (Int32 for thumbnails, Int64 for movies).
                var pieces = new List<Piece>();
                long bodyStart;
                using (var br = new BinaryReader(File.OpenRead(eventPath)))
                {
                    HeaderEvent header = new HeaderEvent();
                    if (!header.Extract(br) || header.DeviceType != 2)
                        throw new Exception(header.LastErrorHeader != string.Empty ? header.LastErrorHeader : "not an X2 event");
                    if (header.Version != headerEvent.Version || header.InsideCameraEnabled != headerEvent.InsideCameraEnabled)
                        throw new Exception("the header differs from the event's");

                    SkipGpsGforce(br, header);
                    bodyStart = br.BaseStream.Position;
                    pieces.Add(Piece.Copy(0, bodyStart));

                    // thumbnails: before version 5 each slot starts with its camera number
                    int camera = ReadThumbnail(br, header, pieces, 0, thumbnailPathCamera0, thumbnailPathCamera1);
                    if (header.HasSeparators && header.Version >= 5)
                        CopyInt32(br, pieces);
                    if (header.InsideCameraEnabled || header.Version >= 5)
                        ReadThumbnail(br, header, pieces, camera == 0 ? 1 : 0, thumbnailPathCamera0, thumbnailPathCamera1);
                    if (header.HasSeparators)
                        CopyInt32(br, pieces);

                    // movies: outside, then inside (a slot, maybe empty, from version 5)
                    ReadMovie(br, pieces, videoPathCamera0);
                    if (header.HasSeparators)
                        CopyInt32(br, pieces);
                    if (header.InsideCameraEnabled || header.Version >= 5)
                    {
                        ReadMovie(br, pieces, header.InsideCameraEnabled ? videoPathCamera1 : null);
                        if (header.HasSeparators)
                            CopyInt32(br, pieces);
                    }

                    // footer and anything else after the movies
                    pieces.Add(Piece.Copy(br.BaseStream.Position, br.BaseStream.Length));
                }

                string temp = outputEventPath + ".tmp";
                using (var source = File.OpenRead(eventPath))
                using (var bw = new BinaryWriter(File.Create(temp)))
                {
                    foreach (Piece piece in pieces)
                        piece.Write(source, bw);
                }
                if (File.Exists(outputEventPath))
                    File.Delete(outputEventPath);
                File.Move(temp, outputEventPath);
                return true;
            }
            catch (Exception e)
            {
                LastError = "Unable to write the event" + Environment.NewLine + "Error: " + e.Message;
                try { File.Delete(outputEventPath + ".tmp"); } catch { }
                return false;
            }
        }

        private static void SkipGpsGforce(BinaryReader br, HeaderEvent header)
        {
            if (header.Version >= 5)
            {
                Skip(br, br.ReadInt32());
                if (header.HasSeparators) br.ReadInt32();
                Skip(br, br.ReadInt32());
                if (header.HasSeparators) br.ReadInt32();
            }
            else
            {
                Skip(br, header.GpsGforceBuffer);
                if (header.HasSeparators) br.ReadInt32();
            }
        }

        /// <summary>
        /// One thumbnail slot; slot is the camera it holds from version 5 (0 outside, 1 inside),
        /// before that the camera number read from the slot decides. Returns that camera.
        /// </summary>
        private static int ReadThumbnail(BinaryReader br, HeaderEvent header, List<Piece> pieces, int slot, string thumbnailPath0, string thumbnailPath1)
        {
            int camera = slot;
            if (header.Version < 5)
            {
                camera = br.ReadInt32();
                pieces.Add(Piece.Copy(br.BaseStream.Position - 4, br.BaseStream.Position));
            }
            long start = br.BaseStream.Position;
            int length = br.ReadInt32();
            Skip(br, Math.Max(0, length));
            string thumbnailPath = camera == 1 ? thumbnailPath1 : thumbnailPath0;
            pieces.Add(FileOK(thumbnailPath) && new FileInfo(thumbnailPath).Length < 1000000
                ? Piece.NewFile(thumbnailPath, false)
                : Piece.Copy(start, br.BaseStream.Position));
            return camera;
        }

        private static void ReadMovie(BinaryReader br, List<Piece> pieces, string videoPath)
        {
            long start = br.BaseStream.Position;
            long length = br.ReadInt64();
            Skip(br, Math.Max(0, length));
            pieces.Add(FileOK(videoPath) ? Piece.NewFile(videoPath, true) : Piece.Copy(start, br.BaseStream.Position));
        }

        private static void CopyInt32(BinaryReader br, List<Piece> pieces)
        {
            br.ReadInt32();
            pieces.Add(Piece.Copy(br.BaseStream.Position - 4, br.BaseStream.Position));
        }

        private static void Skip(BinaryReader br, long length)
        {
            if (length < 0 || length > br.BaseStream.Length - br.BaseStream.Position)
                throw new Exception("Invalid buffer length (" + length + ")");
            br.BaseStream.Seek(length, SeekOrigin.Current);
        }

        private static bool FileOK(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path) && new FileInfo(path).Length > 0;
        }

        private class Piece
        {
            private long start, end;
            private string path;
            private bool longLength;

            public static Piece Copy(long start, long end)
            {
                return new Piece { start = start, end = end };
            }

            public static Piece NewFile(string path, bool longLength)
            {
                return new Piece { path = path, longLength = longLength };
            }

            public void Write(Stream source, BinaryWriter bw)
            {
                if (path == null)
                {
                    source.Seek(start, SeekOrigin.Begin);
                    CopyBytes(source, bw.BaseStream, end - start);
                    return;
                }
                using (var file = File.OpenRead(path))
                {
                    if (longLength) bw.Write(file.Length); else bw.Write((int)file.Length);
                    bw.Flush();
                    CopyBytes(file, bw.BaseStream, file.Length);
                }
            }

            private static void CopyBytes(Stream from, Stream to, long count)
            {
                byte[] buffer = new byte[65536];
                while (count > 0)
                {
                    int read = from.Read(buffer, 0, (int)Math.Min(buffer.Length, count));
                    if (read <= 0) throw new Exception("Unexpected end of the event");
                    to.Write(buffer, 0, read);
                    count -= read;
                }
            }
        }
    }
}
