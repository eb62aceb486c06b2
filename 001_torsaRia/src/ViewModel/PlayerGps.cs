/*
 * Wraps a GPS player control. The base class sets miles and local time on construction, offers
 * write-only setters that attach the report, list, speed, route and times controls, and passes a
 * GPS path to the player only when it is valid. PlayerGps resolves a path into current, next and
 * previous GPS objects for navigation.
 */
using System;

using torsaRia.Model;

using quaviVia;

namespace torsaRia.ViewModel
{
    internal abstract class PlayerGpsBase : IDisposable
	
	{
        private quaviVia.PlayerGps.PlayerGpsControl player;

        /// <summary>
        /// Write-only: each setter hands its control to the wrapped player.
        /// </summary>
        public quaviVia.PlayerGps.PlayerGpsReport PlayerReport { set { player.GpsReportControl = value; } }
        public quaviVia.PlayerGps.PlayerGpsList PlayerList { set { player.GpsListControl = value; } }
        public quaviVia.PlayerGps.PlayerGpsSpeed PlayerSpeed { set { player.GpsSpeedControl = value; } }
        public quaviVia.PlayerGps.PlayerGpsRoute PlayerRoute { set { player.GpsRouteControl = value; } }
        public quaviVia.PlayerGps.PlayerGpsTimes PlayerTimes { set { player.GpsTimesControl = value; } }


        protected PlayerGpsBase(quaviVia.PlayerGps.PlayerGpsControl _player)
        {
            player = _player;
            player.UseMiles = true;
            player.UseLocalTime = true;
        }


        protected void LoadGps(torsaRia.Model.Gps gps)
		{ if (!gps.IsValid) { return; } player.LoadGps(gps.GpsPath); }              

        public void Dispose()
		{ OnDispose();	}


        /// <summary>
        /// Empty by default. Dispose forwards here so subclasses can release their own objects.
        /// </summary>
        protected virtual void OnDispose()
		{			}

	}

	internal class PlayerGps : PlayerGpsBase		
	{
        private Gps currentGps;                        
        private Gps nextGps;
        private Gps prevGps;
        
        public String GetNextPath { get { return nextGps == null ? String.Empty : !nextGps.IsValid ? String.Empty : nextGps.GpsPath; } }
        public String GetPreviousPath { get { return prevGps == null ? String.Empty : !prevGps.IsValid ? String.Empty : prevGps.GpsPath; } }


        public PlayerGps(quaviVia.PlayerGps.PlayerGpsControl _player) : base(_player) { }


        /// <summary>
        /// Sets the neighbours first, then hands the current GPS to the protected overload, which
        /// skips invalid data.
        /// </summary>
        public void LoadGps(String gpsPath)
        {
            currentGps = Gps.CreateGps(gpsPath);
            nextGps = currentGps.GetNextGps();
            prevGps = currentGps.GetPreviousGps();
            LoadGps(currentGps);
        }
	}
}
