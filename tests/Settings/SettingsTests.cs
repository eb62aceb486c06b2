using System;
using System.IO;
using quaviVia.Settings;
using Xunit;

namespace Tests.Settings
{
    public class SettingsTests
    {
        [Fact]
        public void ConversionFallsBackToTheCallersDefault()
        {
            Assert.Equal(7, Conversion.ToInteger("x7", 7));
            Assert.Equal(-1, Conversion.ToInteger(DBNull.Value, -1));
            Assert.Equal(12, Conversion.ToInteger(" 12 ", 0));
            Assert.True(Conversion.ToBool("1", false));
            Assert.False(Conversion.ToBool(0, true));
            Assert.True(Conversion.ToBool(null, true));
            Assert.Equal(1.5m, Conversion.ToDecimal("1.5", 0m));
            Assert.Equal(string.Empty, Conversion.ToString(DBNull.Value));
            Assert.Equal(DateTime.MinValue, Conversion.ToDateTime("not a date"));
            Assert.Equal(25, Conversion.RescaleInt(0, 100, 50, 0, 50));
        }

        [Fact]
        public void DateDiffCountsBoundariesCrossed()
        {
            var lateEvening = new DateTime(2020, 1, 31, 23, 59, 59);
            var nextMorning = new DateTime(2020, 2, 1, 0, 0, 1);
            Assert.Equal(1, UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, lateEvening, nextMorning));
            Assert.Equal(1, UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Month, lateEvening, nextMorning));
            Assert.Equal(2, UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, lateEvening, nextMorning));
            Assert.Equal(-1, UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Minute, nextMorning, lateEvening));
        }

        [Fact]
        public void PathSettingsLieInTheInstallationFolder()
        {
            string path = PathSettings.TempEventEditorFolder.GetSettings();
            Assert.StartsWith(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'), path);
            Assert.Matches(@"Temp[\\/]EventEditor[\\/]$", path);
        }
    }
}
