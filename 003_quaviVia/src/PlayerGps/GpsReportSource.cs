/*
 * Holds one day's GPS summary figures as read-only values: each field is set only by a constructor
 * and exposed through a getter. The three constructors chain, with each longer one running the
 * shorter one first and then setting its extra counts, so any count a caller does not supply stays
 * at zero.
 */
using System;

namespace quaviVia.PlayerGps
{
    public class GpsReportSource
    {
        #region get
        /// <summary>
        /// The nullable figures let a day with no measurement be told apart from a real zero; the
        /// int counts have no such marker.
        /// </summary>
        private DateTime? gpsDay;
        private double? maxSpeed;
        private double? maxSpeedGpsInterval;
        private double? avgSpeed;
        private double? totalDistance;
        private int eventsNumber;
        private int ignitionOnNumber;
        private int ignitionOffNumber;
        private bool validGps;
       public DateTime? GpsDay
       {
           get
           {
               return this.gpsDay;
           }
        }
        public double? MaxSpeed
        {
            get
            {
                return this.maxSpeed;
            }
        }
        public double? MaxSpeedGpsInterval
        {
            get
            {
                return this.maxSpeedGpsInterval;
            }
        }
        public double? AvgSpeed
        {
            get
            {
                return this.avgSpeed;
            }
        }
        public double? TotalDistance
        {
            get
            {
                return this.totalDistance;
            }
        }
        public int EventsNumber
        {
            get
            {
                return this.eventsNumber;
            }
        }
        public int IgnitionOnNumber
        {
            get
            {
                return this.ignitionOnNumber;
            }
        }
        public int IgnitionOffNumber
        {
            get
            {
                return this.ignitionOffNumber;
            }
        }
        public bool ValidGps
        {
            get
            {
                return this.validGps;
            }
        }
#endregion
        #region constructor
        /// <summary>
        /// Sets the day, the validity flag and the speed and distance figures; eventsNumber,
        /// ignitionOnNumber and ignitionOffNumber keep their default of 0.
        /// </summary>
        public GpsReportSource(DateTime? gpsDay, bool validGps,
               double? maxSpeed, double? maxSpeedGpsInterval,  double? avgSpeed, double? totalDistance)
        {
            this.gpsDay = gpsDay;
            this.validGps = validGps;
            this.maxSpeed = maxSpeed;
            this.maxSpeedGpsInterval = maxSpeedGpsInterval;
            
            this.avgSpeed = avgSpeed;
            this.totalDistance = totalDistance;

        }


        /// <summary>
        /// Runs the six-argument constructor first, then adds the event count; both ignition counts
        /// remain 0.
        /// </summary>
        public GpsReportSource(DateTime? gpsDay, bool validGps,
            double? maxSpeed, double? maxSpeedGpsInterval,  double? avgSpeed, double? totalDistance,
            int eventsNumber)
            : this(gpsDay, validGps, maxSpeed, maxSpeedGpsInterval, avgSpeed, totalDistance)
        {
            this.eventsNumber = eventsNumber;
        }


        /// <summary>
        /// Builds on the seven-argument constructor, so all nine values end up set; passing 4, 2, 2
        /// gives EventsNumber 4, IgnitionOnNumber 2 and IgnitionOffNumber 2.
        /// </summary>
        public GpsReportSource(DateTime? gpsDay, bool validGps,
         double? maxSpeed, double? maxSpeedGpsInterval, double? avgSpeed, double? totalDistance,
         int eventsNumber, int ignitionOnNumber, int ignitionOffNumber)
            : this(gpsDay, validGps, maxSpeed, maxSpeedGpsInterval, avgSpeed, totalDistance, eventsNumber)
        {
            this.ignitionOnNumber = ignitionOnNumber;
            this.ignitionOffNumber = ignitionOffNumber;
        }
        #endregion
    }
}
