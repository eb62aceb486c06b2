using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using quaviVia.Maps;
using quaviVia.PlayerGps;
using Tests.Decoding;
using Xunit;

namespace Tests.Gps
{
    /// <summary>
    /// The GPS viewer's controls joined as torsaRia's FormMainGps joins them, on a log written here:
    /// two drives of one day, each between an ignition on and off.
    /// </summary>
    public class GpsViewerTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "gpsviewer_" + Guid.NewGuid().ToString("N"));
        readonly Form form = new Form { Width = 900, Height = 700 };
        readonly PlayerGpsControl player = new PlayerGpsControl { Dock = DockStyle.Fill };
        readonly PlayerGpsList list = new PlayerGpsList();
        readonly PlayerGpsReport report = new PlayerGpsReport();
        readonly PlayerGpsRoute route = new PlayerGpsRoute();
        readonly PlayerGpsTimes times = new PlayerGpsTimes();
        readonly PlayerGpsSpeed speed = new PlayerGpsSpeed();

        public GpsViewerTests()
        {
            Directory.CreateDirectory(folder);
            form.Controls.AddRange(new Control[] { player, list, report, route, times, speed });
            form.Show();
            player.InitMap();
            player.UseMiles = true;
            player.UseLocalTime = true;
            player.GpsListControl = list;
            player.GpsReportControl = report;
            player.GpsRouteControl = route;
            player.GpsTimesControl = times;
            player.GpsSpeedControl = speed;
        }

        public void Dispose()
        {
            form.Dispose();
            try { Directory.Delete(folder, true); } catch { }
        }

        static string Rmc(string time, string minutesLat)
        {
            return "GPS,$GPRMC," + time + ".00,A,48" + minutesLat + ",N,01131.0000,E,30.0,84.4,150124,,,A*6A";
        }

        string WriteLog()
        {
            string path = Path.Combine(folder, "AB1234.gps");
            using (var w = new BinaryWriter(File.Create(path)))
            {
                DecodingTests.Record(w, "IGN,01152024,083000,ON");
                DecodingTests.Record(w, Rmc("083001", "07.0380"));
                DecodingTests.Record(w, Rmc("083002", "07.0480"));
                DecodingTests.Record(w, Rmc("083003", "07.0580"));
                DecodingTests.Record(w, "IGN,01152024,083100,OFF");
                DecodingTests.Record(w, "IGN,01152024,090000,ON");
                DecodingTests.Record(w, Rmc("090001", "08.0380"));
                DecodingTests.Record(w, Rmc("090002", "08.0480"));
                DecodingTests.Record(w, "IGN,01152024,090500,OFF");
            }
            return path;
        }

        static IList Rows(Control view)
        {
            var source = (BindingSource)view.GetType().GetField("bindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            return source.List;
        }

        static void Settle()
        {
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        [Fact]
        public void GpsLogFillsListDayReportRoutesAndTimes()
        {
            player.LoadGps(WriteLog());
            Settle();

            Assert.Equal(9, Rows(list).Count);
            Assert.Single(player.GpsReportList);
            Assert.Equal(new DateTime(2024, 1, 15), player.GpsReportList[0].GpsDay.Value.Date);
            Assert.True(player.GpsReportList[0].ValidGps);

            var routes = Rows(route).Cast<RouteLine>().ToList();
            Assert.Equal(new[] { RouteLine.RouteTypeEnum.Parking, RouteLine.RouteTypeEnum.Journey, RouteLine.RouteTypeEnum.Parking, RouteLine.RouteTypeEnum.Journey, RouteLine.RouteTypeEnum.Parking },
                routes.Select(r => r.RouteType).ToArray());
            Assert.Equal(3, routes[1].GpsSourceList.Count);
            // The log carries no interval maxima: each drive's max speed column shows its fixes' max speed (30 knots in MPH).
            Assert.Equal(new double?[] { null, 34.52, null, 34.52, null }, routes.Select(r => r.MaxSpeedGpsInterval.HasValue ? Math.Round(r.MaxSpeedGpsInterval.Value, 2) : (double?)null).ToArray());
            Assert.Equal(29 * 60, routes[2].ParkingTime);
            Assert.Null(routes[4].ParkingTime);

            var chart = (ChartControl)typeof(PlayerGpsTimes).GetField("chartControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(times);
            Assert.NotEqual(0, chart.Series.Cast<Series>().Sum(s => s.Points.Count));

            // The map is sent the route through the page's functions, from a task that first waits for the page.
            MapBase map = player.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<MapBase>()).Single();
            for (int i = 0; i < 100 && !map.ScriptLog.ToArray().Any(call => call.StartsWith("JS_AddRouteCoordinates")); i++)
                Settle();
            Assert.Contains(map.ScriptLog, call => call.StartsWith("JS_AddRouteCoordinates"));
        }

        [Fact]
        public void ShowOnlySelectedRecordsKeepsTheSelectedPointOnTheList()
        {
            player.LoadGps(WriteLog());
            Settle();
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(PlayerGpsList).GetField("gridView_Gps", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
            var selected = (PlayerGpsSource)Rows(list)[3];
            view.ClearSelection();
            view.FocusedRowHandle = 3;
            view.SelectRow(3);

            // what the right-click menu's "Show only selected record(s)" does (the menu itself tracks the mouse
            // in a modal loop): the selected rows handed to the player
            var selectedRows = view.GetSelectedRows().Select(r => (PlayerGpsSource)Rows(list)[view.GetDataSourceRowIndex(r)]).ToList();
            var showOnly = (OnLoadGpsControlsHandler)typeof(PlayerGpsList).GetField("OnLoadGpsControls", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
            showOnly(selectedRows, null, null);
            Settle();

            Assert.Same(selected, Rows(list).Cast<PlayerGpsSource>().Single());
            // the grid shows it: one row, its time in the date column
            var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("grid", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(typeof(PlayerGpsList).GetField("gridControl_Gps", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list));
            Assert.Equal(1, grid.Rows.Count);
            Assert.Contains(grid.Rows[0].Cells.Cast<DataGridViewCell>(), c => c.Value is DateTime && (DateTime)c.Value == selected.gpsDate);
        }

        [Fact]
        public void FiltersHideWhatTheyFilter()
        {
            player.LoadGps(WriteLog());
            Settle();
            Assert.True(player.FoundIgnition);

            player.ShowOnlyIgnition = true;
            Settle();
            var rows = Rows(list).Cast<PlayerGpsSource>().ToList();
            Assert.Equal(4, rows.Count);
            Assert.All(rows, r => Assert.NotEqual(GpsSourceType.Gps, r.gpsSourceType));

            player.ShowOnlyIgnition = false;
            Settle();
            Assert.Equal(9, Rows(list).Count);
        }
    }
}
