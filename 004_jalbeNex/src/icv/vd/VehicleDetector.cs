using System;
using System.IO;
using System.Runtime.InteropServices;

namespace icv
{
    /// <summary>
    /// The HOG vehicle detector of the icv layer, in managed code on OpenCvSharp. The record keeps
    /// the detector settings and a handle to the loaded HOG descriptor.
    /// </summary>
    public static unsafe class vd
    {
        internal delegate void VehiclesDetectedCallback();

        [StructLayout(LayoutKind.Sequential)]
        public struct VehicleDetector
        {
            public IntPtr hog;
            public int winStride;
            public int padding;
            public double hitThreshold;
            public double scale;
        }

        internal static void VehicleDetector_LoadDefaultSetting(VehicleDetector* detector)
        {
            detector->winStride = 8;
            detector->padding = 16;
            detector->hitThreshold = 0;
            detector->scale = 1.05;
        }

        /// <summary>
        /// Loads a HOG descriptor with its SVM detector from an OpenCV file (YAML/XML). False
        /// when the file is missing or not a HOG descriptor; the previous classifier then stays.
        /// </summary>
        internal static bool VehicleDetector_LoadClassifier(VehicleDetector* detector, string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return false;
            }
            jalbeNex.Player.PlayerCV.StartWindowsForms();
            var hog = new OpenCvSharp.HOGDescriptor();
            if (!hog.Load(path))
            {
                hog.Dispose();
                return false;
            }
            VehicleDetector_Destroy(detector);
            detector->hog = GCHandle.ToIntPtr(GCHandle.Alloc(hog));
            return true;
        }

        internal static OpenCvSharp.Rect[] VehicleDetector_Detect(VehicleDetector* detector, OpenCvSharp.Mat image)
        {
            if (detector->hog == IntPtr.Zero)
            {
                return new OpenCvSharp.Rect[0];
            }
            var hog = (OpenCvSharp.HOGDescriptor)GCHandle.FromIntPtr(detector->hog).Target;
            if (image.Width < hog.WinSize.Width || image.Height < hog.WinSize.Height)
            {
                return new OpenCvSharp.Rect[0];
            }
            return hog.DetectMultiScale(image, detector->hitThreshold,
                new OpenCvSharp.Size(detector->winStride, detector->winStride),
                new OpenCvSharp.Size(detector->padding, detector->padding), detector->scale);
        }

        internal static void VehicleDetector_Destroy(VehicleDetector* detector)
        {
            if (detector->hog != IntPtr.Zero)
            {
                GCHandle handle = GCHandle.FromIntPtr(detector->hog);
                ((IDisposable)handle.Target).Dispose();
                handle.Free();
                detector->hog = IntPtr.Zero;
            }
        }
    }
}
