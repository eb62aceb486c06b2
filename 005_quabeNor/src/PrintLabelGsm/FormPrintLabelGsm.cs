using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace quabeNor.PrintLabelGsm
{
    /// <summary>
    /// Shows one row of LabelsPerLine labels for a GSM module (IMEI, ICCID with its barcode, the custom
    /// texts and images) laid out by the PrintLabelConfigGsm stored for that count, and prints it. With
    /// ShowSettings the layout editor (UCPrintLabelConfigGsm: preview, save, reset) sits beside the
    /// preview and each of its previews redraws it.
    /// </summary>
    internal class FormPrintLabelGsm : XtraForm
    {
        public int LabelsPerLine { get; set; } = 3;
        public string Imei { get; set; } = string.Empty;
        public string Iccid { get; set; } = string.Empty;
        public string CustomText1 { get; set; } = string.Empty;
        public string CustomText2 { get; set; } = string.Empty;
        public string CustomImage1 { get; set; } = string.Empty;
        public string CustomImage2 { get; set; } = string.Empty;
        public bool ShowSettings { get; set; }

        internal UCPrintLabelConfigGsm ucConfig;
        internal SimpleButton btnPrint;
        private PictureBox picturePreview;
        private PrintLabelConfigGsm config;

        /// <summary>The label as it stands in the preview, the one Print prints.</summary>
        internal XtraReport Report { get; private set; }

        public FormPrintLabelGsm()
        {
            Text = "Print Label";
            Size = new Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            picturePreview = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Gray };
            btnPrint = new SimpleButton { Text = "Print", Dock = DockStyle.Bottom, Height = 36 };
            btnPrint.Click += (s, e) => Print();
            Controls.Add(picturePreview);
            Controls.Add(btnPrint);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ShowSettings)
            {
                ucConfig = new UCPrintLabelConfigGsm { Dock = DockStyle.Left, Width = 420 };
                ucConfig.LabelsPerLine = LabelsPerLine;
                ucConfig.Imei = Imei;
                ucConfig.Iccid = Iccid;
                ucConfig.CustomText1 = CustomText1;
                ucConfig.CustomText2 = CustomText2;
                ucConfig.CustomImage1 = CustomImage1;
                ucConfig.CustomImage2 = CustomImage2;
                ucConfig.Preview += (s, c) => ShowLabel(c);
                Controls.Add(ucConfig);
                ucConfig.DoPreview();
            }
            else
            {
                config = new PrintLabelConfigGsm { Imei = Imei, Iccid = Iccid, CustomText1 = CustomText1, CustomText2 = CustomText2, CustomImage1 = CustomImage1, CustomImage2 = CustomImage2 };
                config.LabelsPerLine = LabelsPerLine;
                ShowLabel(config);
            }
        }

        /// <summary>Builds the label from the layout (sizes in millimetres, items in tenths) and draws its preview.</summary>
        private void ShowLabel(PrintLabelConfigGsm c)
        {
            var report = new XtraReport { Dpi = 254f, PageWidth = c.ReportWidth * 10, PageHeight = c.ReportHeight * 10 };
            report.Margins = new Margins(c.MarginLeft * 10, c.MarginRight * 10, c.MarginTop * 10, c.MarginBottom * 10);
            var band = new DetailBand { Dpi = 254f, HeightF = (c.ReportHeight - c.MarginTop - c.MarginBottom) * 10 };
            report.Bands.Add(band);
            PrintLabelItemsGsm previous = null;
            for (int i = 0; i < Math.Max(1, LabelsPerLine); i++)
            {
                var items = PrintLabelItemsGsm.Create(band);
                items.Imei = c.Imei;
                items.Iccid = c.Iccid;
                items.CustomText1 = c.CustomText1;
                items.CustomText2 = c.CustomText2;
                items.CustomImage1 = c.CustomImage1;
                items.CustomImage2 = c.CustomImage2;
                if (previous == null) items.Arrange(c);
                else items.Arrange(previous, c.WidthBetweenLabels);
                previous = items;
            }
            Report = report;
            picturePreview.Image = PrintLabel.FormPrintLabel.DrawPreview(report);
        }

        /// <summary>Prints the label shown and closes with OK; a failed print is told and the form stays.</summary>
        private void Print()
        {
            try
            {
                Report.Print();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Print failed: " + ex.Message);
            }
        }
    }
}
