/*
 * Wraps exactly one map, a BingMap or a GoogleMap chosen once in the constructor, and forwards
 * events, settings and calls to it. Every member checks bingMap first and otherwise uses
 * googleMap. The snap-to-road setters reach only the Google map and do nothing when Bing is in
 * use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using quaviVia.Gps;
using quaviVia.Settings;
using quaviVia.Maps;

namespace quaviVia.Player.Map
{
    internal class MapControl
    {
        /// <summary>
        /// Exactly one of these two fields is non-null for the lifetime of the object.
        /// </summary>
        private BingMap bingMap;
        private GoogleMap googleMap;

        /// <summary>
        /// Handlers are subscribed directly on the inner map, so removing one requires the same
        /// delegate instance.
        /// </summary>
        public event OnSeekHandler OnSeek
        {
            add
            {
                if (bingMap != null)
                    bingMap.OnSeek += value;
                else
                    googleMap.OnSeek += value;
            }
            remove
            {
                if (bingMap != null)
                    bingMap.OnSeek -= value;
                else
                    googleMap.OnSeek -= value;
            }
        }

        /// <summary>
        /// Raised by the inner map when the cursor leaves across its left or top edge, or when the
        /// Bing map is hovered in bird's eye view.
        /// </summary>
        public event MethodInvoker BrowserLeave
        {
            add
            {
                if (bingMap != null)
                    bingMap.BrowserLeave += value;
                else
                    googleMap.BrowserLeave += value;
            }
            remove
            {
                if (bingMap != null)
                    bingMap.BrowserLeave -= value;
                else
                    googleMap.BrowserLeave -= value;
            }
        }

        public bool AllowMovingOnMap
        {
            set
            {
                if (bingMap != null)
                    bingMap.AllowMovingOnMap = value;
                else
                    googleMap.AllowMovingOnMap = value;
            }
        }

        /// <summary>
        /// Used by the inner map only as a fallback position when a route has no valid line.
        /// </summary>
        public double lastValidLatitude
        {
            set
            {
                if (bingMap != null)
                    bingMap.lastValidLatitude = value;
                else
                    googleMap.lastValidLatitude = value;
            }
        }

        public double lastValidLongitude
        {
            set
            {
                if (bingMap != null)
                    bingMap.lastValidLongitude = value;
                else
                    googleMap.lastValidLongitude = value;
            }
        }

        public DateTime lastValidDate
        {
            set
            {
                if (bingMap != null)
                    bingMap.lastValidDate = value;
                else
                    googleMap.lastValidDate = value;
            }
        }

        /// <summary>
        /// Gives callers the inner map itself as a MapBase.
        /// </summary>
        public MapBase CurrentMap
        {
            get
            {
                if (bingMap != null)
                    return bingMap;
                return googleMap;
            }
        }

        public bool EnableSnapToRoad
        {
            set
            {
                // No effect when the Bing provider was chosen.
                if (googleMap != null)
                    googleMap.EnableSnapToRoad = value;
            }
        }

        public bool UseSnapToRoad
        {
            set
            {
                // With Google, a changed value redraws the route at once.
                if (googleMap != null)
                    googleMap.UseSnapToRoad = value;
            }
        }

        public MapProviders Provider
        {
            get
            {
                // Derived from which field is set, so it matches the constructor's choice.
                if (bingMap != null)
                    return MapProviders.Bing;
                else
                    return MapProviders.Google;
            }
        }

        /// <summary>
        /// Every provider other than Bing produces a GoogleMap.
        /// </summary>
        public MapControl(MapProviders provider)
        {
            if (provider == MapProviders.Bing)
            {
                bingMap = new BingMap();
                googleMap = null;
            }
            else
            {
                googleMap = new GoogleMap();
                bingMap = null;
            }
        }

        public void InitMap()
        {
            if (bingMap != null)
                bingMap.InitMap();
            else
                googleMap.InitMap();
        }

        /// <summary>
        /// Forwards directly. The map keeps the passed list rather than a copy, and replaces it on
        /// the next call.
        /// </summary>
        public void LoadRoute(List<GpsLine> GpsList, int? impactSecond)
        {
            if (bingMap != null)
                bingMap.LoadRoute(GpsList, impactSecond);
            else
                googleMap.LoadRoute(GpsList, impactSecond);
        }

        public void DrawPoint(GpsLine gpsLine, int second)
        {
            if (bingMap != null)
                bingMap.DrawPoint(gpsLine, second);
            else
                googleMap.DrawPoint(gpsLine, second);
        }

        /// <summary>
        /// Resizes the inner map control before capturing, and its size is not restored afterwards.
        /// </summary>
        public Image CaptureImage(int width, int height, GpsLine gpsLine)
        {
            if (bingMap != null)
                return bingMap.CaptureImage(width, height, gpsLine);
            else
                return googleMap.CaptureImage(width, height, gpsLine);
        }
    }
}
