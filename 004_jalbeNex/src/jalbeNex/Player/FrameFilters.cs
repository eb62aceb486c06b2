using System;
using jalbeNex.PlayerActions;
using Cv = OpenCvSharp;

namespace jalbeNex.Player
{
    /// <summary>
    /// What each action does to a frame (BGR, 8 bits a channel), on OpenCvSharp: blur and smooth
    /// work on the action's area, vehicle detection marks the vehicles the HOG classifier finds,
    /// lane detection draws the lane lines; a plain <see cref="VideoAction"/> changes nothing.
    /// </summary>
    internal static class FrameFilters
    {
        internal static void Apply(ActionBase action, Cv.Mat image)
        {
            switch (action)
            {
                case FilterBlur blur:
                    ApplyBlur(blur, image);
                    break;
                case FilterSmooth smooth:
                    ApplySmooth(smooth, image);
                    break;
                case VehicleDetectorAction vehicles:
                    ApplyVehicleDetector(vehicles, image);
                    break;
                case LaneDetectorAction _:
                    ApplyLaneDetector(image);
                    break;
            }
        }

        /// <summary>The action's area clipped to the image; empty when they do not meet.</summary>
        private static Cv.Rect AreaOf(ActionBase action, Cv.Mat image)
        {
            var area = action.selection.Area;
            return new Cv.Rect(area.X, area.Y, area.Width, area.Height)
                .Intersect(new Cv.Rect(0, 0, image.Width, image.Height));
        }

        private static void ApplyBlur(FilterBlur blur, Cv.Mat image)
        {
            var area = AreaOf(blur, image);
            if (area.Width <= 0 || area.Height <= 0) return;
            using (var view = new Cv.Mat(image, area))
            using (var blurred = new Cv.Mat())
            {
                Cv.Cv2.Blur(view, blurred, new Cv.Size(blur.KernelSize, blur.KernelSize));
                blurred.CopyTo(view);
            }
        }

        /// <summary>
        /// Unsharp mask (the image plus amount times its difference from a Gaussian blur of sigma,
        /// only where that difference reaches threshold), then brightness and contrast.
        /// </summary>
        private static void ApplySmooth(FilterSmooth smooth, Cv.Mat image)
        {
            var area = AreaOf(smooth, image);
            if (area.Width <= 0 || area.Height <= 0) return;
            using (var view = new Cv.Mat(image, area))
            {
                var sharp = smooth.gaussianSharp;
                if (sharp != null && sharp.Enabled)
                {
                    using (var blurred = new Cv.Mat())
                    using (var result = new Cv.Mat())
                    {
                        Cv.Cv2.GaussianBlur(view, blurred, new Cv.Size(0, 0), sharp.Sigma);
                        Cv.Cv2.AddWeighted(view, 1 + sharp.Amount, blurred, -sharp.Amount, 0, result);
                        if (sharp.Threshold > 0)
                        {
                            using (var diff = new Cv.Mat())
                            using (var gray = new Cv.Mat())
                            using (var keep = new Cv.Mat())
                            {
                                Cv.Cv2.Absdiff(view, blurred, diff);
                                Cv.Cv2.CvtColor(diff, gray, Cv.ColorConversionCodes.BGR2GRAY);
                                Cv.Cv2.Threshold(gray, keep, sharp.Threshold, 255, Cv.ThresholdTypes.BinaryInv);
                                view.CopyTo(result, keep);
                            }
                        }
                        result.CopyTo(view);
                    }
                }
                var levels = smooth.brightnessContrast;
                if (levels != null && levels.Enabled)
                {
                    using (var result = new Cv.Mat())
                    {
                        view.ConvertTo(result, -1, levels.Contrast, levels.Brightness);
                        result.CopyTo(view);
                    }
                }
            }
        }

        private static unsafe void ApplyVehicleDetector(VehicleDetectorAction vehicles, Cv.Mat image)
        {
            var native = (icv.player_actions.VehicleDetectorAction*)vehicles.action;
            if (native == null) return;
            var area = native->useSelection ? AreaOf(vehicles, image) : new Cv.Rect(0, 0, image.Width, image.Height);
            if (area.Width <= 0 || area.Height <= 0) return;
            Cv.Rect[] found;
            using (var view = new Cv.Mat(image, area))
            using (var gray = new Cv.Mat())
            {
                Cv.Cv2.CvtColor(view, gray, Cv.ColorConversionCodes.BGR2GRAY);
                found = icv.vd.VehicleDetector_Detect(&native->vehicleDetector, gray);
            }
            foreach (var rect in found)
            {
                Cv.Cv2.Rectangle(image, new Cv.Rect(rect.X + area.X, rect.Y + area.Y, rect.Width, rect.Height), Cv.Scalar.Lime, 2);
            }
            if (found.Length > 0)
            {
                icv.player_actions.Native.VehicleDetectorAction_RaiseDetected(native);
            }
        }

        /// <summary>
        /// Edges of the lower half of the frame, straight segments by the Hough transform, and
        /// the slanted ones (lane markings seen from the car) drawn in yellow.
        /// </summary>
        private static void ApplyLaneDetector(Cv.Mat image)
        {
            var area = new Cv.Rect(0, image.Height / 2, image.Width, image.Height - image.Height / 2);
            if (area.Width <= 0 || area.Height <= 0) return;
            Cv.LineSegmentPoint[] lines;
            using (var view = new Cv.Mat(image, area))
            using (var gray = new Cv.Mat())
            using (var edges = new Cv.Mat())
            {
                Cv.Cv2.CvtColor(view, gray, Cv.ColorConversionCodes.BGR2GRAY);
                Cv.Cv2.GaussianBlur(gray, gray, new Cv.Size(5, 5), 0);
                Cv.Cv2.Canny(gray, edges, 50, 150);
                lines = Cv.Cv2.HoughLinesP(edges, 1, Math.PI / 180, 40, Math.Max(20, image.Width / 20), 20);
            }
            foreach (var line in lines)
            {
                double dx = line.P2.X - line.P1.X, dy = line.P2.Y - line.P1.Y;
                double slope = dx == 0 ? double.PositiveInfinity : Math.Abs(dy / dx);
                if (slope < 0.3 || slope > 10) continue;
                Cv.Cv2.Line(image, new Cv.Point(line.P1.X, line.P1.Y + area.Y), new Cv.Point(line.P2.X, line.P2.Y + area.Y), Cv.Scalar.Yellow, 3);
            }
        }
    }
}
