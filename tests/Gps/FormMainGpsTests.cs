using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Tests.Decoding;
using torsaRia.View;
using Xunit;

namespace Tests.Gps
{
    /// <summary>
    /// torsaRia's GPS viewer as the Launcher opens it for a .gps argument (new FormMainGps, Show, Launch),
    /// walked through its folder with the Prev/Next buttons.
    /// </summary>
    public class FormMainGpsTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "gpsfolder_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch { }
        }

        string WriteLog(string name)
        {
            string path = Path.Combine(folder, name);
            using (var w = new BinaryWriter(File.Create(path)))
            {
                DecodingTests.Record(w, "IGN,01152024,083000,ON");
                DecodingTests.Record(w, "GPS," + DecodingTests.Rmc1);
                DecodingTests.Record(w, "GPS," + DecodingTests.Rmc2);
                DecodingTests.Record(w, "IGN,01152024,083100,OFF");
            }
            return path;
        }

        static T Field<T>(FormMainGps form, string name)
        {
            return (T)typeof(FormMainGps).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Clicks the button as the bar shows it.</summary>
        static void Click(BarItem item)
        {
            var link = (ToolStripItem)((IList)typeof(BarItem).GetField("Links", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item))[0];
            Assert.True(link.Enabled);
            link.PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void PrevAndNextWalkTheFoldersGpsLogsAndStopAtItsEnds()
        {
            Directory.CreateDirectory(folder);
            string first = WriteLog("AB1234.gps");
            string middle = WriteLog("AB1235.GPS");
            string last = WriteLog("AB1236.gps");
            File.WriteAllText(Path.Combine(folder, "AB1235x.txt"), "not a log");
            File.WriteAllText(Path.Combine(folder, "AB1237.txt"), "not a log");

            using (var form = new FormMainGps())
            {
                form.Show();
                form.Launch(middle);
                var prev = Field<BarButtonItem>(form, "barButtonItem_PrevGps");
                var next = Field<BarButtonItem>(form, "barButtonItem_NextGps");
                var path = Field<BarEditItem>(form, "barEditItem_GpsPath");
                Assert.True(prev.Enabled);
                Assert.True(next.Enabled);

                Click(next);
                Assert.Equal(last, path.EditValue);
                Assert.False(next.Enabled);
                Assert.True(prev.Enabled);

                Click(prev);
                Assert.Equal(middle, path.EditValue);
                Click(prev);
                Assert.Equal(first, path.EditValue);
                Assert.False(prev.Enabled);
                Assert.True(next.Enabled);
                form.Close();
            }
        }
    }
}
