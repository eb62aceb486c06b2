using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace quaviVia.Maps
{
    /// <summary>
    /// A map view: a WebBrowser hosting a map page (Maps\VirtualEarth.htm, Maps\GoogleMap.htm) whose
    /// JS_ functions draw the route and pins. Every script call is also kept in ScriptLog.
    /// Mono's WebBrowser has no page engine: there the page is taken as loaded once its file is
    /// found, and the calls are only recorded (InvokeScript then returns null).
    /// </summary>
    public class MapBase : WebBrowser
    {
        public delegate void ErrorEventHandler(object sender, Exception e);
        public event ErrorEventHandler Error;

        /// <summary>True once the page is loaded; scripts sent before are lost.</summary>
        public bool isMapLoaded { get; private set; }

        /// <summary>The script calls sent to the page, one "JS_Name(arg, ...)" a call.</summary>
        public List<string> ScriptLog { get; private set; }

        protected double? defaultLatitude;
        protected double? defaultLongitude;
        protected int zoomLevel = 12;

        /// <summary>Where the map is centred when it has loaded.</summary>
        public double? DefaultLatitude { get { return defaultLatitude; } set { defaultLatitude = value; } }
        public double? DefaultLongitude { get { return defaultLongitude; } set { defaultLongitude = value; } }

        private static readonly bool hasPageEngine = Type.GetType("Mono.Runtime") == null;

        public MapBase()
        {
            ScriptLog = new List<string>();
            ScriptErrorsSuppressed = true;
            DocumentCompleted += (s, e) =>
            {
                if (isMapLoaded || Document == null)
                    return;
                DocumentLoaded();
                MapLoaded();
            };
        }

        protected void InitMap(string mapUrl)
        {
            isMapLoaded = false;
            mapUrl = mapUrl.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(mapUrl))
            {
                MapError("Map page not found: " + mapUrl);
                return;
            }
            if (hasPageEngine)
                Navigate(new Uri(Path.GetFullPath(mapUrl)));
            else
                MapLoaded();
        }

        /// <summary>Runs once the page's document is there, before MapLoaded.</summary>
        protected virtual void DocumentLoaded()
        {
        }

        protected virtual void MapLoaded()
        {
            isMapLoaded = true;
        }

        protected virtual void OnDispose()
        {
        }

        public object InvokeScript(string scriptName, params object[] args)
        {
            if (InvokeRequired)
                return Invoke(new Func<object>(() => InvokeScript(scriptName, args)));
            lock (ScriptLog)
                ScriptLog.Add(scriptName + "(" + string.Join(", ", (args ?? new object[0]).Select(a => Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture))) + ")");
            if (Document == null)
                return null;
            return Document.InvokeScript(scriptName, args);
        }

        /// <summary>Lets the page work for the given time while the UI keeps running.</summary>
        protected void WaitForLoad(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                if (!InvokeRequired)
                    Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        protected void MapError(string message)
        {
            if (Error != null)
                Error(this, new Exception(message));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                OnDispose();
            base.Dispose(disposing);
        }
    }
}
