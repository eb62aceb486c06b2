/*
 * Base for playback requests: it stores the time window, the input kind and an event list, and
 * offers virtual GpsPathList and GpsDataSource members that the device, driver and vehicle inputs
 * override. GpsDataSource here supplies the empty three-table schema, which the subclasses fill by
 * table and column name. A selected event ID and date, set through SelectEvent, can be kept
 * alongside for the event manager.
 */
using System;
using System.Collections.Generic;

namespace quaviVia.PlayerGps
{
    public class GpsInput : IDisposable
    {
        #region Properties
        internal DateTime startInterval { get; private set; }
        internal DateTime endInterval { get; private set; }
        internal List<EventX1Source> EventList { get; private set; }
        internal GpsInputType inputType { get; private set; }

        /// <summary>
        /// Garantees distinct list of gpspaths
        /// </summary>
        public virtual List<string> GpsPathList { get { return new List<string>(); } }

        /// <summary>
        /// Builds a new, empty schema on every read; subclasses call it and then add rows.
        /// </summary>
        public virtual System.Data.DataSet GpsDataSource
        {
            get
            {
                // Subclasses look up these table and column names by string, so renaming any of
                // them breaks the overrides. Every ID column is typed int.
                System.Data.DataTable devices = new System.Data.DataTable("Devices");
                devices.Columns.Add(new System.Data.DataColumn("device_id", typeof(int)));
                devices.Columns.Add(new System.Data.DataColumn("serial_number", typeof(string)));
                System.Data.DataTable vehicles = new System.Data.DataTable("Vehicles");
                vehicles.Columns.Add(new System.Data.DataColumn("vehicle_id", typeof(int)));
                vehicles.Columns.Add(new System.Data.DataColumn("vehicle_name", typeof(string)));
                System.Data.DataTable drivers = new System.Data.DataTable("Drivers");
                drivers.Columns.Add(new System.Data.DataColumn("driver_id", typeof(int)));
                drivers.Columns.Add(new System.Data.DataColumn("driver_name", typeof(string)));
                return new System.Data.DataSet()
                {
                    Tables = { devices, vehicles, drivers }
                };
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Starts with an empty event list and no selected event.
        /// </summary>
        internal GpsInput(DateTime startInterval, DateTime endInterval, GpsInputType inputType)
        {
            this.startInterval = startInterval;
            this.endInterval = endInterval;
            this.inputType = inputType;
            this.EventList = new List<EventX1Source>();
            this.selectedEventID = null;
            this.selectedEventDate = null;

        }
        #endregion
        #region Methods
        public void AddEvent(EventX1Source item)
        {
            EventList.Add(item);
        }
        #endregion
        #region Properties - Temporary used for the event manager to navigate for the event who generated the PLayback
        internal int? selectedEventID { get; private set; }
        internal DateTime? selectedEventDate { get; private set; }

        // Date only for where we should apply the filter of the eventID
        internal DateTime? selectedEventDay
        {
            get
            {
                // Drops the time of day: an event at 14:35 on some day yields midnight of that
                // same day. With no selected date the result is null.
                return selectedEventDate.HasValue ? new DateTime(selectedEventDate.Value.Year, selectedEventDate.Value.Month, selectedEventDate.Value.Day) : new DateTime?();
            }
        }
        #endregion
        #region Methods - Temporary used for the event manager to navigate for the event who generated the PLayback
        /// <summary>
        /// Overwrites any earlier selection; nothing here resets it to null.
        /// </summary>
        public void SelectEvent(int eventID, DateTime eventDate)
        {
            selectedEventID = eventID;
            selectedEventDate = eventDate;
        }
        #endregion
        public virtual void Dispose()
        {
            // Empties only the event list; the subclasses call this first and then clear their own
            // lists.
            EventList.Clear();
        }
    }
}
