/*
 * Collects one tracker file's GPS, ignition and driver-id lines, filtering GPS points by speed and
 * optional validation circles and recording the first and last accepted dates in the header. Once
 * lines are added, ParseHeader builds the driver and day reports, while ParseData and
 * CreateFileGpsX2 go through BuildData. BuildData rewrites the timestamps of invalid
 * ignition/driver lines and of GPS points stamped before an ignition-on, then merges all three
 * kinds back into file order. Per-point distance and times come from BuildGpsLineReport, which
 * prefers values already stored on the line and otherwise derives them from the preceding point.
 */
using quaviVia.Gps;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace quaviVia.Extract.Gps
{
	class ParserGpsX1 : ParserGpsBase
	{
		/// <summary>
		/// Limits in km/h, turned into mph with the 0.621371192 factor in ValidateGpsLineData: 130
		/// km/h is about 80.78 mph and 220 km/h about 136.70 mph.
		/// </summary>
		const double C_MIN_SPEED_EXCESSIVE_KM = 130;
		const double C_MAX_SPEED_EXCESSIVE_KM = 220;

        public ParserGpsX1(HeaderGps headerGps, List<GpsTrackerValidation> GpsValidationList) : base(headerGps, GpsValidationList)
        { 
        }

        /// <summary>
        /// GpsStartDate is taken from the first accepted point, and GpsEndDate from the most
        /// recently accepted one, not from the largest date. Only accepted valid points feed the
        /// day report.
        /// </summary>
        public override void AddLine(GpsLine gpsLine)
        {
            if (!gpsLine.validLine)
            {
                headerGps.InvalidCoordinates += 1;
                // An invalid point is still counted but is kept only when its date is within two
                // whole months of now, either way; it never reaches the day report.
                if (Math.Abs(UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Month, gpsLine.lineDate, DateTime.Now)) <= 2)
                {
                    base.AddLine(gpsLine);
                }
            }
			else
			{
				if (ValidateGpsLineData( gpsLine )) 
				{
                    headerGps.ValidCoordinates += 1;
                    if (!headerGps.GpsStartDate.HasValue)
                    {
                        headerGps.GpsStartDate = gpsLine.lineDate;
                        headerGps.GpsEndDate = headerGps.GpsStartDate;
                    }
                    else
                    {
                        headerGps.GpsEndDate = gpsLine.lineDate;
                    }

                    base.AddLine(gpsLine);
                    headerGpsReport.AddDay(gpsLine);
                }
                else
                {
                    headerGps.InvalidCoordinates += 1;
                }
            }
        }
        /// <summary>
        /// Lines that failed parsing are dropped entirely; a parsed line with an unusable date is
        /// kept but not attributed to a day.
        /// </summary>
        public override void AddLine(IgnitionLine ignitionLine, ref int index)
        {
            if (ignitionLine.parseValid)
            {
                base.AddLine(ignitionLine, ref index);
                if(ignitionLine.validDate)
                {
                    headerGpsReport.AddDay(ignitionLine);
                }
            }
		}
        public override void AddLine(DriverIdLine driverIdLine)
        {
            if (driverIdLine.parseValid)
            {
                base.AddLine(driverIdLine);
                if (driverIdLine.validDate)
                {
                    headerGpsReport.AddDay(driverIdLine);
                }
            }
        }

        public override void ParseHeader ()
		{
			BuildHeader();
		}

		public override List<LineBase> ParseData (DateTime startDate, DateTime endDate, bool useLocalTime)
		{
			return BuildData(startDate, endDate, useLocalTime);
		}

		/// <summary>
		/// With no bounds, BuildData applies no date filter and returns every line.
		/// </summary>
		public override List<LineBase> ParseData ()
		{
			return BuildData(null, null, false);
		}

		/// <summary>
		/// Always writes the complete, unfiltered data set.
		/// </summary>
		public void CreateFileGpsX2(string pathGpsX2)
		{
            var result = BuildData(null, null, false);
            CreateFileGpsX2(pathGpsX2, result);
		}

		/// <summary>
		/// The date filter applies only when both bounds are given; both bounds are inclusive. With
		/// useLocalTime, each line's date is converted to local time before it is compared.
		/// </summary>
		List<LineBase> BuildData (DateTime? startDate, DateTime? endDate, bool useLocalTime)
		{
			// Both repairs rewrite lineDate in place, so the filter below sees the repaired dates,
			// and so do later calls.
			FixDateInvalidIgnitionKey();
			FixDateGpsLowerIgnitionOn();

			var output = new List<LineBase>();

			var gpsList = GetGpsList();
			for (var i = 0; i < gpsList.Count; i++)
			{
				var item = gpsList[i];

				if (startDate != null && endDate != null)
				{
					if (useLocalTime)
					{
						if (item.lineDate.ToLocalTime() < startDate) continue;
						if (item.lineDate.ToLocalTime() > endDate) continue;
					}
					else
					{
						if (item.lineDate < startDate) continue;
						if (item.lineDate > endDate) continue;
					}
				}

				// The computed values are copied onto the line itself. Once all four time fields
				// are non-null, later reports reuse them instead of recomputing.
				var gpsLineReport = BuildGpsLineReport(item, gpsList, ParserList);
                item.distance = gpsLineReport.distance;
                item.journeyTime = gpsLineReport.journeyTime;
                item.idleTime = gpsLineReport.idleTime;
                item.journeyTimeHigherSpeed = gpsLineReport.journeyTimeHigherSpeed;
                item.journeyTimeLowerSpeed = gpsLineReport.journeyTimeLowerSpeed;

                output.Add(item);
			}

			var ignitionList = GetIgnitionList();
			foreach (var item in ignitionList)
			{
				if (startDate != null && endDate != null)
				{
					if (useLocalTime)
					{
						if (item.lineDate.ToLocalTime() < startDate) continue;
						if (item.lineDate.ToLocalTime() > endDate) continue;
					}
					else
					{
						if (item.lineDate < startDate) continue;
						if (item.lineDate > endDate) continue;
					}
				}

				output.Add(item);
			}

			var driverIdList = GetDriverIdList();
			foreach (var item in driverIdList)
			{
				if (startDate != null && endDate != null)
				{
					if (useLocalTime)
					{
						if (item.lineDate.ToLocalTime() < startDate) continue;
						if (item.lineDate.ToLocalTime() > endDate) continue;
					}
					else
					{
						if (item.lineDate < startDate) continue;
						if (item.lineDate > endDate) continue;
					}
				}

				output.Add(item);
			}

			// Sorting by lineIndex restores original file order across the three kinds, whatever
			// the repaired dates are.
			output.Sort(SortByIndex);

			return output;
		}

		/// <summary>
		/// An invalid ignition or driver line takes the next valid item's date minus 1, 2, 3… ms;
		/// with no next valid item, it takes the previous one's date plus 1, 2… ms. Both counters
		/// run across the whole list rather than per neighbour. For example, two such lines before
		/// a valid item at 10:00:00.000 become 09:59:59.999 and 09:59:59.998. With no valid
		/// neighbour, the date is left unchanged.
		/// </summary>
		void FixDateInvalidIgnitionKey()
		{
			var listLineInvalidIgnKey = ParserList.Where(item => item.validLine == false && (item.lineType == LineType.Ignition || item.lineType == LineType.DriverId)).ToList();
			if (listLineInvalidIgnKey.Count == 0) return;

			var vInc = 0;
			var vDec = 0;
			foreach (var item in listLineInvalidIgnKey)
			{
				var nextItem = GetNextValidItem(item);
				if (nextItem != null) item.lineDate = nextItem.lineDate.AddMilliseconds(--vDec);
				else
				{
					var prevItem = GetPrevValidItem(item);
					if (prevItem != null) item.lineDate = prevItem.lineDate.AddMilliseconds(++vInc);
				}
			}
		}

		/// <summary>
		/// A GPS point that comes later in the file than a valid On/Start ignition but is not dated
		/// after it is moved just past it. With an ignition at 08:00:00.000, three such points
		/// become .001, .002 and .003.
		/// </summary>
		void FixDateGpsLowerIgnitionOn()
		{
			var listIgnition = GetIgnitionList().Where(item => item.validLine && (item.ignitionType == IgnitionType.On || item.ignitionType == IgnitionType.Start)).ToList();
			foreach (var iginitionLine in listIgnition)
			{
				var listParserList = ParserList.Where(item => item.lineType == LineType.Gps && item.validLine && item.lineIndex > iginitionLine.lineIndex && item.lineDate.CompareTo(iginitionLine.lineDate) <= 0).ToList();
				if (listParserList.Count == 0) continue;

				var index = 0;
				foreach (var item in listParserList)
				{
					item.lineDate = iginitionLine.lineDate.AddMilliseconds(++index);
				}
			}
		}

		/// <summary>
		/// Nothing is built when no coordinate was accepted. Dates are repaired before the driver
		/// and day reports read them.
		/// </summary>
		void BuildHeader ()
		{
			if (headerGps.ValidCoordinates == 0) return;

			FixDateInvalidIgnitionKey();
			BuildGpsDriverIdReport();
			BuildDayReport();
            RemoveLastStop();
        }
        
		/// <summary>
		/// LINQ Sum over nullable values skips nulls, so points without a value add nothing. Night
		/// totals include only points flagged as night.
		/// </summary>
		protected override GpsTotals BuildTotals(List<LineBase> ParserListDay, List<LineBase> ParentList)
		{
			var output = new GpsTotals();
			var GpsList = GetGpsList(ParserListDay);

			var listItems = GpsList.Select(item => new
				{
					entity = BuildGpsLineReport(item, GpsList, ParserListDay)
				}).ToList();

            var distance = listItems.Sum(item => item.entity.distance);
            if (distance != null) output.distance = (double)distance;

            var journeyTime = listItems.Sum(item => item.entity.journeyTime);
			if (journeyTime != null) output.journeyTime = (int)journeyTime;

            var idleTime = listItems.Sum(item => item.entity.idleTime);
            if (idleTime != null) output.idleTime = (int)idleTime;

			var journeyTimeHigherSpeed = listItems.Sum(item => item.entity.journeyTimeHigherSpeed);
			if (journeyTimeHigherSpeed != null) output.journeyTimeHigherSpeed = (int)journeyTimeHigherSpeed;

			var journeyTimeLowerSpeed = listItems.Sum(item => item.entity.journeyTimeLowerSpeed);
			if (journeyTimeLowerSpeed != null) output.journeyTimeLowerSpeed = (int)journeyTimeLowerSpeed;

			var maxSpeed = listItems.Max(item => item.entity.maxSpeed);
			if (maxSpeed != null) output.maxSpeed = (double)maxSpeed;

            var journeyTimeNight = listItems.Sum(item => item.entity.journeyTimeNight);
			if (journeyTimeNight != null) output.journeyTimeNight = (int)journeyTimeNight;

			var idleTimeNight = listItems.Sum(item => item.entity.idleTimeNight);
            if (idleTimeNight != null) output.idleTimeNight = (int)idleTimeNight;

			UpdateParkingTimeAndStops(output, ParserListDay, ParentList);

            return output;
		}

		/// <summary>
		/// A null field means the value could not be determined for that point.
		/// </summary>
		struct GpsLineReportElements
		{
			public double? maxSpeed;
			public double? distance;
			public int? journeyTime;
			public int? idleTime;
			public int? journeyTimeHigherSpeed;
			public int? journeyTimeLowerSpeed;
			public int? journeyTimeNight;
			public int? idleTimeNight;
		}

		/// <summary>
		/// An invalid point yields all-null elements. Distance needs a valid previous GPS point at
		/// most one minute earlier.
		/// </summary>
		static GpsLineReportElements BuildGpsLineReport (GpsLine currentLine, List<GpsLine> GpsList, List<LineBase> ParserList)
		{
			var output = new GpsLineReportElements();

			if (currentLine.validLine)
			{
				if (currentLine.distance != null)
				{
					output.distance = currentLine.distance.Value;
				}
				else
				{
					var prevItem = GetPrevGpsItem(currentLine, GpsList);
					if (prevItem != null && prevItem.validLine && GetMinutesBetween2GpsDate(prevItem.lineDate, currentLine.lineDate) <= 1)
					{
						output.distance = GetMilesDistance(prevItem, currentLine);
					}
				}

				if (currentLine.journeyTime != null && currentLine.idleTime != null && currentLine.journeyTimeHigherSpeed != null && currentLine.journeyTimeLowerSpeed != null)
				{
					output.journeyTime = currentLine.journeyTime.Value;
					output.idleTime = currentLine.idleTime.Value;
					output.journeyTimeHigherSpeed = currentLine.journeyTimeHigherSpeed.Value;
					output.journeyTimeLowerSpeed = currentLine.journeyTimeLowerSpeed.Value;
				}
				else
				{
					// The interval starts at 30 s and is clamped to [0, 30] by the seconds since
					// the previous item. A gap of 12 s gives 12, 45 s gives 30, and a previous
					// item dated later gives 0.
					var defTime = 30;

					var prevItem = GetPrevItem(currentLine, false, false, true, ParserList);
					if (prevItem != null && prevItem.validLine)
					{
						defTime = Math.Max(0, Math.Min(defTime, (int)UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, prevItem.lineDate, currentLine.lineDate)));
					}

					if (currentLine.speed != 0)
					{
						output.journeyTime = defTime;
						output.idleTime = 0;
						// 49.70969536 mph is 80 km/h and 12.42742384 mph is 20 km/h. For speeds
						// between the two, the higher- and lower-speed times stay null.
						if (currentLine.speed >= 49.70969536)
						{
							output.journeyTimeHigherSpeed = defTime;
							output.journeyTimeLowerSpeed = 0;
						}
						else if (currentLine.speed <= 12.42742384)
					{
							output.journeyTimeHigherSpeed = 0;
							output.journeyTimeLowerSpeed = defTime;
					}
				}
                else
                {
					output.journeyTime = 0;
					output.idleTime = defTime;
					output.journeyTimeHigherSpeed = 0;
					output.journeyTimeLowerSpeed = 0;
                    }
				}

				if (currentLine.maxSpeed != null)
				{
					output.maxSpeed = currentLine.maxSpeed.Value;
                }
				else
				{
					output.maxSpeed = currentLine.speed;
				}

            	// Night times are filled only when the flag is true; false and null leave them
            	// null.
            	if (currentLine.isNightTime != null)
				{
					if (currentLine.isNightTime == true)
					{
						output.journeyTimeNight = output.journeyTime;
						output.idleTimeNight = output.idleTime;
					}
				}
			}

			return output;
        }

		bool ValidateGpsLineData (GpsLine gpsLine)
		{
			// Anything above 220 km/h is rejected before any area check; the line's speed is in mph.
			if (gpsLine.speed > C_MAX_SPEED_EXCESSIVE_KM * 0.621371192) {
				return false;
			}
			// With no validation areas, any point under the speed ceiling is accepted.
			if (GpsValidationList == null) {
				return true;
			}
			if (GpsValidationList.Count == 0) {
				return true;
			}

			var output = true;
			var isMaxSpeed = gpsLine.speed >= C_MIN_SPEED_EXCESSIVE_KM * 0.621371192;

            // Only entries with a non-zero latitude, longitude and radius count. If none qualify,
            // output stays true and the point is accepted.
            IEnumerable<GpsTrackerValidation> names =
				from gpsValidation in GpsValidationList
				where gpsValidation.latitude != 0 && gpsValidation.longitude != 0 && gpsValidation.radius != 0
				select gpsValidation;

			foreach (var validation in names) {
				double distance = GetMilesDistance (validation.latitude, validation.longitude, gpsLine.latitude, gpsLine.longitude);
				// Each area overwrites output, and the loop stops at the first pass, so the result
				// is true if any area accepts.
				output = distance <= validation.radius; //gpsLine esta dentro del radius de la validacion

				// Below 130 km/h, a point outside an area still passes when it lies at most 70
				// units beyond the radius. With a radius of 50 and a distance of 115, the residue
				// is 65, so the point passes.
				if (!output && !isMaxSpeed)
				{
					var residue = Math.Abs (distance - validation.radius);
					if (residue <= 70) {
						output = true;
					}
				}

				if (output) break;
			}

			return output;
		}

		static Comparison<LineBase> SortByIndex = (item1, item2) => { return item1.lineIndex.CompareTo(item2.lineIndex); };

		/// <summary>
		/// The layout is the four chars TYPE, the int 2, the int 1 (each int four bytes under
		/// BinaryWriter), then the JSON text as characters. Exceptions from opening or writing are
		/// ignored, and the writer is closed only if it was created.
		/// </summary>
		void CreateFileGpsX2(string gpsPath, List<LineBase> InputList)
		{
			var json = CreateJson(InputList);
			string jsonString = GpsJsonX2.Serialize(json);

			BinaryWriter BW = null;
			try
			{
				BW = new BinaryWriter(File.Open (gpsPath, FileMode.Create));
				BW.Write( new[]{ 'T', 'Y', 'P', 'E' } ); 
                int gpsFileTypeX2 = 2;
                BW.Write(gpsFileTypeX2);
                int gpsTransmisionTypeV1 = 1;
				BW.Write(gpsTransmisionTypeV1);
				BW.Write(jsonString.ToCharArray());
			}
			catch {}

			if( BW != null )
			{
				BW.Close();
				BW.Dispose();
			}
		}

		List<GpsJsonX2> CreateJson(List<LineBase> InputList)
		{
			var deviceSerial = headerGps.DeviceSerial;
			// An empty device serial produces an empty list, which is still serialized and
			// written.
			if (deviceSerial == string.Empty) return new List<GpsJsonX2>();
			var builder = new ConvertGpsJson(deviceSerial);
			return builder.Convert(InputList);
		}
	}
}
