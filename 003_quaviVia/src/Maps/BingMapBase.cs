/*
 * Drives a Virtual Earth map page hosted by MapBase by calling named JavaScript functions through
 * InvokeScript. InitMap loads the page from the configured map folder, and once it reports loaded,
 * MapLoaded can center on stored default coordinates.
 */
using Newtonsoft.Json;
using System;
using System.Windows;

namespace quaviVia.Maps
{
    public class BingMapBase : MapBase
    {
        public void InitMap()
        {
            // The file name is joined by plain concatenation, so the folder setting must end with
            // a path separator.
            string mapUrl = Settings.PathSettingsExt.GetSettings(Settings.PathSettings.VeMapFolder) + "VirtualEarth.htm";
            this.InitMap(mapUrl);
        }

        protected override void MapLoaded()
        {
            // Centers only when both default coordinates are set, then waits 1.5 seconds on the
            // calling thread before applying zoom level 12.
            if (defaultLatitude.HasValue && defaultLongitude.HasValue)
            {
                System.Threading.Thread.Sleep(1500);
                SetCenterAndZoom(defaultLatitude.Value, defaultLongitude.Value, 12);
            }
            base.MapLoaded();
        }

        protected void ClearMapLayer()
        {
            this.InvokeScript("JS_DeleteAllShapes");
        }

        protected void SetCenterAndZoom(double latitude, double longitude)
        {
            // Keeps the current zoomLevel member rather than taking a zoom argument.
            InvokeScript("JS_SetCenterAndZoom", latitude, longitude, zoomLevel);
        }

        protected void SetCenterAndZoom(double latitude, double longitude, int zoomLevel)
        {
            InvokeScript("JS_SetCenterAndZoom", latitude, longitude, zoomLevel);
        }

        protected void SetCustomCursor()
        {
            InvokeScript("JS_SetCustomCursor");
        }

        protected void SetDefaultCursor()
        {
            InvokeScript("JS_SetDefaultCursor");
        }

        protected bool IsBirdEye()
        {
            // A script result that Convert.ToBoolean cannot read makes the catch return false.
            object res = this.InvokeScript("JS_IsBirdEye");
            try
            {
                return Convert.ToBoolean(res);
            }
            catch
            {
                return false;
            }
        }
    }
}
