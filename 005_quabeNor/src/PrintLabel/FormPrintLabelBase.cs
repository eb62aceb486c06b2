using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace quabeNor.PrintLabel
{
    /// <summary>
    /// What the label forms (PrintLabel.FormPrintLabel, PrintLabelX3.FormPrintLabel,
    /// PrintLabelGsm.FormPrintLabelGsm) share: the settings they are opened with, the preview of the
    /// label page their layout builds, and the Print button that prints it.
    /// </summary>
    internal class FormPrintLabelBase : XtraForm
    {
        public int LabelsPerLine { get; set; } = 3;
        public string CustomText1 { get; set; } = string.Empty;
        public string CustomText2 { get; set; } = string.Empty;
        public string CustomImage1 { get; set; } = string.Empty;
        public string CustomImage2 { get; set; } = string.Empty;
        public bool ShowSettings { get; set; }

        internal SimpleButton btnPrint;
        private PictureBox picturePreview;

        /// <summary>The label as it stands in the preview, the one Print prints.</summary>
        internal XtraReport Report { get; private set; }

        public FormPrintLabelBase()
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

        /// <summary>
        /// Starts a new label page from the layout's sizes (millimetres; the page at 254 dpi counts in
        /// tenths) and returns the band its items go in; ShowPreview draws it once they are arranged.
        /// </summary>
        protected DetailBand NewLabel(int width, int height, int marginLeft, int marginRight, int marginTop, int marginBottom)
        {
            Report = new XtraReport { Dpi = 254f, PageWidth = width * 10, PageHeight = height * 10 };
            Report.Margins = new Margins(marginLeft * 10, marginRight * 10, marginTop * 10, marginBottom * 10);
            var band = new DetailBand { Dpi = 254f, HeightF = (height - marginTop - marginBottom) * 10 };
            Report.Bands.Add(band);
            return band;
        }

        protected void ShowPreview()
        {
            const float dpi = 300f;
            var bitmap = new Bitmap(Math.Max(1, (int)(Report.PageWidth / Report.Dpi * dpi)), Math.Max(1, (int)(Report.PageHeight / Report.Dpi * dpi)));
            bitmap.SetResolution(dpi, dpi);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                Report.Draw(g);
            }
            picturePreview.Image = bitmap;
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
