namespace quaviVia.Maps
{
    /// <summary>
    /// The Google map page (Maps\GoogleMap.htm) and the view calls its maps share.
    /// </summary>
    public class GoogleMapBase : MapBase
    {
        public void InitMap()
        {
            this.InitMap(Settings.PathSettingsExt.GetSettings(Settings.PathSettings.VeMapFolder) + "GoogleMap.htm");
        }

        protected void SetCenter(double latitude, double longitude)
        {
            InvokeScript("JS_SetCenter", latitude, longitude);
        }

        protected void SetZoom(int zoomLevel)
        {
            InvokeScript("JS_SetZoom", zoomLevel);
        }

        protected void SetCenterAndZoom(double latitude, double longitude, int zoomLevel)
        {
            InvokeScript("JS_SetCenterAndZoom", latitude, longitude, zoomLevel);
        }

        protected void SetCenterAndZoom(double latitude, double longitude)
        {
            InvokeScript("JS_SetCenterAndZoom", latitude, longitude, zoomLevel);
        }

        protected void ClearMapLayer()
        {
            InvokeScript("JS_DeleteAllShapes");
        }

        protected void SetCustomCursor()
        {
            InvokeScript("JS_SetCustomCursor");
        }

        protected void SetDefaultCursor()
        {
            InvokeScript("JS_SetDefaultCursor");
        }
    }
}
