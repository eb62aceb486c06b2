/*
 * Displays a recorded GPS route on a browser-hosted Google map, with the same pushpins and
 * hover-to-seek behavior as the Bing display, plus optional snap-to-road. LoadRoute(list, impact)
 * stores the list and impact second and, when snapping is enabled, runs SnapToRoad over the list.
 * It then draws through LoadRoute(bool), which places the pushpins and fits the route in view.
 * Every position is read through GetLatitude and GetLongitude, which return the road coordinates
 * while useSnapToRoad is set and the raw ones otherwise. The stored impactSecond and
 * currentGpsIndex let a change to UseSnapToRoad redraw everything, including the current pushpin,
 * without the caller reloading. DrawPoint moves the current pushpin but does not recenter.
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
    using quaviVia.MapsServices;
    using quaviVia.Win32;

    internal class GoogleMap : GoogleMapBase
    {
        /// <summary>
        /// Chooses the icon in GetIcon; Current also makes AddPushpin call JS_AddCurrentPushpin.
        /// </summary>
        private enum PushpinType { Start, End, StartEnd, Impact, Current };
        /// <summary>
        /// Result of LocatePointOnRoute: Found means on a route line, Ignore means near it, Cancel
        /// means away from it.
        /// </summary>
        private enum PointType { Found, Ignore, Cancel };

        /// <summary>
        /// index is zero-based into GpsList and is set only for Found.
        /// </summary>
        private struct PointOnRoute
        {
            public PointType pointType;
            public int index;
        }

        private MethodInvoker BrowserLeaveEvent;
        /// <summary>
        /// The add and remove accessors retry a CompareExchange until the delegate they combined
        /// from is still the stored one, so concurrent subscriptions are not lost.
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
        /// Receives the 1-based second of the hovered route line.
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
        /// The caller's list, shared by drawing, the hover handlers and snapping; while it is empty
        /// the mouse handlers return at once.
        /// </summary>
        private List<GpsLine> GpsList;
        /// <summary>
        /// Set by a hover Found and cleared by Cancel; while set, DrawPoint does nothing.
        /// </summary>
        private bool disableAnimation;
        private bool allowMovingOnMap;
        public bool AllowMovingOnMap
        {
            set
            {
                allowMovingOnMap = value;
                // Clears any hover cursor once moving on the map is turned off.
                if (!allowMovingOnMap)
                {
                    SetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Used only when a freshly loaded route has no valid line; 0, 0 and DateTime.MinValue mean
        /// "not set".
        /// </summary>
        public double lastValidLatitude { private get; set; }
        public double lastValidLongitude { private get; set; }
        public DateTime lastValidDate { private get; set; }

        /// <summary>
        /// Starts true, so road coordinates are read unless EnableSnapToRoad(false) or
        /// UseSnapToRoad(false) turns it off.
        /// </summary>
        private bool useSnapToRoad = true;
        public bool UseSnapToRoad
        {
            // Ignored while snapping is disabled or when the value is unchanged; otherwise it
            // redraws.
            set
            {
                if (!enableSnapToRoad)
                    return;
                if (useSnapToRoad == value)
                    return;

                useSnapToRoad = value;
                // Redraws with reload semantics: the current pushpin is restored and the view is
                // not recentered. SnapToRoad is not run again; only the choice between raw and
                // road coordinates changes.
                LoadRoute(true);
            }
        }

        private bool enableSnapToRoad = true;
        public bool EnableSnapToRoad
        {
            // Setting this back to true does not turn useSnapToRoad back on, and no redraw happens
            // here.
            set
            {
                // Disabling also turns useSnapToRoad off, so GetLatitude and GetLongitude
                // return raw coordinates.
                enableSnapToRoad = value;
                if (!value)
                    useSnapToRoad = false;
            }
        }

        /// <summary>
        /// 1-based impact second from the last LoadRoute call, kept for redraws.
        /// </summary>
        private int? impactSecond;
        /// <summary>
        /// Zero-based index of the last valid point drawn by DrawPoint; null after a point without
        /// a fix or a new route.
        /// </summary>
        private int? currentGpsIndex;

        public GoogleMap()
        {
            GpsList = new List<GpsLine>();
            lastValidLatitude = 0;
            lastValidLongitude = 0;
            lastValidDate = DateTime.MinValue;
        }

        public void LoadRoute(List<GpsLine> _GpsList, int? impactSecond)
        {
            // GpsList is the caller's list, not a copy, so it is replaced rather than emptied.
            GpsList = new List<GpsLine>();
            // Cleared so that a later redraw cannot restore a pushpin from the previous route.
            currentGpsIndex = null;
            if (!isMapLoaded)
                WaitForLoad(2000);
            if (!isMapLoaded) // at this step - map not created
                return;
            GpsList = _GpsList;
            this.impactSecond = impactSecond;
            if (enableSnapToRoad)
            {
                // Runs over the stored list before the first draw; the list object is handed to
                // SnapToRoad.
                SnapToRoad snapToRoad = new SnapToRoad(GpsList);
                snapToRoad.DoSnap();
            }
            LoadRoute(false);
        }

        public void DrawPoint(GpsLine gpsLine, int second)
        {
            if (!isMapLoaded)
                return;
            if (disableAnimation)
                return;
            if (gpsLine.validLine)
            {
                // second is 1-based, so second 12 is stored as index 11 for a later redraw.
                currentGpsIndex = second - 1;
                // Only the pushpin moves; the view stays where the route's bounds fit put it.
                AddPushpin(gpsLine, second, PushpinType.Current);
            }
            else
            {
                currentGpsIndex = null;
                DeleteCurrentPushpin();
                MapError("No GPS signal");
            }
        }

        public Image CaptureImage(int width, int height, GpsLine gpsLine)
        {
            this.Size = new Size(width, height);
            // Centers on the snapped or raw position, then waits a fixed 2000 ms before copying
            // the control's on-screen client area into a new black-cleared bitmap with BitBlt.
            SetCenter(GetLatitude(gpsLine), GetLongitude(gpsLine));
            WaitForLoad(2000);
            Image bmp = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
            Graphics gfxOutput = Graphics.FromImage(bmp);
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
            // The base handling runs first, then the mouse handlers are attached to the
            // now-existing document.
            base.DocumentLoaded();
            this.Document.MouseMove += new HtmlElementEventHandler(this.DocumentMouseMove);
            this.Document.MouseLeave += new HtmlElementEventHandler(this.DocumentMouseLeave);
        }

        /// <summary>
        /// Shared by the first draw (isReload false) and by snap toggling (isReload true). It
        /// clears the layer, places pushpins and draws the route fitted to view. On a reload it
        /// also restores the current pushpin. With no valid line, only the first draw recenters on
        /// the last valid position; a reload leaves the view alone.
        /// </summary>
        private void LoadRoute(bool isReload)
        {
            if (!isMapLoaded)
                return;
            ClearMapLayer();
            if (GpsList.Count != 0 && GpsList.Count(gpsLine => gpsLine.validLine) != 0)
            {
                AddPushpin(GpsList.First(), 1, PushpinType.Start);
                AddPushpin(GpsList.Last(), GpsList.Count, PushpinType.End);
                if (impactSecond.HasValue)
                    AddPushpin(GpsList[impactSecond.Value - 1], impactSecond.Value, PushpinType.Impact);
                // Always true here, so each draw fits the view to the route.
                bool fitBounds = true;
                DrawRoute(GpsList, fitBounds);

                if (isReload && currentGpsIndex.HasValue)
                {
                    GpsLine gpsLine;
                    // An index outside the list is caught and skips the pushpin, e.g. index 120 on
                    // a 100-line list.
                    try
                    {
                        gpsLine = GpsList[currentGpsIndex.Value];
                    }
                    catch
                    {
                        gpsLine = null;
                    }
                    if (gpsLine != null)
                        AddPushpin(gpsLine, currentGpsIndex.Value + 1, PushpinType.Current);
                }
            }
            else
            {
                if (!isReload)
                    SetCenterAndZoom(lastValidLatitude, lastValidLongitude);
            }
        }

        /// <summary>
        /// Sends one JS_AddRouteCoordinates per line using the active coordinate choice, then
        /// JS_DrawRoute with fitBounds; no index and no init call are sent.
        /// </summary>
        private void DrawRoute(List<GpsLine> GpsList, bool fitBounds)
        {
            for (int i = 0; i < GpsList.Count; i++)
            {
                InvokeScript("JS_AddRouteCoordinates", GetLatitude(GpsList[i]), GetLongitude(GpsList[i]));
            }
            InvokeScript("JS_DrawRoute", fitBounds);
        }

        /// <summary>
        /// Label "N sec", e.g. "12 sec". Both script functions receive the same arguments:
        /// position, icon, label, validLine as "True" or "False", and the current culture's decimal
        /// separator. The second itself is not passed.
        /// </summary>
        private void AddPushpin(GpsLine gpsLine, int second, PushpinType pushpinType)
        {
            string icon = GetIcon(pushpinType);
            string label = second + " sec";
            string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (pushpinType != PushpinType.Current)
                InvokeScript("JS_AddSpecialPushpin", GetLatitude(gpsLine), GetLongitude(gpsLine), icon, label, gpsLine.validLine.ToString(), decimalSeparator);
            else
                InvokeScript("JS_AddCurrentPushpin", GetLatitude(gpsLine), GetLongitude(gpsLine), icon, label, gpsLine.validLine.ToString(), decimalSeparator);
        }

        private void DeleteCurrentPushpin()
        {
            InvokeScript("JS_DeleteCurrentPushpin");
        }

        /// <summary>
        /// Returns the script result as text, expected as "latitude#longitude"; failures are
        /// absorbed by the caller's catch.
        /// </summary>
        private string GetCoordinatesByLocation(int locationX, int locationY)
        {
            string result = InvokeScript("JS_PixelToLatLong", locationX, locationY).ToString();
            return result;
        }

        /// <summary>
        /// Relative icon path, e.g. End gives "images/pin_end.bmp"; any unlisted value gives the
        /// current icon.
        /// </summary>
        private static string GetIcon(PushpinType pushpinType)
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

        /// <summary>
        /// Same hover-to-seek flow as in the Bing class but without the bird's eye check. The pixel
        /// position becomes coordinates, which are matched against the displayed route; the result
        /// sets the cursor and disableAnimation and may raise OnSeek.
        /// </summary>
        private void DocumentMouseMove(object sender, HtmlElementEventArgs e)
        {
            if (!isMapLoaded)
                return;
            if (GpsList.Count == 0)
                return;
            if (!allowMovingOnMap)
                return;
            Point mousePosition = this.PointToClient(Control.MousePosition);
            double latitudeOnMap = 0,
                    longitudeOnMap = 0;
            string coordinates;
            try
            {
                coordinates = GetCoordinatesByLocation(mousePosition.X, mousePosition.Y);
                // Parses invariant-culture text such as "47.61#-122.33"; any failure returns from
                // the catch.
                latitudeOnMap = Convert.ToDouble(coordinates.Split('#')[0], CultureInfo.InvariantCulture);
                longitudeOnMap = Convert.ToDouble(coordinates.Split('#')[1], CultureInfo.InvariantCulture);
            }
            catch { return; }
            PointOnRoute pointOnRoute = LocatePointOnRoute(latitudeOnMap, longitudeOnMap);
            if (pointOnRoute.pointType == PointType.Found)
            {
                // Found: stops playback drawing and seeks to the 1-based second, e.g. index 9
                // gives OnSeek(10).
                disableAnimation = true;
                SetCustomCursor();
                AddPushpin(GpsList[pointOnRoute.index], pointOnRoute.index + 1, PushpinType.Current);
                if (OnSeekEvent != null)
                    OnSeekEvent(pointOnRoute.index + 1);
            }
            else if (pointOnRoute.pointType == PointType.Cancel)
            {
                // Cancel: after a short wait, restores the default cursor and lets playback drive
                // the pushpin again.
                WaitForLoad(100);
                SetDefaultCursor();
                disableAnimation = false;
            }
            else
            {
                // Ignore: keeps the hover cursor without seeking or resuming playback drawing.
                SetCustomCursor();
            }
        }

        private void DocumentMouseLeave(object sender, HtmlElementEventArgs e)
        {
            if (!isMapLoaded)
                return;
            if (GpsList.Count == 0)
                return;
            if (!allowMovingOnMap)
                return;
            Point mousePosition = this.PointToClient(Control.MousePosition);
            // Only an exit across the left or top edge (client X or Y at or below 0) raises
            // BrowserLeave.
            if (mousePosition.X <= 0 || mousePosition.Y <= 0)
            {
                if (BrowserLeaveEvent != null)
                    BrowserLeaveEvent();
            }
        }

        /// <summary>
        /// Found: the first line within 0.0001 degrees (about 11 m of latitude) in both axes.
        /// Ignore: any other line within 0.0005 degrees in both axes. Cancel: neither.
        /// </summary>
        private PointOnRoute LocatePointOnRoute(double latitude, double longitude)
        {
            const double deltaCoordinates = 0.0001;
            const double ignoreCoordinates = 0.0005;
            PointOnRoute pointOnRoute;
            pointOnRoute.index = 0;
            pointOnRoute.pointType = PointType.Cancel;
            for (int i = 0; i < GpsList.Count; i++)
            {
                double deltaLatitude = Math.Abs(GetLatitude(GpsList[i]) - latitude);
                double deltaLongitude = Math.Abs(GetLongitude(GpsList[i]) - longitude);
                if (deltaLatitude <= deltaCoordinates && deltaLongitude <= deltaCoordinates)
                {
                    pointOnRoute.pointType = PointType.Found;
                    pointOnRoute.index = i;
                    // The first match wins, so the earlier second is chosen where the route
                    // crosses itself.
                    break;
                }
                else if (deltaLatitude < ignoreCoordinates && deltaLongitude < ignoreCoordinates)
                {
                    pointOnRoute.pointType = PointType.Ignore;
                }
            }
            return pointOnRoute;
        }

        /// <summary>
        /// Road coordinates while snapping is in use, raw ones otherwise; the same choice is made
        /// for every drawing and hit test.
        /// </summary>
        private double GetLatitude(GpsLine line)
        {
            if (!useSnapToRoad)
                return line.latitude;
            return line.roadLatitude;
        }

        private double GetLongitude(GpsLine line)
        {
            if (!useSnapToRoad)
                return line.longitude;
            return line.roadLongitude;
        }
    }
}
