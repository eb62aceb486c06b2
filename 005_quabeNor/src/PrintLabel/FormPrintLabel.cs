using System;
using System.Windows.Forms;

namespace quabeNor.PrintLabel
{
    /// <summary>
    /// Shows one row of LabelsPerLine labels for a device (serial with its barcode, MAC, the custom
    /// texts and images) laid out by the PrintLabelConfig stored for that count, and prints it. With
    /// ShowSettings the layout editor (UCPrintLabelConfig: preview, save, reset) sits beside the
    /// preview and each of its previews redraws it.
    /// </summary>
    internal class FormPrintLabel : FormPrintLabelBase
    {
        public string SerialNumber { get; set; } = string.Empty;
        public string DeviceMac { get; set; } = string.Empty;

        internal UCPrintLabelConfig ucConfig;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ShowSettings)
            {
                ucConfig = new UCPrintLabelConfig { Dock = DockStyle.Left, Width = 420 };
                ucConfig.LabelsPerLine = LabelsPerLine;
                ucConfig.SerialNumber = SerialNumber;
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
                var config = new PrintLabelConfig { SerialNumber = SerialNumber, CustomText1 = CustomText1, CustomText2 = CustomText2, CustomImage1 = CustomImage1, CustomImage2 = CustomImage2 };
                config.LabelsPerLine = LabelsPerLine;
                ShowLabel(config);
            }
        }

        /// <summary>Builds the label from the layout (sizes in millimetres, items in tenths) and draws its preview.</summary>
        private void ShowLabel(PrintLabelConfig c)
        {
            var band = NewLabel(c.ReportWidth, c.ReportHeight, c.MarginLeft, c.MarginRight, c.MarginTop, c.MarginBottom);
            PrintLabelItems previous = null;
            for (int i = 0; i < Math.Max(1, LabelsPerLine); i++)
            {
                var items = PrintLabelItems.Create(band);
                items.SerialNumber = c.SerialNumber;
                items.DeviceMac = DeviceMac;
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
