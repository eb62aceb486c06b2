using System;
using System.Windows.Forms;

namespace quabeNor.PrintLabelGsm
{
    /// <summary>
    /// Shows one row of LabelsPerLine labels for a GSM module (IMEI, ICCID with its barcode, the custom
    /// texts and images) laid out by the PrintLabelConfigGsm stored for that count, and prints it. With
    /// ShowSettings the layout editor (UCPrintLabelConfigGsm: preview, save, reset) sits beside the
    /// preview and each of its previews redraws it.
    /// </summary>
    internal class FormPrintLabelGsm : PrintLabel.FormPrintLabelBase
    {
        public string Imei { get; set; } = string.Empty;
        public string Iccid { get; set; } = string.Empty;

        internal UCPrintLabelConfigGsm ucConfig;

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
                var config = new PrintLabelConfigGsm { Imei = Imei, Iccid = Iccid, CustomText1 = CustomText1, CustomText2 = CustomText2, CustomImage1 = CustomImage1, CustomImage2 = CustomImage2 };
                config.LabelsPerLine = LabelsPerLine;
                ShowLabel(config);
            }
        }

        /// <summary>Builds the label from the layout (sizes in millimetres, items in tenths) and draws its preview.</summary>
        private void ShowLabel(PrintLabelConfigGsm c)
        {
            var band = NewLabel(c.ReportWidth, c.ReportHeight, c.MarginLeft, c.MarginRight, c.MarginTop, c.MarginBottom);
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
            ShowPreview();
        }
    }
}
