/*
 * Turns each day's GPS points into RouteLine routes, grouped in RoutesDays objects, and resolves
 * their addresses on a background task. CreateRoutes is called once per day, and GetRoutes returns
 * the routes of one day or of all days. SetRoutesAddressAsync walks every route with a cancellable
 * token, and Clear cancels that walk and empties all days.
 */
using quaviVia.PlayerGps.Map;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace quaviVia.PlayerGps
{
    class RouteManager
    {
        /// <summary>
        /// Days are kept in the order CreateRoutes adds them. Nothing stops the same day being
        /// added twice, and GetRoutes then joins both lists.
        /// </summary>
        List<RoutesDays> RoutesList;

        MapControl mapControl;

        CancellationTokenSource tokenSource = null;

        public RouteManager(MapControl _mapControl)
        {
            this.RoutesList = new List<RoutesDays>();
            this.mapControl = _mapControl;
        }

        public void CreateRoutes(List<PlayerGpsSource> GpsListDay, DateTime currentDay)
        {
            RoutesDays RoutesDay = new RoutesDays(GpsListDay, currentDay);
            this.RoutesList.Add(RoutesDay);
        }

        /// <summary>
        /// A null day selects every day. A single match returns the RoutesDays list object itself,
        /// so changes made by the caller, or a later Clear, show through it. Several matches are
        /// copied into a new list in the order added, and no match gives a new empty list.
        /// </summary>
        public List<RouteLine> GetRoutes(DateTime? day)
        {
            List<List<RouteLine>> listOfRoutes = this.RoutesList.Where(RouteDay => !day.HasValue || (day.HasValue && RouteDay.Day == day.Value)).Select(RouteDay => RouteDay.RouteList).ToList();
            if (listOfRoutes.Count != 0)
            {
                if (listOfRoutes.Count == 1)
                    return listOfRoutes[0];
                else
                {

                    List<RouteLine> gpsList = new List<RouteLine>();

                    foreach (List<RouteLine> list in listOfRoutes)
                    {
                        gpsList.AddRange(list);
                    }

                    return gpsList;
                }
            }

            return new List<RouteLine>();
        }

        /// <summary>
        /// Each call creates a new token source and overwrites the field. Only the most recent walk
        /// can be cancelled by Clear.
        /// </summary>
        public void SetRoutesAddressAsync()
        {
            this.tokenSource = new CancellationTokenSource();
            Action action = () =>
              {
                  try
                  {
                      // The field is read when the task runs. If Clear nulled it first, the
                      // exception is swallowed and nothing is resolved.
                      SetRoutesAddress(tokenSource.Token);

                  }
                  catch
                  {
                  }
              };

            Task.Factory.StartNew(action, this.tokenSource.Token);
        }

        /// <summary>
        /// Cancels the address walk first, then clears each RouteLine and each day's list, so lists
        /// handed out by GetRoutes are emptied as well.
        /// </summary>
        public void Clear()
        {
            if (this.tokenSource != null)
            {
                try
                {
                    this.tokenSource.Cancel();
                }
                catch
                {
                }
                this.tokenSource.Dispose();
                this.tokenSource = null;
            }

            foreach (RoutesDays day in this.RoutesList)
            {
                day.Clear();
            }

            this.RoutesList.Clear();
        }

        void SetRoutesAddress(CancellationToken ct)
        {
            if (ct.IsCancellationRequested)
                return;

            this.RoutesList.Select(RouteDay => RouteDay.RouteList).ToList().ForEach(RouteList => SetRoutesAddress(ct, RouteList));
        }

        /// <summary>
        /// Token checks sit before each SetAddress call, so a cancel stops the walk between calls,
        /// never inside one.
        /// </summary>
        void SetRoutesAddress(CancellationToken ct, List<RouteLine> RouteDay)
        {
            if (ct.IsCancellationRequested)
                return;

            foreach (RouteLine routeLine in RouteDay)
            {
                if (ct.IsCancellationRequested)
                    return;

                // Each route gets two SetAddress calls, first with true, then with false.
                routeLine.SetAddress(this.mapControl, true);

                if (ct.IsCancellationRequested)
                    return;

                routeLine.SetAddress(this.mapControl, false);
            }
        }


    }

    class RoutesDays
    {
        DateTime day;
        List<RouteLine> routeList;

        public DateTime Day
        {
            get { return day; }
        }

        public List<RouteLine> RouteList
        {
            get { return routeList; }
        }

        /// <summary>
        /// Routes are built once, here. Later changes to GpsListDay do not affect them.
        /// </summary>
        public RoutesDays(List<PlayerGpsSource> GpsListDay, DateTime day)
        {
            this.day = day;
            this.routeList = CreateRoutes(GpsListDay);
        }

        public void Clear()
        {


            foreach (RouteLine line in this.routeList)
            {
                line.Clear();
            }

            this.routeList.Clear();
        }

        /// <summary>
        /// Walks the filtered points in order. Ignition points become their own routes, or an
        /// off/on pair. A valid Gps or Event point extends the latest Journey route when it is
        /// close enough in time, and otherwise starts a new route.
        /// </summary>
        static List<RouteLine> CreateRoutes(List<PlayerGpsSource> GpsListDay)
        {
            List<RouteLine> result = new List<RouteLine>();

            // Kept are valid Gps and Event points and all IgnitionStart, IgnitionOn and
            // IgnitionOff points. Other types and invalid Gps or Event points never appear in any
            // route.
            List<PlayerGpsSource> GpsList = GpsListDay.Where(gps => gps.gpsSourceType == GpsSourceType.Gps && gps.isValidLine
                        || (gps.gpsSourceType == GpsSourceType.Event && gps.isValidLine) || gps.gpsSourceType == GpsSourceType.IgnitionStart || gps.gpsSourceType == GpsSourceType.IgnitionOn || gps.gpsSourceType == GpsSourceType.IgnitionOff).ToList();

            for (int i = 0; i < GpsList.Count; i++)
            {
                PlayerGpsSource gps = GpsList[i];

                if (gps.gpsSourceType == GpsSourceType.IgnitionStart || gps.gpsSourceType == GpsSourceType.IgnitionOn || gps.gpsSourceType == GpsSourceType.IgnitionOff)
                {
                    if (i < GpsList.Count - 1)
                    {
                        PlayerGpsSource nextGps = GpsList[i + 1];



                        // An IgnitionOff directly followed by IgnitionStart or IgnitionOn is
                        // joined into one two-point route. The index is then advanced so the
                        // second point is not handled again.
                        if (gps.gpsSourceType == GpsSourceType.IgnitionOff)
                        {
                            if (nextGps.gpsSourceType == GpsSourceType.IgnitionStart || nextGps.gpsSourceType == GpsSourceType.IgnitionOn)
                            {
                                result.Add(new RouteLine(gps, nextGps));
                                i++;
                           
                            }
                            else
                            {
                                result.Add(new RouteLine(gps));
                            }
                        }
                        else
                        {
                            result.Add(new RouteLine(gps));
                        }
                    }
                    else
                    {
                        // An ignition point that is last in the list always forms a route on its
                        // own.
                        result.Add(new RouteLine(gps));
                    }
                }
                else if (result.Where(routeLine => routeLine.RouteType == RouteLine.RouteTypeEnum.Journey).Count() > 0)
                {
                    // A point right after an ignition point always starts a new route, even when a
                    // Journey route exists.
                    if (i > 0)
                    {
                        PlayerGpsSource preGps = GpsList[i - 1];

                        if (preGps.gpsSourceType == GpsSourceType.IgnitionOff || preGps.gpsSourceType == GpsSourceType.IgnitionOn || preGps.gpsSourceType == GpsSourceType.IgnitionStart)
                        {
                            result.Add(new RouteLine(gps));
                            continue;
                        }
                    }

                    // This is the most recent Journey route, which need not be the last item in
                    // result.
                    RouteLine prevRouteLine = result.Last(routeLine => routeLine.RouteType == RouteLine.RouteTypeEnum.Journey);

                    // The point joins that route when DateDiff in minutes from its EndDate is at
                    // most 1. A negative difference, from a point earlier than EndDate, also
                    // passes.
                    if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Minute, prevRouteLine.EndDate, gps.gpsDate) <= 1)
                        prevRouteLine.AddLine(gps);
                    else
                        result.Add(new RouteLine(gps));
                }
                else
                {
                    // Until some route has the Journey type, each Gps or Event point starts its
                    // own route.
                    result.Add(new RouteLine(gps));
                }
            }

            return result;
        }
    }

}
