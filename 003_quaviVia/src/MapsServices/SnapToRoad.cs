using System.Collections.Generic;
using quaviVia.Gps;

namespace quaviVia.MapsServices
{
    /// <summary>
    /// Puts each fix of a route on the road (roadLatitude/roadLongitude). The roads web service of
    /// the map provider can't be reached here, so a fix stays where it was taken: the road
    /// coordinates are the raw ones, and the maps draw the same route snapped or not.
    /// </summary>
    internal class SnapToRoad
    {
        private readonly List<GpsLine> gpsList;

        public SnapToRoad(List<GpsLine> gpsList)
        {
            this.gpsList = gpsList;
        }

        public void DoSnap()
        {
            foreach (GpsLine line in gpsList)
            {
                line.roadLatitude = line.latitude;
                line.roadLongitude = line.longitude;
            }
        }
    }
}
