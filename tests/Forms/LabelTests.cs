using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Tests.Forms
{
    /// <summary>The label forms (quabeNor.PrintLabel*) as Settings' Test printer and the event test open them.</summary>
    [Collection("quabeNor settings")]
    public class LabelTests
    {
        /// <summary>Prints through the form's Print button (no printer here: a PostScript file) and returns the page's text.</summary>
        internal static string PrintedText(Form form, Control printButton)
        {
            return Run("ps2ascii", "\"" + PrintedFile(form, printButton) + "\"");
        }

        /// <summary>The printed page's text lines as ghostscript extracts them, each with its baseline (points from the top).</summary>
        static List<Tuple<string, int>> PrintedLines(Form form, Control printButton)
        {
            string xml = Run("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -dTextFormat=1 -sOutputFile=- \"" + PrintedFile(form, printButton) + "\"");
            return xml.Split(new[] { "<span bbox=\"" }, StringSplitOptions.None).Skip(1).Select(span => Tuple.Create(
                string.Concat(Regex.Matches(span, "c=\"(.*?)\"/>").Cast<Match>().Select(m => m.Groups[1].Value)), int.Parse(span.Split(' ')[1]))).ToList();
        }

        static string Run(string program, string arguments)
        {
            var p = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        static string PrintedFile(Form form, Control printButton)
        {
            string folder = Path.Combine(Path.GetTempPath(), "labels-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("PRINT_TO_FILE", folder);
            try
            {
                form.Show();
                ((IButtonControl)printButton).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                return Directory.GetFiles(folder, "*.ps").Single();
            }
            finally
            {
                form.Dispose();
                Environment.SetEnvironmentVariable("PRINT_TO_FILE", null);
            }
        }

        [Fact]
        public void LabelPrintsTheSerialAndMacOfTheDevice()
        {
            var form = new quabeNor.PrintLabel.FormPrintLabel { LabelsPerLine = 1, SerialNumber = "017040000023", DeviceMac = "00:00:00:12:34:5a", CustomText1 = "Made here" };
            string text = PrintedText(form, form.btnPrint);
            Assert.Contains("017040000023", text);
            Assert.Contains("00:00:00:12:34:5A", text);
            Assert.Contains("Made here", text);
        }

        [Fact]
        public void X3LabelPrintsTheSimNumberOfTheDevice()
        {
            // The MAC item right under the SIM item (by default they overlap, and a control overlapping a grown one stays).
            var layout = new quabeNor.PrintLabelX3.PrintLabelConfig { LabelsPerLine = 1 };
            int dy = layout.DY_Mac;
            layout.DY_Mac = 25;
            Assert.True(layout.SaveSettings());
            try
            {
                var form = new quabeNor.PrintLabelX3.FormPrintLabel { LabelsPerLine = 1, SerialNumber = "A02A11000003", DeviceImei = "861530862471854", DeviceSim = "8944501505158365323F", DeviceMac = "50:80:4a:92:61:d3" };
                var lines = PrintedLines(form, form.btnPrint);
                // The SIM number wraps: its item grows and the MAC under it moves down, a line (5.25 points) below it.
                var sim = lines.Single(l => l.Item1.Contains("8944501505158365323F"));
                var mac = lines.Single(l => l.Item1.Contains("MAC: 50:80:4A:92:61:D3"));
                Assert.True(mac.Item2 - sim.Item2 >= 5, string.Join("\n", lines));
            }
            finally
            {
                layout.DY_Mac = dy;
                layout.SaveSettings();
            }
        }

        [Fact]
        public void GsmLabelPrintsImeiAndIccidOnEachLabelOfTheLine()
        {
            var form = new quabeNor.PrintLabelGsm.FormPrintLabelGsm { LabelsPerLine = 2, Imei = "861075020842522", Iccid = "8940011410302975328F" };
            string text = PrintedText(form, form.btnPrint);
            Assert.Equal(2, text.Split(new[] { "861075020842522" }, StringSplitOptions.None).Length - 1);
            // The ICCID's last character wraps to a line of its own with this system's fonts.
            Assert.Contains("8940011410302975328", text);
        }

        [Fact]
        public void SavedLayoutReadsBackForItsLabelsPerLineOnly()
        {
            var config = new quabeNor.PrintLabelX3.PrintLabelConfig();
            config.LabelsPerLine = 2;
            int defaultX = config.X_Serial;
            config.X_Serial = defaultX + 17;
            config.FontSize_Imei = 7.75f;
            Assert.True(config.SaveSettings());

            var readBack = new quabeNor.PrintLabelX3.PrintLabelConfig();
            readBack.LabelsPerLine = 2;
            Assert.Equal(defaultX + 17, readBack.X_Serial);
            Assert.Equal(7.75f, readBack.FontSize_Imei);
            readBack.LabelsPerLine = 1;
            Assert.NotEqual(defaultX + 17, readBack.X_Serial);
        }
    }
}
