/*
 * Displays a recorded GPS route on a browser-hosted Bing map and keeps a "current" pushpin in step
 * with playback. It also lets the user seek by hovering over the route. LoadRoute waits for the
 * map, clears it, places the start, end and impact pushpins, centers and draws the line. When the
 * route has no valid fix, it centers on the last known position instead. During playback DrawPoint
 * moves the current pushpin and recenters on it. The mouse handlers are attached once the document
 * loads; they turn the cursor pixel into coordinates through script, match them to a route line
 * and raise OnSeek. The flag disableAnimation, set by hovering and cleared when the cursor moves
 * away, makes DrawPoint skip playback updates in between.
 */
namespace quaviVia.Player.Map
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using quaviVia.Gps;
    using quaviVia.Maps;
    using quaviVia.Win32;

    internal class BingMap : BingMapBase
    {
        /// <summary>
        /// Chooses the icon in GetIcon; Current also makes AddPushpin call JS_AddCurrentPushpin
        /// instead of JS_AddSpecialPushpin.
        /// </summary>
        private enum PushpinType { Start, End, StartEnd, Impact, Current };
        /// <summary>
        /// Result of LocatePointOnRoute: Found means the cursor is on a route line, Ignore means it
        /// is near the route, Cancel means it is away from it.
        /// </summary>
        private enum PointType { Found, Ignore, Cancel };

        /// <summary>
        /// index is a zero-based position in GpsList and is set only for Found; otherwise it stays
        /// 0.
        /// </summary>
        private struct PointOnRoute
        {
            public PointType pointType;
            public int index;
        }

        /// <summary>
        /// Backing delegate for BrowserLeave, raised by the mouse-leave handler and when hovering
        /// in bird's eye view.
        /// </summary>
        private MethodInvoker BrowserLeaveEvent;
        /// <summary>
        /// Each accessor reads the delegate, builds the combined or reduced one and stores it with
        /// CompareExchange only if the field still holds what was read. If another thread changed
        /// it meanwhile, the loop retries with the newer value, so no subscription is lost.
        /// </summary>
        public event MethodInvoker BrowserLeave
        {
            add
            {
                MethodInvoker tmpEvent = BrowserLeaveEvent;
                MethodInvoker newEvent;
                do
                {
                    newEvent = tmpEvent;
                    MethodInvoker temp = (MethodInvoker)Delegate.Combine(newEvent, value);
                    tmpEvent = System.Threading.Interlocked.CompareExchange(ref BrowserLeaveEvent, temp, newEvent);
                } while (tmpEvent != newEvent);
            }
            remove
            {
                MethodInvoker tmpEvent = BrowserLeaveEvent;
                MethodInvoker newEvent;
                do
                {
                    newEvent = tmpEvent;
                    MethodInvoker temp = (MethodInvoker)Delegate.Remove(newEvent, value);
                    tmpEvent = System.Threading.Interlocked.CompareExchange(ref BrowserLeaveEvent, temp, newEvent);
                } while (tmpEvent != newEvent);
            }
        }

        /// <summary>
        /// Receives the 1-based second of the hovered route line, e.g. 10 for GpsList[9].
        /// </summary>
        private OnSeekHandler OnSeekEvent;
        public event OnSeekHandler OnSeek
        {
            add
            {
                OnSeekHandler tmpEvent = OnSeekEvent;
                OnSeekHandler newEvent;
                do
                {
                    newEvent = tmpEvent;
                    OnSeekHandler temp = (OnSeekHandler)Delegate.Combine(newEvent, value);
                    tmpEvent = System.Threading.Interlocked.CompareExchange(ref OnSeekEvent, temp, newEvent);
                } while (tmpEvent != newEvent);
            }
            remove
            {
                OnSeekHandler tmpEvent = OnSeekEvent;
                OnSeekHandler newEvent;
                do
                {
                    newEvent = tmpEvent;
                    OnSeekHandler temp = (OnSeekHandler)Delegate.Remove(newEvent, value);
                    tmpEvent = System.Threading.Interlocked.CompareExchange(ref OnSeekEvent, temp, newEvent);
                } while (tmpEvent != newEvent);
            }
        }

        /// <summary>
        /// The list shared by LoadRoute, both mouse handlers and LocatePointOnRoute; while it is
        /// empty the mouse handlers return at once.
        /// </summary>
        private List<GpsLine> GpsList;
        /// <summary>
        /// Set when hovering finds a route line and cleared on Cancel; while set, DrawPoint returns
        /// without drawing.
        /// </summary>
        private bool disableAnimation;
        /// <summary>
        /// Gates both mouse handlers; they return immediately while it is false.
        /// </summary>
        private bool allowMovingOnMap;
        public bool AllowMovingOnMap
        {
            set
            {
                allowMovingOnMap = value;
                // Restores the normal cursor so that a custom cursor left by hovering does not
                // stay after the feature is turned off.
                if (!allowMovingOnMap)
                {
                    SetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// These three are read only when the route has no valid line; 0, 0 and DateTime.MinValue
        /// mean "not set" in ApplyLastValidCoordinates.
        /// </summary>
        public double lastValidLatitude { private get; set; }
        public double lastValidLongitude { private get; set; }
        public DateTime lastValidDate { private get; set; }

        public BingMap()
        {
            GpsList = new List<GpsLine>();
            lastValidLatitude = 0;
            lastValidLongitude = 0;
            lastValidDate = DateTime.MinValue;
        }

        public void LoadRoute(List<GpsLine> _GpsList, int? impactSecond)
        {
            // GpsList holds the caller's list itself, not a copy, so it is replaced rather than
            // emptied. If the map is still not loaded below, GpsList stays empty and
            // the mouse handlers do nothing.
            GpsList = new List<GpsLine>();
            // Gives a map that is still loading one WaitForLoad(2000) before checking again and
            // giving up.
            if (!isMapLoaded)
                WaitForLoad(2000);
            if (!isMapLoaded) // at this step - map not created
                return;
            GpsList = _GpsList;
            ClearMapLayer();
            // Needs at least one valid line; a route made only of invalid lines goes to the
            // last-valid fallback.
            if (GpsList.Count != 0 && GpsList.Count(gpsLine => gpsLine.validLine) != 0)
            {
                // Seconds are 1-based list positions: with 60 lines the start pushpin is "1 sec"
                // and the end pushpin is "60 sec".
                AddPushpin(GpsList.First(), 1, PushpinType.Start);
                AddPushpin(GpsList.Last(), GpsList.Count, PushpinType.End);
                // impactSecond is 1-based, so second 15 reads GpsList[14].
                if (impactSecond.HasValue)
                    AddPushpin(GpsList[impactSecond.Value - 1], impactSecond.Value, PushpinType.Impact);
                // Centers on the first line with a fix, because the first line may carry no usable
                // coordinates.
                if (!GpsList.First().validLine)
                {
                    GpsLine firstValidLine = GpsList.First(gpsLine => gpsLine.validLine);
                    SetCenterAndZoom(firstValidLine.latitude, firstValidLine.longitude);
                }
                else
                {
                    SetCenterAndZoom(GpsList.First().latitude, GpsList.First().longitude);
                }                    
                // Every line is sent to the route, invalid ones included.
                DrawRoute(GpsList);
            }
            else
            {
                // Centers on the stored position even when it is unset (0, 0); only the pushpin
                // depends on all three values being set.
                SetCenterAndZoom(lastValidLatitude, lastValidLongitude);
                if (ApplyLastValidCoordinates())
                {
                    AddLastValidPushpin();
                }
            }
        }

        /// <summary>
        /// Called once per playback second with that second's line.
        /// </summary>
        public void DrawPoint(GpsLine gpsLine, int second)
        {
            if (!isMapLoaded)
                return;
            // While a hover seek is active, playback must not move the pushpin the user is
            // pointing at.
            if (disableAnimation)
                return;
            if (gpsLine.validLine)
            {
                AddPushpin(gpsLine, second, PushpinType.Current);
                // The map follows playback by recentering on each valid point.
                SetCenterAndZoom(gpsLine.latitude, gpsLine.longitude);
            }
            else
            {
                // Without a fix, the current pushpin is removed and an error is shown on the map.
                DeleteCurrentPushpin();
                MapError("No GPS signal");
            }
        }

        /// <summary>
        /// Resizes the control, centers on the line and waits for tiles to load: 2400 ms plus 100
        /// ms in bird's eye view, otherwise 1400 ms plus 100 ms. It then copies the client area's
        /// on-screen pixels into a new bitmap with BitBlt SRCCOPY, so the image shows whatever is
        /// on screen over the control. The caller gets the new Bitmap.
        /// </summary>
        public Image CaptureImage(int width, int height, GpsLine gpsLine)
        {
            this.Size = new Size(width, height);
            SetCenterAndZoom(gpsLine.latitude, gpsLine.longitude);
            if (IsBirdEye())
            {
                WaitForLoad(2400);
            }
            else
            {
                WaitForLoad(1400);
            }            
            WaitForLoad(100);        
            Image bmp = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
            Graphics gfxOutput = Graphics.FromImage(bmp);
            // Black background, so any area the copy does not fill stays black.
            gfxOutput.Clear(Color.Black);
            Graphics gfxScreen = this.CreateGraphics();
            IntPtr dcOutput = gfxOutput.GetHdc();
            IntPtr dcScreen = gfxScreen.GetHdc();
            GDI32.BitBlt(dcOutput, 0, 0, ClientRectangle.Width, ClientRectangle.Height, dcScreen, 0, 0, GDI32.TernaryRasterOperations.SRCCOPY);
            gfxScreen.ReleaseHdc(dcScreen);
            gfxOutput.ReleaseHdc(dcOutput);
            return bmp;
        }

        protected override void DocumentLoaded()
        {
            // The handlers can only be attached once the document exists, which is why this
            // happens here and not in the constructor.
            this.Document.MouseMove += new HtmlElementEventHandler(this.DocumentMouseMove);
            this.Document.MouseLeave += new HtmlElementEventHandler(this.DocumentMouseLeave);
        }

        /// <summary>
        /// Sends one JS_AddRouteCoordinates call per line, with its index, between JS_InitRoute and
        /// JS_DrawRoute; the route is drawn only by the final call.
        /// </summary>
        private void DrawRoute(List<GpsLine> GpsList)
        {
            InvokeScript("JS_InitRoute");
            for (int i = 0; i < GpsList.Count; i++)
            {
                InvokeScript("JS_AddRouteCoordinates", i, GpsList[i].latitude, GpsList[i].longitude);
            }
            InvokeScript("JS_DrawRoute");
        }

        /// <summary>
        /// The label reads "N sec", e.g. "12 sec". validLine is passed as "True" or "False",
        /// together with the current culture's decimal separator. Special pushpins pass second + 1
        /// as their first script argument, while the current pushpin passes second unchanged.
        /// </summary>
        private void AddPushpin(GpsLine gpsLine, int second, PushpinType pushpinType)
        {
            string icon = GetIcon(pushpinType);
            string label = String.Join("", second.ToString(), " sec");
            string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (pushpinType != PushpinType.Current)
            {
                InvokeScript("JS_AddSpecialPushpin", second + 1, gpsLine.latitude, gpsLine.longitude, icon, label, gpsLine.validLine.ToString(), decimalSeparator);
            }                
            else
            {
                InvokeScript("JS_AddCurrentPushpin", second, gpsLine.latitude, gpsLine.longitude, icon, label, gpsLine.validLine.ToString(), decimalSeparator);
            }                
        }

        private void DeleteCurrentPushpin()
        {
            InvokeScript("JS_DeleteCurrentPushPin");
        }

        /// <summary>
        /// Uses the start icon, with a caption of "Last signal: " followed by the date in the
        /// current culture's default format.
        /// </summary>
        private void AddLastValidPushpin()
        {
            string icon = GetIcon(PushpinType.Start);
            string info = String.Join("", "Last signal: ", lastValidDate.ToString());
            InvokeScript("JS_AddLastValidGpsPushpin", lastValidLatitude, lastValidLongitude, info, icon);
        }

        /// <summary>
        /// Returns the script result as text; DocumentMouseMove expects "latitude#longitude" and
        /// absorbs any failure here in its catch.
        /// </summary>
        private string GetCoordinatesByLocation(int locationX, int locationY)
        {
            string result = InvokeScript("JS_PixelToLatLong", locationX, locationY).ToString();
            return result;
        }

        /// <summary>
        /// Builds a relative path under images/, e.g. Impact gives "images/pin_impact.bmp"; Current
        /// and any other value give "images/pin_current.bmp".
        /// </summary>
        private string GetIcon(PushpinType pushpinType)
        {
            string icon = "images/pin_";
            if (pushpinType == PushpinType.Start)
                icon = String.Join("", icon, "start.bmp");
            else if (pushpinType == PushpinType.End)
                icon = String.Join("", icon, "end.bmp");
            else if (pushpinType == PushpinType.StartEnd)
                icon = String.Join("", icon, "start_end.bmp");
            else if (pushpinType == PushpinType.Impact)
                icon = String.Join("", icon, "impact.bmp");
            else
                icon = String.Join("", icon, "current.bmp");            
            return icon;
        }

        private bool ApplyLastValidCoordinates()
        {
            // True only when all three values are set; a latitude or longitude of exactly 0 counts
            // as unset.
            if (lastValidLatitude != 0 && lastValidLongitude != 0 && lastValidDate != DateTime.MinValue)
                return true;
            return false;
        }

        /// <summary>
        /// Handles hovering. After the guards, bird's eye view raises BrowserLeave and shows a
        /// message instead of seeking. Otherwise the cursor is turned into map coordinates and
        /// matched against the route; the result sets the cursor and disableAnimation and may raise
        /// OnSeek.
        /// </summary>
        private void DocumentMouseMove(object sender, HtmlElementEventArgs e)
        {
            if (!isMapLoaded)
                return;
            if (GpsList.Count == 0)
                return;
            if (!allowMovingOnMap)
                return;
            if (IsBirdEye())
            {
                if (BrowserLeaveEvent != null)
                    BrowserLeaveEvent();
                MessageBox.Show("The map info feature is not available in bird's eye view !");                
                return;
            }
            // Reads the global cursor position and converts it to client pixels, the coordinate
            // space passed to JS_PixelToLatLong.
            Point mousePosition = this.PointToClient(Control.MousePosition);
            double latitudeOnMap = 0,
                    longitudeOnMap = 0;
            string coordinates;
            try
            {
                coordinates = GetCoordinatesByLocation(mousePosition.X, mousePosition.Y);
                // Parses text such as "47.61#-122.33" with invariant-culture decimals; a missing
                // '#' part throws an index error.
                latitudeOnMap = Convert.ToDouble(coordinates.Split('#')[0], CultureInfo.InvariantCulture);
                longitudeOnMap = Convert.ToDouble(coordinates.Split('#')[1], CultureInfo.InvariantCulture);
            }
            catch { return; }
            PointOnRoute pointOnRoute = LocatePointOnRoute(latitudeOnMap, longitudeOnMap);
            if (pointOnRoute.pointType == PointType.Found)
            {
                // Found: pauses playback drawing, shows the hover cursor, moves the current
                // pushpin to the hovered line and seeks. For example, index 9 moves the pushpin to
                // "10 sec" and raises OnSeek(10).
                disableAnimation = true;
                SetCustomCursor();
                AddPushpin(GpsList[pointOnRoute.index], pointOnRoute.index + 1, PushpinType.Current);
                if (OnSeekEvent != null)
                    OnSeekEvent(pointOnRoute.index + 1);
            }
            else if (pointOnRoute.pointType == PointType.Cancel)
            {
                // Cancel: after a short wait, restores the default cursor and lets DrawPoint drive
                // the pushpin again.
                WaitForLoad(100);
                SetDefaultCursor();
                disableAnimation = false;
            }
            else
            {
                // Ignore: keeps the hover cursor but neither seeks nor changes disableAnimation,
                // so a near miss does not resume playback drawing.
                SetCustomCursor();
            }            
        }

        /// <summary>
        /// Raises BrowserLeave only when the cursor's client X or Y is at or below 0, i.e. it left
        /// across the left or top edge; leaving to the right or bottom raises nothing.
        /// </summary>
        private void DocumentMouseLeave(object sender, HtmlElementEventArgs e)
        {
            if (!isMapLoaded)
                return;
            if (GpsList.Count == 0)
                return;
            if (!allowMovingOnMap)
                return;
            Point mousePosition = this.PointToClient(Control.MousePosition);
            if (mousePosition.X <= 0 || mousePosition.Y <= 0)
            {
                if (BrowserLeaveEvent != null)
                    BrowserLeaveEvent();
            }
        }

        /// <summary>
        /// Returns Found for the first line within 0.0001 degrees in both axes; 0.0001 degrees of
        /// latitude is about 11 m. Otherwise it returns Ignore if any line is within 0.0005
        /// degrees in both axes, else Cancel.
        /// </summary>
        private PointOnRoute LocatePointOnRoute(double latitude, double longitude)
        {
            // Worked example: a line at (47.0, 8.0) and a cursor at (47.00008, 8.00003) gives
            // Found. A cursor at (47.0003, 8.0) gives Ignore, unless a later line is within
            // 0.0001. Found uses <= while Ignore uses <.
            const double deltaCoordinates = 0.0001;
            const double ignoreCoordinates = 0.0005;
            PointOnRoute pointOnRoute;
            pointOnRoute.index = 0;
            // Starts as Cancel at index 0; an empty list returns this unchanged.
            pointOnRoute.pointType = PointType.Cancel;
            for (int i = 0; i < GpsList.Count; i++)
            {
                double deltaLatitude = Math.Abs(GpsList[i].latitude - latitude);
                double deltaLongitude = Math.Abs(GpsList[i].longitude - longitude);
                if (deltaLatitude <= deltaCoordinates && deltaLongitude <= deltaCoordinates)
                {
                    pointOnRoute.pointType = PointType.Found;
                    pointOnRoute.index = i;
                    // Stops at the first match, so where the route passes the same spot twice, the
                    // earlier second wins.
                    break;
                }
                else if (deltaLatitude < ignoreCoordinates && deltaLongitude < ignoreCoordinates)
                {
                    pointOnRoute.pointType = PointType.Ignore;
                }
            }            
            return pointOnRoute;
        }
    }
}
