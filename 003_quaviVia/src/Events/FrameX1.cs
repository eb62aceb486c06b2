/*
 * Buffers encoded images from two cameras, one list per camera, and turns them back into GDI or
 * WPF bitmaps on request. Each incoming buffer is stored as a MemoryStream in GDI mode or as the
 * raw byte array in WPF mode. A frame that fails to arrive is filled with a copy of that camera's
 * last stored source, or with a black placeholder when nothing is stored yet, and DoCorrections
 * pads the shorter list so both cameras hold equal counts. Reads use 1-based frame numbers, try
 * neighbouring frames when one fails to decode or validate, and fall back to a black image. Static
 * helpers build placeholders, reject images whose bottom-right patch is uniform gray, and place
 * camera 1 and camera 0 side by side; CleanUp releases everything and leaves the instance
 * unusable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using quaviVia.Win32;
using Size = System.Drawing.Size;
using Point = System.Drawing.Point;
using Color = System.Drawing.Color;
using Pen = System.Drawing.Pen;
using FontStyle = System.Drawing.FontStyle;

namespace quaviVia.Events
{
    /// <summary>
    /// The element type in both lists depends on frameType, so every reader checks frameType before
    /// treating an element as a stream or as bytes.
    /// </summary>
    internal class FrameX1: Frame
    {
        /// <summary>
        /// Counts camera 1 only; the two lists can differ until DoCorrections equalises them, after
        /// which this is also the camera 0 count. ComposeImages uses it as the last frame number.
        /// </summary>
        public int FrameCount
        {
            get
            {
                return Camera1.Count;
            }
        }

        /// <summary>
        /// Camera 1 sources in arrival order, index 0 holding frame 1; in GDI mode each element is
        /// a MemoryStream that stays open until CleanUp, in WPF mode a byte array. Gap filling can
        /// put the same element reference at several indices.
        /// </summary>
        private List<dynamic> Camera1;
        /// <summary>
        /// Same layout as Camera1, for camera 0; AddSource also sends any camera number other than
        /// 1 here.
        /// </summary>
        private List<dynamic> Camera0;
        /// <summary>
        /// Set once in the constructor; it decides what is stored (stream or bytes), which streams
        /// are closed early, and whether reads produce GDI Images or WPF bitmaps.
        /// </summary>
        private FrameType frameType;
        /// <summary>
        /// A flag turns false when a placeholder is requested while that camera's list is still
        /// empty, meaning its first frame is not a real image; DoCorrections then copies index 1
        /// over index 0.
        /// </summary>
        private bool firstValidImageCamera1 = true, firstValidImageCamera0 = true;


        /// <summary>
        /// Constructor for the class FrameX1
        /// </summary>
        public FrameX1(FrameType frameType)
        {
            this.frameType = frameType;
            Camera1 = new List<dynamic>();
            Camera0 = new List<dynamic>();
        }


        /// <summary>
        /// Adds an image to the frame
        /// </summary>
        public bool AddImage(byte[] bufferImage, int camera, bool validateImage, ref bool imageValidated)
        {
            MemoryStream stream = null;
            bool added;

            // A null buffer makes the MemoryStream constructor throw; the catch then stores a
            // placeholder through AddImage(camera) so the frame still counts, and false is
            // returned. Bytes that are not an image are still stored here, since decoding happens
            // only below or at read time.
            try
            {
                stream = new MemoryStream(bufferImage);
                AddSource(GetSource(stream, bufferImage), camera);
                added = true;
            }
            catch
            {
                AddImage(camera);
                added = false;
            }

            // imageValidated is left untouched when validateImage is false. The check is only
            // whether Image.FromStream opens the data with data validation off; IsValidImage's
            // gray-patch scan is not applied here.
            if (validateImage)
            {
                if (added && stream != null)
                {
                    try
                    {
                        Image.FromStream(stream, false, false);
                        imageValidated = true;
                    }
                    catch
                    {
                        imageValidated = false;
                    }
                }
                else
                {
                    imageValidated = false;
                }
            }

            // In GDI mode the stream is now the stored source and must stay open, so CloseStream
            // leaves it; in WPF mode only the byte array was stored and the stream is closed.
            CloseStream(stream);
            return added;
        }


        /// <summary>
        /// Adds an empty image to the frame
        /// </summary>
        public void AddImage(int camera)
        {
            // Reuses the last stored element by reference, so a gap repeats the previous frame;
            // that element may itself be an earlier placeholder.
            object source = GetLastValidSource(camera);

            // Only an empty list reaches this branch, and GetLastValidSource has already cleared
            // the camera's first-valid flag. The 1600x1200 black BMP is stored as the stream
            // itself in GDI mode, which CloseStream leaves open, or as its bytes in WPF mode,
            // where the stream is closed.
            if (source == null)
            {
                MemoryStream memoryStream = AddEmptyStream();
                source = GetSource(memoryStream);
                AddSource(source, camera);
                CloseStream(memoryStream);
            }
            else
            {
                AddSource(source, camera);
            }
        }


        /// <summary>
        /// Fixes missing images
        /// </summary>
        public void DoCorrections(out int lostImages, out int camera)
        {
            camera = 0;
            lostImages = 0;

            // With both lists empty there is nothing to align and both out values stay 0.
            if (Camera1.Count == 0 && Camera0.Count == 0)
            {
                return;
            }

            // Pads the shorter list with repeats of its last frame and counts each one in
            // lostImages. Only one loop can run, because the first leaves Camera1 at least as long
            // as Camera0. Example: Camera1 with 2 entries and Camera0 with 5 gives three
            // AddImage(1) calls and lostImages 3.
            while (Camera1.Count < Camera0.Count)
            {
                AddImage(1);
                lostImages += 1;
            }

            while (Camera0.Count < Camera1.Count)
            {
                AddImage(0);
                lostImages += 1;
            }

            // A camera whose first entry was a black placeholder gets frame 2 copied into frame 1,
            // so playback does not open on black; with a single entry nothing is copied. If the
            // list was empty until padding, frame 2 is that same placeholder.
            if (!firstValidImageCamera1)
            {
                if (Camera1.Count > 1)
                {
                    Camera1[0] = Camera1[1];
                }
            }

            if (!firstValidImageCamera0)
            {
                if (Camera0.Count > 1)
                {
                    Camera0[0] = Camera0[1];
                }
            }
        }


        /// <summary>
        /// Gets an image from the frame
        /// </summary>
        public object GetImage(int frame, int camera, int width, int height, bool skipValidation)
        {
            // Delegates with applyCompression true; GetImageGDI calls the private overload with
            // false instead.
            return GetImage(frame, camera, width, height, true, skipValidation);
        }


        /// <summary>
        /// Gets an image from the frame
        /// </summary>
        private object GetImage(int frame, int camera, int width, int height, bool applyCompression, bool skipValidation)
        {
            object retval = null;
            int _frame;
            int _imageCount;
            bool forward;
            bool firstExecution = false;

            _frame = frame;
            if (camera == 1)
            {
                _imageCount = Camera1.Count;
            }
            else
            {
                _imageCount = Camera0.Count;
            }

            // The search starts forward only when frame 1 is requested; for any other frame it
            // starts backward from the requested one.
            if (frame == 1)
            {
                forward = true;
            }
            else
            {
                forward = false;
            }

            // Each failure (decode error, failed validation, or an index outside the list) moves
            // one frame in the current direction. The first run past an end restarts from the
            // requested frame in the other direction; the second ends the search. Example with 5
            // entries and frame 5: tries 5, 4, 3, 2, 1, then 6 fails as out of range and 7 stops
            // the loop. Starting at frame 1, running past the end turns to frame 0 and stops at
            // once, so no earlier frame is tried.
            while (true)
            {
                try
                {
                    retval = GetImg(_frame, camera, width, height, applyCompression, skipValidation);
                    break;
                }
                catch
                {
                    if (forward)
                    {
                        _frame += 1;
                    }
                    else
                    {
                        _frame -= 1;
                    }

                    if (forward && _frame > _imageCount)
                    {
                        if (!firstExecution)
                        {
                            forward = false;
                            _frame = frame - 1;
                            firstExecution = true;
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (!forward && _frame < 1)
                    {
                        if (!firstExecution)
                        {
                            forward = true;
                            _frame = frame + 1;
                            firstExecution = true;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            // When no frame in either direction works, including an empty list, a black
            // placeholder of the requested size is returned, as a WPF BitmapImage or a GDI Image
            // to match frameType.
            if (retval == null)
            {
                if (frameType == FrameType.WPF)
                {
                    return AddEmptyBitmapImageObject(width, height);
                }
                else
                {
                    return AddEmptyImage(width, height);
                }
            }

            return retval;
        }


        /// <summary>
        /// Gets an image from the frame
        /// </summary>
        private object GetImg(int frame, int camera, int width, int height, bool applyCompression, bool skipValidation)
        {
            // GetSource throws for frame numbers outside 1 to count, and the caller's search
            // treats that the same as a bad image.
            object source = GetSource(frame, camera);
            object image = null;

            // GDI mode decodes the stored stream with embedded color management, scales it into a
            // new width×height Bitmap and runs the pixel check on the scaled result; the thrown
            // exception sends the caller on to the next frame.
            if (frameType == FrameType.GDI)
            {
                Image bitmap = new Bitmap(Image.FromStream((Stream)source, true, false), new Size(width, height));
                image = bitmap;
                if (!IsValidImage(bitmap, skipValidation))
                {
                    throw new Exception();
                }

                return image;
            }
            else
            {
                // WPF mode first decodes the bytes with GDI+ into a 40x30 thumbnail, which is
                // large enough for IsValidImage's bottom-right 10x10 scan and is disposed right
                // after.
                using (var stream = new MemoryStream((byte[]) source))
                {
                    using (Image decoded = Image.FromStream(stream, false, false))
                    using (Bitmap thumbnail = new Bitmap(decoded, new Size(40, 30)))
                    {
                        if (!IsValidImage(thumbnail, skipValidation))
                        {
                            throw new Exception();
                        }
                    }

                    // The GDI decode moved the stream position, so it is rewound for GetImgWpf to
                    // decode from the start.
                    stream.Seek(0, SeekOrigin.Begin);
                    image = GetImgWpf(stream, width, height);
                }

                // GetImgWpf reports failure as null rather than throwing, so null is turned into
                // an exception to drive the caller's search.
                if (image == null)
                {
                    throw new Exception();
                }
            }

            return image;
        }


        /// <summary>
        /// Gets an image from the frame in the GDI format
        /// </summary>
        public Image GetImageGDI(int frame, int camera, int width, int height)
        {
            // Goes through the same neighbour search and validation as GetImage; in GDI mode the
            // result is already a scaled Image and is returned as is.
            dynamic image = GetImage(frame, camera, width, height, false, false);

            if (frameType == FrameType.GDI)
            {
                return image;
            }

            MemoryStream stream = null;

            try
            {
                stream = new MemoryStream();

                JpegBitmapEncoder encoder = new JpegBitmapEncoder();
                // In WPF mode the result is a RenderTargetBitmap from GetImgWpf, or a BitmapImage
                // placeholder when the search failed; the placeholder fails this dynamic
                // conversion at run time and the catch returns a GDI black image instead.
                RenderTargetBitmap renderImage = image;

                // At 96 dpi the render target holds exactly width×height pixels and is encoded
                // unchanged.
                if (Dpi.DpiX == 96 && Dpi.DpiY == 96)
                {
                    encoder.Frames.Add(BitmapFrame.Create(renderImage));
                }
                else
                {
                    // GetImgWpf enlarged the pixel size by Dpi/96 while keeping 96 dpi and drew
                    // only into the top-left width×height pixels; this undoes the scale so just
                    // that region is copied. Example: width 640 at DpiX 120 gives an
                    // 800-pixel-wide target, and 800 / 120 * 96 = 640 columns are copied.
                    double imageWidth = renderImage.Width / Dpi.DpiX * 96;
                    double imageHeight = renderImage.Height / Dpi.DpiY * 96;

                    var writableBitmap = new WriteableBitmap((int)imageWidth, (int)imageHeight, 96, 96,
                        PixelFormats.Pbgra32, null);
                    // Lock and Unlock bracket the direct write into BackBuffer; the size argument
                    // is stride times height, the whole back buffer.
                    writableBitmap.Lock();
                    renderImage.CopyPixels(new Int32Rect(0, 0, writableBitmap.PixelWidth, writableBitmap.PixelHeight),
                        writableBitmap.BackBuffer,
                        writableBitmap.BackBufferStride * writableBitmap.PixelHeight, writableBitmap.BackBufferStride);
                    writableBitmap.Unlock();

                    encoder.Frames.Add(BitmapFrame.Create(writableBitmap));
                }
                // JPEG round trip, then GDI decode and scaling to width×height; the resized Bitmap
                // is a separate copy, so closing the stream in finally does not affect it.
                encoder.Save(stream);
                return new Bitmap(Image.FromStream(stream, true, false), new Size(width, height));
            }
            catch
            {
                return AddEmptyImage(width, height);
            }
            finally
            {
                // forceClose because this stream is temporary and never stored in the lists.
                CloseStream(stream, true);
            }
        }


        /// <summary>
        /// Clean up all frames
        /// </summary>
        public override void CleanUp()
        {
            // In GDI mode every stored stream is closed and disposed; the same stream can appear
            // at several indices after gap filling, and disposing a MemoryStream again has no
            // further effect. In WPF mode the byte arrays are dropped along with the lists.
            Camera1.ForEach(source =>
            {
                if (frameType == FrameType.GDI)
                {
                    source.Close();
                    source.Dispose();
                }
                source = null;
            });
            Camera0.ForEach(source =>
            {
                if (frameType == FrameType.GDI)
                {
                    source.Close();
                    source.Dispose();
                }
                source = null;
            });
            Camera1.Clear();
            Camera0.Clear();
            // With the lists nulled, any later call on this instance, FrameCount included, throws
            // a NullReferenceException, so CleanUp must be the last call.
            Camera1 = null;
            Camera0 = null;
            // Full collection, then a wait for pending finalizers, then a second collection so
            // objects released by those finalizers are reclaimed before returning.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            base.CleanUp();
        }


        /// <summary>
        /// Clean up a list of frames
        /// </summary>
        public static void CleanUp(List<FrameX1> FrameList)
        {
            // Cleans each frame and then empties the list, so the list can be reused while the
            // FrameX1 instances cannot.
            foreach (FrameX1 frame in FrameList)
            {
                frame.CleanUp();
            }
            FrameList.Clear();
        }


        /// <summary>
        /// Returns an empty image of animation
        /// </summary>
        public static Image AddEmptyImage(int width, int height)
        {
            // Same as the captioned overload with an empty caption, which draws no text.
            return AddEmptyImage(width, height, String.Empty);
        }


        /// <summary>
        /// Returns an empty image with a caption
        /// </summary>
        public static Image AddEmptyImage(int width, int height, string text)
        {
            // The Bitmap constructor throws for a width or height of zero or less.
            Image image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.Black);
                // Only an exactly empty string skips the caption; otherwise it is drawn in white
                // 18 pt bold Tahoma from (5, 5) without wrapping, so long text runs off the right
                // edge.
                if (text != String.Empty)
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    Font font = new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point);
                    float x = 5;
                    float y = 5;
                    SolidBrush textBrush = new SolidBrush(Color.White);
                    g.DrawString(text, font, textBrush, x, y, StringFormat.GenericTypographic);
                    textBrush.Dispose();
                    font.Dispose();
                }
            }
            return image;
        }


        /// <summary>
        /// Returns an empty image of an disabled camera
        /// </summary>
        public static Image AddEmptyImageDisabledCamera(int width, int height)
        {
            Image image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.Black);
                Pen blackPen = new Pen(Color.White);
                // DrawRectangle covers width+1 by height+1 pixels, so the -1 keeps the one-pixel
                // white border inside the bitmap.
                g.DrawRectangle(blackPen, 0, 0, width - 1, height - 1);
                blackPen.Dispose();

                var correntaSemCamera = quaviVia.Properties.Resources.disabled_camera;

                // Centres the resource image; offsets are clamped at 0 and the drawn size at the
                // canvas size, so an oversized image is squeezed rather than cropped. Example: a
                // 320x240 canvas and a 400x100 image give x 0, y 70 and a drawn size of 320x100.
                int x = Math.Max((width - correntaSemCamera.Width) / 2, 0);
                int y = Math.Max((height - correntaSemCamera.Height) / 2, 0);
                int imageWidth = Math.Min(width, correntaSemCamera.Width);
                int imageHeight = Math.Min(height, correntaSemCamera.Height);

                g.DrawImage(correntaSemCamera, x, y, imageWidth, imageHeight);
            }
            return image;
        }


        /// <summary>
        /// Returns an empty image of animation
        /// </summary>
        public static Image AddEmptyImage()
        {
            // AddImage(camera) stores placeholders of this fixed 1600x1200 size, and reads scale
            // them to whatever size is requested.
            return AddEmptyImage(1600, 1200);
        }


        /// <summary>
        /// Returns an empty image of animation in the BitmapImage format
        /// in WPF system
        /// </summary>
        public static BitmapImage AddEmptyBitmapImage(int width, int height)
        {
            return AddEmptyBitmapImage(width, height, String.Empty);
        }


        /// <summary>
        /// Returns an empty image with a caption
        /// in the BitmapImage format in WPF system
        /// </summary>
        public static BitmapImage AddEmptyBitmapImage(int width, int height, string text)
        {
            // The GDI placeholder reaches WPF through a BMP stream, so both frame types show the
            // same drawing.
            var stream = AddEmptyStream(width, height, text);
            var img = new BitmapImage();
            img.BeginInit();
            img.StreamSource = stream;
            // The decode sizes match the BMP, so nothing is rescaled. OnLoad reads the whole
            // stream during EndInit, which is what allows closing it right after, and Freeze makes
            // the image read-only and usable from other threads.
            img.DecodePixelWidth = width;
            img.DecodePixelHeight = height;
            img.CacheOption = BitmapCacheOption.OnLoad;
            img.CreateOptions = BitmapCreateOptions.IgnoreColorProfile;
            img.EndInit();
            img.Freeze();
            stream.Close();
            stream.Dispose();
            return img;
        }


        /// <summary>
        /// Returns an empty image of an disabled camera
        /// in the BitmapImage format in WPF system
        /// </summary>
        public static BitmapImage AddEmptyBitmapImageDisabledCamera(int width, int height)
        {
            // Same loading steps as AddEmptyBitmapImage, with the disabled-camera drawing as the
            // source.
            var stream = AddEmptyStreamDisabledCamera(width, height);
            var img = new BitmapImage();
            img.BeginInit();
            img.StreamSource = stream;
            img.DecodePixelWidth = width;
            img.DecodePixelHeight = height;
            img.CacheOption = BitmapCacheOption.OnLoad;
            img.CreateOptions = BitmapCreateOptions.IgnoreColorProfile;
            img.EndInit();
            img.Freeze();
            stream.Close();
            stream.Dispose();
            return img;
        }


        /// <summary>
        /// Validates the integrity of an image.
        /// Returns true if image is valid.
        /// </summary>
        public static bool IsValidImage(byte[] bufferImage, bool skipValidation)
        {
            // Decode errors are not caught here and reach the caller; a decoded image fails only
            // when its bottom-right patch is uniform gray.
            using (var stream = new MemoryStream(bufferImage))
            {
                return IsValidImage(Image.FromStream(stream, false, false), skipValidation);
            }
        }


        /// <summary>
        /// Validates the integrity of an image.
        /// Returns true if image is valid.
        /// </summary>
        public static bool IsValidImage(Image img, bool skipValidation)
        {
            // Returns true at once, so callers can bypass the pixel scan entirely.
            if (skipValidation)
            {
                return true;
            }

            bool valid = true;

            // Scans the 10x10 block in the bottom-right corner column by column and stops at the
            // first pixel whose R, G or B differs from 128; the image is rejected only when all
            // 100 pixels equal 128 on every channel. Example: on a 40x30 thumbnail that is columns
            // 30 to 39 and rows 20 to 29.
            using (ImageTraverser it = new ImageTraverser(img))
            {

                try
                {
                    // An image under 10 pixels in a dimension gives negative start indices; if
                    // reading a pixel throws, the catch counts the image as valid, and a zero
                    // width skips the loop and keeps the initial true.
                    for (int i = it.ImageWidth - 10; i < it.ImageWidth; i++)
                    {
                        for (int j = it.ImageHeight - 10; j < it.ImageHeight; j++)
                        {
                            // valid is reset before each pixel, so after the loops it is true only
                            // when a non-gray pixel ended the scan early.
                            valid = false;
                            Color color = it.GetPixel(i, j);

                            if (color.R != 128 || color.G != 128 || color.B != 128)
                            {
                                valid = true;
                                break;
                            }
                        }

                        if (valid)
                        {
                            break;
                        }
                    }
                }
                catch
                {
                    valid = true;
                }
            }

            return valid;
        }


        /// <summary>
        /// Adds an new memory stream containing
        /// an empty image with a caption
        /// </summary>
        private static MemoryStream AddEmptyStream(int width, int height, string text)
        {
            Image image = AddEmptyImage(width, height, text);

            MemoryStream memoryStream = new MemoryStream();
            // The returned stream belongs to the caller, who must close it. It is rewound, as
            // WPF's decoder reads from the stream's position.
            image.Save(memoryStream, ImageFormat.Bmp);
            memoryStream.Seek(0, SeekOrigin.Begin);
            return memoryStream;
        }


        /// <summary>
        /// Adds an new memory stream containing
        /// an empty image
        /// </summary>
        private static MemoryStream AddEmptyStream()
        {
            // Unlike the sized overload, the stream is left at its end after saving;
            // AddImage(camera) either keeps it as a GDI source or copies it with ToArray, which
            // reads the whole buffer whatever the position.
            Image image = AddEmptyImage();

            MemoryStream memoryStream = new MemoryStream();
            image.Save(memoryStream, ImageFormat.Bmp);
            return memoryStream;
        }


        /// <summary>
        /// Adds an new memory stream containing
        /// an empty image of an disabled camera
        /// </summary>
        private static MemoryStream AddEmptyStreamDisabledCamera(int width, int height)
        {
            Image image = AddEmptyImageDisabledCamera(width, height);

            MemoryStream memoryStream = new MemoryStream();
            image.Save(memoryStream, ImageFormat.Bmp);
            // Rewound because AddEmptyBitmapImageDisabledCamera hands it straight to a
            // BitmapImage.
            memoryStream.Seek(0, SeekOrigin.Begin);
            return memoryStream;
        }
        

        /// <summary>
        /// Returns a bitmap of a image from the frame
        /// </summary>
        public static Image GetBufferImage(byte[] bufferImage, Size imageSize)
        {
            // Returns null instead of throwing when the buffer is null, is not an image, or fails
            // the gray-patch check. The stream and the decoded image are released in every case,
            // while the returned Bitmap is an independent resized copy that the caller owns.
            Image image = null;
            MemoryStream memoryStream = null;
            Image threadimage = null;
            try
            {
                memoryStream = new MemoryStream(bufferImage);
                threadimage = Image.FromStream(memoryStream, false, false);
                if (!IsValidImage(threadimage, false))
                {
                    throw new Exception();
                }
                image = new Bitmap(threadimage, imageSize);
            }
            catch
            {
            }

            if (memoryStream != null)
            {
                memoryStream.Close();
                memoryStream.Dispose();
            }

            if (threadimage != null)
            {
                threadimage.Dispose();
            }

            return image;
        }


        /// <summary>
        /// Compose the two images into one
        /// </summary>
        public static Image ComposeImages(Size imageSize, FrameX1 frame, bool showInsideMovie, string noCameraText,
            string font, float fontSize)
        {
            // Both cameras are read at frame number FrameCount, which names the same moment in
            // both lists only after DoCorrections has equalised them. With showInsideMovie false
            // camera 0 is not read and the right half gets the caption.
            Image images1 = frame.GetImageGDI(frame.FrameCount, 1, imageSize.Width, imageSize.Height);
            Image images0 = showInsideMovie
                ? frame.GetImageGDI(frame.FrameCount, 0, imageSize.Width, imageSize.Height)
                : null;
            Image retval = ComposeImages(imageSize, images1, images0, noCameraText, font, fontSize);

            // The composed bitmap is a new image, so the per-camera images are disposed here.
            if (images1 != null)
            {
                images1.Dispose();
            }
            if (images0 != null)
            {
                images0.Dispose();
            }

            return retval;
        }


        /// <summary>
        /// Compose the two images into one
        /// </summary>
        public static Image ComposeImages(Size imageSize, ref Image imgCamera1, ref Image imgCamera0,
            bool showInsideMovie, string noCameraText, string font, float fontSize)
        {
            // A missing camera image is replaced with a black placeholder; a throw from the Bitmap
            // constructor, such as for a zero size, is swallowed and leaves the reference null.
            if (imgCamera1 == null)
            {
                try
                {
                    imgCamera1 = FrameX1.AddEmptyImage(imageSize.Width, imageSize.Height);
                }
                catch
                {
                }
            }
            if (showInsideMovie)
            {
                if (imgCamera0 == null)
                {
                    try
                    {
                        imgCamera0 = FrameX1.AddEmptyImage(imageSize.Width, imageSize.Height);
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                // With showInsideMovie false a supplied camera 0 image is disposed and the
                // caller's reference set to null, so the right half gets the caption.
                if (imgCamera0 != null)
                {
                    imgCamera0.Dispose();
                    imgCamera0 = null;
                }
            }

            Image retVal = ComposeImages(imageSize, imgCamera1, imgCamera0, noCameraText, font, fontSize);

            // Both inputs are disposed after composing; the caller's imgCamera1, and imgCamera0
            // when shown, still point at disposed images and must not be used afterwards.
            if (imgCamera1 != null)
            {
                imgCamera1.Dispose();
            }
            if (imgCamera0 != null)
            {
                imgCamera0.Dispose();
            }

            return retVal;
        }


        /// <summary>
        /// Compose the two images into one
        /// </summary>
        private static Image ComposeImages(Size imageSize, Image imgCamera1, Image imgCamera0, string noCameraText,
            string font, float fontSize)
        {
            if (imgCamera1 == null && imgCamera0 == null)
            {
                return null;
            }

            Image image = null;
            Graphics grp = null;

            try
            {
                // The canvas is two cameras wide: camera 1 at x 0 and camera 0 at x
                // imageSize.Width, each placed at a point rather than stretched into a rectangle,
                // so callers pass images already at imageSize.
                image = new Bitmap(2 * imageSize.Width, imageSize.Height);
                grp = Graphics.FromImage(image);

                grp.Clear(Color.Black);
                grp.DrawImage(imgCamera1, new Point(0, 0));

                if (imgCamera0 != null)
                {
                    grp.DrawImage(imgCamera0, new Point(imageSize.Width, 0));
                }
                else
                {
                    grp.SmoothingMode = SmoothingMode.AntiAlias;

                    Font fnt = new Font(font, fontSize, FontStyle.Bold, GraphicsUnit.Point);
                    SizeF stringSize = grp.MeasureString(noCameraText, fnt);

                    // Centres the caption in the right half. Example: imageSize 640x480 and a
                    // caption measuring 200x30 give x = 640 + (640 - 200) / 2 = 860 and y = (480 -
                    // 30) / 2 = 225.
                    float x = imageSize.Width + ((float)imageSize.Width - stringSize.Width) / 2;
                    float y = ((float)imageSize.Height - stringSize.Height) / 2;
                    SolidBrush textBrush = new SolidBrush(Color.White);
                    grp.DrawString(noCameraText, fnt, textBrush, x, y, StringFormat.GenericTypographic);
                    textBrush.Dispose();
                    fnt.Dispose();
                }

                grp.Dispose();
            }
            catch
            {
                // Any failure while building the picture disposes the partly drawn canvas and
                // returns null.
                if (grp != null)
                {
                    grp.Dispose();
                }
                if (image != null)
                {
                    image.Dispose();
                    image = null;
                }
            }

            return image;
        }


        /// <summary>
        /// Gets the Stream source from the Frame
        /// </summary>
        private object GetSource(int frame, int camera)
        {
            // Frame numbers are 1-based, so frame 1 is index 0; numbers outside the list throw
            // ArgumentOutOfRangeException, which GetImage's search catches. Camera numbers other
            // than 1 read Camera0.
            if (camera == 1)
            {
                return Camera1[frame - 1];
            }

            return Camera0[frame - 1];
        }


        /// <summary>
        /// Gets the GDI source (MemoryStream) or WPF source (byte array) to the new frame
        /// </summary>
        private object GetSource(MemoryStream stream, byte[] bufferImage)
        {
            dynamic source;

            // In GDI mode the caller's stream itself is stored, so it has to stay open; in WPF
            // mode only the array is kept and the stream can be closed.
            if (frameType == FrameType.GDI)
            {
                source = stream;
            }
            else
            {
                source = bufferImage;
            }
            
            return source;
        }


        /// <summary>
        /// Gets the GDI source (MemoryStream) or WPF source (byte array) to the new frame
        /// </summary>
        private object GetSource(MemoryStream stream)
        {
            // ToArray copies the full contents regardless of the stream position; the copy is used
            // only in WPF mode.
            return GetSource(stream, stream.ToArray());
        }


        /// <summary>
        /// Gets the last source in the specified camera
        /// </summary>
        private object GetLastValidSource(int camera)
        {
            // Returns the last stored element whatever it is, placeholder included; an empty list
            // is the only case that clears the first-valid flag and returns null.
            if (camera == 1)
            {
                if (Camera1.Count == 0)
                {
                    firstValidImageCamera1 = false;
                    return null;
                }
                else
                {
                    return Camera1[Camera1.Count - 1];
                }
            }

            if (Camera0.Count == 0)
            {
                firstValidImageCamera0 = false;
                return null;
            }
            else
            {
                return Camera0[Camera0.Count - 1];
            }
        }


        /// <summary>
        /// Adds source to the camera in the frame
        /// </summary>
        private void AddSource(dynamic source, int camera)
        {
            // Any camera value other than 1 goes to Camera0.
            if (camera == 1)
            {
                Camera1.Add(source);
            }
            else
            {
                Camera0.Add(source);
            }
        }


        /// <summary>
        /// Close the Stream before end the frame
        /// </summary>
        private void CloseStream(MemoryStream stream, bool forceClose)
        {
            if (stream != null)
            {
                // Streams stored as GDI sources stay open until CleanUp; forceClose is for
                // temporary streams that were never stored.
                if (forceClose || frameType == FrameType.WPF)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
        }


        /// <summary>
        /// Close the Stream before end the frame
        /// </summary>
        private void CloseStream(MemoryStream stream)
        {
            CloseStream(stream, false);
        }


        /// <summary>
        /// AddEmptyBitmapImage behind an object signature (as GetImgWpf), so GetImage and GetImg
        /// compile without WPF and the GDI frames are read where WPF is missing (Mono).
        /// </summary>
        private static object AddEmptyBitmapImageObject(int width, int height)
        {
            return AddEmptyBitmapImage(width, height);
        }


        /// <summary>
        /// Return a RenderTargetBitmap containing the current image from the memory stream
        /// </summary>
        private static object GetImgWpf(Stream stream, int width, int height)
        {
            try
            {
                // OnLoad decodes the whole stream during EndInit, so the caller may dispose the
                // stream as soon as this returns; Freeze makes the bitmap read-only.
                BitmapImage bit = new BitmapImage();
                bit.BeginInit();
                bit.StreamSource = stream;
                bit.CacheOption = BitmapCacheOption.OnLoad;
                bit.EndInit();
                bit.Freeze();

                // Stretches the decoded image into a width×height rectangle in device-independent
                // units.
                Rect rectangle = new Rect(0, 0, width, height);
                DrawingVisual dv = new DrawingVisual();
                using (DrawingContext dc = dv.RenderOpen())
                {
                    dc.DrawImage(bit, rectangle);
                }

                double dpiCorrectionX;
                double dpiCorrectionY;

                // At other settings the target's pixel size is scaled by Dpi/96 while it stays
                // declared at 96 dpi, where one unit is one pixel, so the drawing fills only the
                // top-left width×height pixels and GetImageGDI crops back to that region. Example:
                // 640x480 at 144 dpi gives a 960x720 target.
                if (Dpi.DpiX == 96 && Dpi.DpiY == 96)
                {
                    dpiCorrectionX = rectangle.Width;
                    dpiCorrectionY = rectangle.Height;
                }
                else
                {
                    dpiCorrectionX = rectangle.Width / 96 * Dpi.DpiX;
                    dpiCorrectionY = rectangle.Height / 96 * Dpi.DpiY;
                }

                RenderTargetBitmap retVal = new RenderTargetBitmap((int)dpiCorrectionX, (int)dpiCorrectionY, 96, 96, PixelFormats.Default);
                retVal.Render(dv);
                bit = null;
                
                return retVal;
            }
            catch
            {
                // Any failure is reported as null, which GetImg turns into an exception.
                return null;
            }
        }
    }
}
