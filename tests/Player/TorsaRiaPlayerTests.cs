using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using quaviVia.Player;
using torsaRia;
using torsaRia.View;
using Xunit;
using W = Tests.Decoding.DecodingTests;

namespace Tests.Player
{
    /// <summary>
    /// torsaRia's single-event player and event list, started as Program joins them (Launcher on
    /// FormMainPlayer; FormMainAllPlayer on its own), with X2 events written here around a short
    /// H.264 movie made by ffmpeg and played by libVLC (a process of its own: Process=libvlc).
    /// </summary>
    [Trait("Process", "libvlc")]
    public class TorsaRiaPlayerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "torsaRia-" + Guid.NewGuid().ToString("N"));
        private readonly string movie;
        private System.Drawing.Bitmap[] secondPictures;

        public TorsaRiaPlayerTests()
        {
            Directory.CreateDirectory(folder);
            movie = Path.Combine(folder, "movie.mp4");
            var ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg", "-v error -y -f lavfi -i testsrc=size=320x240:rate=25 -t 4 -c:v libx264 -pix_fmt yuv420p \"" + movie + "\"") { UseShellExecute = false });
            ffmpeg.WaitForExit();
            Assert.Equal(0, ffmpeg.ExitCode);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            try { Directory.Delete(folder, true); } catch { }
        }

        /// <summary>
        /// An X2 event of four seconds: speeds (knots) a second, one g-force sample a tenth of a
        /// second (1 g on Z), a black thumbnail and the movie outside, no inside camera.
        /// </summary>
        private string WriteEvent(string name, params double[] knots)
        {
            string path = Path.Combine(folder, name);
            using (var w = new BinaryWriter(File.Create(path)))
            {
                W.Header(w, 2, 5, 2, 1);
                var gps = new BinaryWriter(new MemoryStream());
                for (int i = 0; i < knots.Length; i++)
                    W.Block(gps, W.Ascii(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "$GPRMC,08300{0}.00,A,4807.0380,N,01131.0000,E,{1:0.0},84.4,150124,,,A*6A\r\n", i, knots[i])));
                W.Block(w, ((MemoryStream)gps.BaseStream).ToArray());
                var acc = new BinaryWriter(new MemoryStream());
                for (int i = 0; i < knots.Length * 10; i++) W.Block(acc, W.Samples(1, 32, 0, 0));
                W.Block(w, ((MemoryStream)acc.BaseStream).ToArray());
                using (var thumbnail = new System.Drawing.Bitmap(64, 48))
                using (var jpeg = new MemoryStream())
                {
                    thumbnail.Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
                    W.Block(w, jpeg.ToArray());
                }
                W.Block(w, new byte[0]);
                byte[] bytes = File.ReadAllBytes(movie);
                w.Write((long)bytes.Length);
                w.Write(bytes);
                w.Write(0L);
            }
            return path;
        }

        private static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        private static void Click(object owner, string button)
        {
            Button target = Field<Button>(owner, button);
            Assert.True(target.Enabled, button + " enabled");
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>A click on a bar item where it shows on the form's bars (its first link).</summary>
        private static void Click(DevExpress.XtraBars.BarItem item)
        {
            var links = (System.Collections.Generic.List<ToolStripItem>)typeof(DevExpress.XtraBars.BarItem).GetField("Links", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
            Assert.NotEmpty(links);
            links[0].PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The second (1-based) whose first picture in the movie (ffmpeg's) is nearest to the outside
        /// camera's picture; 0 where it is like none (no picture: black).
        /// </summary>
        private int ShownSecond(quaviVia.Player.Player player)
        {
            if (secondPictures == null)
            {
                var ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg", "-v error -i \"" + movie + "\" -vf \"select=not(mod(n\\,25))\" -vsync 0 \"" + Path.Combine(folder, "second%d.png") + "\"") { UseShellExecute = false });
                ffmpeg.WaitForExit();
                secondPictures = Enumerable.Range(1, 4).Select(i => new System.Drawing.Bitmap(System.Drawing.Image.FromFile(Path.Combine(folder, "second" + i + ".png")), 64, 48)).ToArray();
            }
            System.Drawing.Image outside, inside;
            player.GetCurrentImage(out outside, out inside);
            using (var shown = new System.Drawing.Bitmap(outside, 64, 48))
            {
                double[] distance = secondPictures.Select(picture => Enumerable.Range(0, 64 * 48).Average(i =>
                {
                    System.Drawing.Color a = shown.GetPixel(i % 64, i / 64), b = picture.GetPixel(i % 64, i / 64);
                    return (Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B)) / 3.0;
                })).ToArray();
                return distance.Min() < 40 ? Array.IndexOf(distance, distance.Min()) + 1 : 0;
            }
        }

        /// <summary>FormMainPlayer started with an event as Program starts it (Launcher).</summary>
        private static FormMainPlayer Start(string argument, out PlayerControl control, out quaviVia.Player.Player player)
        {
            var form = new FormMainPlayer();
            new Launcher(form).Launch(argument);
            form.Show();
            Application.DoEvents();
            control = Field<FormPlayer>(form, "formPlayer").Player;
            player = Field<quaviVia.Player.Player>(control, "player");
            return form;
        }

        [Fact]
        public void EventFromTheArgumentOpensPlaysSeeksStepsAndMovesItsCharts()
        {
            string path = WriteEvent("AB1234_20240115083000.130", 10, 20, 30, 40);
            PlayerControl control;
            quaviVia.Player.Player player;
            FormMainPlayer form = Start(path, out control, out player);

            Assert.True(player.eventLoaded);
            Assert.Equal(4, player.totalSeconds);
            Assert.Equal(path, Field<DevExpress.XtraBars.BarEditItem>(form, "barEditItem_EventPath").EditValue);
            Assert.Contains("Max speed: 46.03 MPH", Field<Label>(control, "lblTopLeft").Text);

            // The map, made as the window loads, is sent the route of the event given at start.
            var map = Field<quaviVia.Player.Map.MapControl>(Field<PlayerMap>(form, "playerMap"), "mapControl").CurrentMap;
            Assert.True(WaitFor(() => { lock (map.ScriptLog) return map.ScriptLog.Any(call => call.StartsWith("JS_DrawRoute")); }), string.Join(" ", map.ScriptLog));
            Assert.Contains(map.ScriptLog, call => call.StartsWith("JS_AddRouteCoordinates"));

            // Speed chart: one point a second in MPH; g-force chart: X/Y/Z series.
            PlayerSpeed speed = Field<PlayerSpeed>(form, "playerSpeed");
            var speedPoints = Field<DevExpress.XtraCharts.ChartControl>(speed, "chart").Series[0].Points;
            Assert.Equal(4, speedPoints.Count);
            Assert.Equal(23.02, speedPoints[1].Values[0], 2);
            PlayerGforce gforce = Field<PlayerGforce>(form, "playerGforce");
            Assert.Equal(new[] { 40, 40, 40 }, Field<DevExpress.XtraCharts.ChartControl>(gforce, "chart").Series.Cast<DevExpress.XtraCharts.Series>().Select(s => s.Points.Count).Take(3).ToArray());
            Assert.True(WaitFor(() => ShownSecond(player) == 1), "loaded event shows second " + ShownSecond(player));

            Click(control, "btnPlay");
            Assert.True(WaitFor(() => player.isPlaying && player.currentSecond >= 2), "playing " + player.isPlaying + " at " + player.currentSecond);
            Assert.True(WaitFor(() => speed.CurrentSecond == player.currentSecond && Field<int>(gforce, "currentSecond") == player.currentSecond, 2000), "charts at " + speed.CurrentSecond + ", " + Field<int>(gforce, "currentSecond"));
            Click(control, "btnPlay");
            Assert.True(WaitFor(() => !player.isPlaying));

            Click(control, "btnSeekEnd");
            Assert.Equal(4, player.currentSecond);
            Assert.True(WaitFor(() => speed.CurrentSecond == 4));
            Assert.EndsWith("4 of 4 sec", Field<Label>(control, "lblBottomRight").Text);

            // One frame back from the start of second 2 is the end of second 1.
            Click(control, "btnSeekStart");
            Click(control, "btnNext");
            Assert.Equal(2, player.currentSecond);
            Click(control, "btnBackFrame");
            Assert.Equal(1, player.currentSecond);
            Click(control, "btnNextFrame");
            Assert.Equal(2, player.currentSecond);
            Assert.StartsWith("23.01", Field<Label>(control, "lblTopRight").Text);

            // Played to its end it stops on the last second; Play plays again from the start.
            Click(control, "btnPlay");
            Assert.True(WaitFor(() => !player.isPlaying && player.currentSecond == 4), "playing " + player.isPlaying + " at " + player.currentSecond);
            Assert.EndsWith("4 of 4 sec", Field<Label>(control, "lblBottomRight").Text);
            Assert.Equal(4, ShownSecond(player));
            Click(control, "btnPlay");
            Assert.True(WaitFor(() => player.isPlaying && player.currentSecond == 2), "playing " + player.isPlaying + " at " + player.currentSecond);
            Click(control, "btnPlay");
            Assert.InRange(ShownSecond(player), 2, 3);
            form.Close();
        }

        /// <summary>
        /// The other buttons move the second (+1 s, -1 s, last, impact, stop), the snapshot's
        /// pictures of an event without inside camera, the statistics dialog (the key toggle sets
        /// addStatistics, read at the next load), full screen and zoom (as their camera menu opens
        /// them) with their keys, the switch to the backup event.
        /// </summary>
        [Fact]
        public void ButtonsSnapshotStatisticsFullScreenAndZoom()
        {
            string path = WriteEvent("AB1234_20240115083000.130", 10, 20, 30, 40);
            PlayerControl control;
            quaviVia.Player.Player player;
            FormMainPlayer form = Start(path, out control, out player);
            Click(control, "btnNext");
            Click(control, "btnNext");
            Assert.Equal(3, player.currentSecond);
            Assert.True(WaitFor(() => ShownSecond(player) == 3), "seek before playing shows second " + ShownSecond(player));
            Click(control, "btnBack");
            Assert.Equal(2, player.currentSecond);
            Click(control, "btnSeekEnd");
            Click(control, "btnImpact");
            Assert.Equal(player.impactSecond, player.currentSecond);
            Click(control, "btnSeekEnd");
            Click(control, "btnStop");
            Assert.Equal(1, player.currentSecond);

            System.Drawing.Image outside, inside;
            player.GetCurrentImage(out outside, out inside);
            Assert.Equal(player.bitmapSize, outside.Size);
            Assert.Equal(player.bitmapSize, inside.Size);

            control.addStatistics = true;
            control.LoadEvent(path);
            Assert.True(Field<LinkLabel>(control, "linkLabelStatistics").Visible);
            string[] logs = null;
            var dialogs = new System.Windows.Forms.Timer { Interval = 200 };
            dialogs.Tick += (s, e) =>
            {
                foreach (var open in Application.OpenForms.OfType<Form>().Where(f => f.GetType().Name == "PlayerStatisticsForm").ToList())
                {
                    logs = (string[])open.GetType().GetProperty("Logs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open);
                    open.Close();
                }
            };
            dialogs.Start();
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<LinkLabel>(control, "linkLabelStatistics"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
            dialogs.Stop();
            Assert.Contains("Impact second: " + player.impactSecond, logs[0]);

            object bridge = Field<object>(player, "bridge");
            Control video = Field<Control>(bridge, "Camera1");
            Control videoParent = video.Parent;
            System.Drawing.Rectangle videoBounds = video.Bounds;
            MethodInfo openFullScreen = bridge.GetType().GetMethod("OpenFullScreen");
            openFullScreen.Invoke(bridge, new[] { 1, Enum.Parse(openFullScreen.GetParameters()[1].ParameterType, "FullScreen") });
            Form fullScreen = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FormFullScreen");
            Assert.Same(fullScreen, player.FindForm());
            MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            keyDown.Invoke(fullScreen, new object[] { new KeyEventArgs(Keys.End) });
            Assert.Equal(4, player.currentSecond);
            keyDown.Invoke(fullScreen, new object[] { new KeyEventArgs(Keys.Home) });
            Assert.Equal(1, player.currentSecond);
            keyDown.Invoke(fullScreen, new object[] { new KeyEventArgs(Keys.Escape) });
            Application.DoEvents();
            Assert.Same(Field<FormPlayer>(form, "formPlayer"), player.FindForm());
            Assert.Same(videoParent, video.Parent);
            Assert.Equal(videoBounds, video.Bounds);
            Assert.True(video.Visible);

            bridge.GetType().GetMethod("OpenZoomScreen").Invoke(bridge, new object[] { 1 });
            Form zoom = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FormZoom");
            keyDown.Invoke(zoom, new object[] { new KeyEventArgs(Keys.Add) });
            Assert.Equal(125, zoom.GetType().GetProperty("ZoomPercent").GetValue(zoom));
            keyDown.Invoke(zoom, new object[] { new KeyEventArgs(Keys.Escape) });
            Application.DoEvents();
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "FormZoom");

            // The backup event (PlayerControl's two-path load; torsaRia loads one path).
            string backup = WriteEvent("AB1234_20240115083000.131", 20, 20, 20, 20);
            control.LoadEvent(path, backup);
            Click(control, "btnSwitch");
            Assert.Equal(backup, player.eventPath);
            Click(control, "btnSwitch");
            Assert.Equal(path, player.eventPath);
            form.Close();
        }

        [Fact]
        public void PrevNextFollowTheFolderAndStopAtItsEnds()
        {
            string first = WriteEvent("AB1234_20240115083000.130", 10, 10, 10, 10);
            string middle = WriteEvent("AB1234_20240115083100.130", 20, 20, 20, 20);
            string last = WriteEvent("AB1234_20240115083200.130", 30, 30, 30, 30);
            File.WriteAllText(Path.Combine(folder, "AB1234_20240115083300.txt"), "not an event");
            PlayerControl control;
            quaviVia.Player.Player player;
            FormMainPlayer form = Start(middle, out control, out player);
            var prev = Field<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_PrevEvent");
            var next = Field<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_NextEvent");
            Assert.True(prev.Enabled && next.Enabled);

            Click(next);
            Assert.Equal(last, player.eventPath.Length > 0 ? Field<string>(form, "eventPath") : null);
            Assert.True(player.eventLoaded);
            Assert.False(next.Enabled);
            Assert.True(prev.Enabled);

            Click(prev);
            Click(prev);
            Assert.Equal(first, Field<string>(form, "eventPath"));
            Assert.False(prev.Enabled);
            Assert.True(next.Enabled);
            form.Close();
        }

        [Fact]
        public void GpsLogFromTheArgumentOpensTheGpsViewerWithThePlayerInBackground()
        {
            string log = Path.Combine(folder, "AB1234.gps");
            using (var w = new BinaryWriter(File.Create(log)))
                W.Record(w, "GPS," + W.Rmc1);
            PlayerControl control;
            quaviVia.Player.Player player;
            FormMainPlayer form = Start(log, out control, out player);
            WaitFor(() => false, 500);
            Assert.True(Application.OpenForms.OfType<FormMainGps>().Single().Visible);
            Assert.False(form.Visible);
            form.Close();
        }

        [Fact]
        public void FileThatIsNoEventIsNotPlayed()
        {
            string path = Path.Combine(folder, "notes.txt");
            File.WriteAllText(path, "not an event");
            PlayerControl control;
            quaviVia.Player.Player player;
            FormMainPlayer form = Start(path, out control, out player);
            Assert.False(player.eventLoaded);
            Assert.False(Field<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_Export").Enabled);
            Assert.False(Field<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_EditEvent").Enabled);
            form.Close();
        }

        /// <summary>
        /// The event list: its import dialog opens on load (cancelled here; the files go where the
        /// dialog's OK sends them), two events fill two rows, a text file and a file named as an
        /// event that isn't one are skipped; a click on a row's Play cell loads it in the player;
        /// Clear list empties the list.
        /// </summary>
        [Fact]
        public void EventListImportsPlaysAndClears()
        {
            string slow = WriteEvent("AB1234_20240115083000.130", 10, 10, 10, 10);
            string fast = WriteEvent("CD5678_20240116090000.2", 10, 30, 30, 10);
            string text = Path.Combine(folder, "notes.txt");
            File.WriteAllText(text, "not an event");
            string foreign = Path.Combine(folder, "AB1234_20240115083500.130");
            File.WriteAllText(foreign, "RIFF....WAVEfmt ");

            var form = new FormMainAllPlayer();
            var dialogs = new System.Windows.Forms.Timer { Interval = 200 };
            dialogs.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != form).ToList()) open.Close();
            };
            dialogs.Start();
            form.Show();
            dialogs.Stop();
            Application.DoEvents();

            var view = Field<object>(form, "playerView");
            bool finished = false;
            view.GetType().GetEvent("OnLoadFinished").AddEventHandler(view, (torsaRia.ViewModel.PlayerAllEvents.OnLoadFinishedHandler)(() => finished = true));
            ((torsaRia.ViewModel.PlayerAllEvents)view).Load(new[] { slow, text, foreign, fast });
            Assert.True(WaitFor(() => finished), "load finished");
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView_EventsList");
            Assert.True(WaitFor(() => grid.RowCount == 2), "rows " + grid.RowCount + " list " + ((torsaRia.ViewModel.PlayerAllEvents)view).EventsList.Count);
            var rows = Enumerable.Range(0, 2).ToDictionary(r => (string)grid.GetRowCellValue(r, "EventName"));
            Assert.Equal(new[] { "AB1234_20240115083000.130", "CD5678_20240116090000.2" }, rows.Keys.OrderBy(k => k).ToArray());
            int fastRow = rows["CD5678_20240116090000.2"];
            Assert.Equal(34.52, (double)grid.GetRowCellValue(fastRow, "MaxSpeed"), 2);
            Assert.Equal(2.3, (double)grid.GetRowCellValue(fastRow, "MaxGforce"), 2);
            Assert.Equal("Shock", grid.GetRowCellValue(fastRow, "EventType"));
            Assert.Equal(new DateTime(2024, 1, 16, 9, 0, 0, DateTimeKind.Utc), ((DateTime)grid.GetRowCellValue(fastRow, "RecordDate")).ToUniversalTime());
            Assert.Equal(11.51, (double)grid.GetRowCellValue(rows["AB1234_20240115083000.130"], "MaxSpeed"), 2);

            // A click on the fast event's Play cell.
            var control = Field<FormPlayer>(form, "formPlayer").Player;
            var player = Field<quaviVia.Player.Player>(control, "player");
            DataGridView cells = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetProperty("Grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Field<DevExpress.XtraGrid.GridControl>(form, "gridControl_EventsList"));
            int playColumn = cells.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "colPlay")).Index;
            cells.CurrentCell = cells[playColumn, fastRow];
            var cell = cells.GetCellDisplayRectangle(playColumn, fastRow, false);
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
            Assert.True(player.eventLoaded);
            Assert.Equal(fast, player.eventPath);

            Click(Field<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_ClearList"));
            Assert.True(WaitFor(() => grid.RowCount == 0));
            form.Close();
        }
    }
}
