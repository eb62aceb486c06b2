using System;
using System.Collections.Generic;
using System.Drawing;

namespace quaviVia.PlayerGps
{
    /// <summary>What the GPS views show: the day's points, one journey, or points picked in the list.</summary>
    public enum GpsRunningMode
    {
        Tracker,
        Route,
        TrackerSelectedPoints
    }

    /// <summary>The kind of a GPS view point (PlayerGpsSource.gpsSourceType).</summary>
    public enum GpsSourceType
    {
        Gps,
        Event,
        DriverKey,
        FaceRecognized,
        IgnitionOn,
        IgnitionOff,
        IgnitionStart
    }

    /// <summary>Whose logs a GpsInput reads.</summary>
    public enum GpsInputType
    {
        Device,
        Vehicle,
        Driver
    }

    /// <summary>A view asks the others to show this point; sender is the view.</summary>
    internal delegate void OnPlayHandler(object sender, PlayerGpsSource source);
    public delegate void OnLaunchX1Handler(EventX1Source eventX1Source);
    public delegate void CanLaunchX1Handler(bool canLaunch);
    public delegate Image OnGetThumbnailImageHandler(EventX1Source eventX1Source);
    /// <summary>Load these points in the views, selecting the one with this top speed.</summary>
    internal delegate void OnLoadGpsControlsHandler(List<PlayerGpsSource> GpsSourceList, double? maxSpeed, double? maxSpeedGpsInterval);
    internal delegate List<PlayerGpsSource> OnRequestGpsSourceListHandler(DateTime? startDate, DateTime? endDate);
    /// <summary>Show one day (null: all), selecting the point with this top speed.</summary>
    internal delegate void OnFilterDataHandler(DateTime? selectedDay, double? maxSpeed, double? maxSpeedGpsInterval);
}
