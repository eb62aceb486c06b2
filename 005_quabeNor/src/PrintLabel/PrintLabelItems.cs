/*
 * Builds the DevExpress report controls for one printed label (serial text, a Code 128 barcode,
 * MAC text, two optional text lines and two optional pictures), adds them to a report band and
 * positions them. Create adds all seven controls to the band and returns a wrapper that keeps
 * references to them, so the property setters change what the band prints. The first label is
 * placed from a PrintLabelConfig with Arrange(config). Each later label copies sizes and fonts
 * from the label before it and is shifted right with Arrange(prevItem, spaceX), so labels are
 * arranged in sequence.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
namespace quabeNor.PrintLabel {
    class PrintLabelItems {
        /// <summary>
        /// Starting widths in the controls' 254-dpi units (tenths of a millimetre). Arrange(config)
        /// replaces them with the configured widths.
        /// </summary>
        const int C_WIDTH_SERIAL = 190;
        const int C_WIDTH_MAC = 200;
        const int C_WIDTH_CUSTOM = 200;

        XRLabel xrSerial;
        XRBarCode xrBarCode;
        XRLabel xrMac;
        XRLabel xrCustom1;
        XRLabel xrCustom2;
        XRPictureBox xrPicture1;
        XRPictureBox xrPicture2;

        /// <summary>
        /// The same string goes to the printed label and to the barcode, so the bars encode exactly
        /// the visible serial. The label's "S/N: " starting text is replaced, not prefixed.
        /// </summary>
        public string SerialNumber { set { xrSerial.Text = value; xrBarCode.Text = value; } }
        /// <summary>
        /// Calling ToUpper means a null value throws here instead of clearing the label.
        /// </summary>
        public string DeviceMac { set { xrMac.Text = value.ToUpper(); } }
        public string CustomText1 { set { xrCustom1.Text = value; } }
        public string CustomText2 { set { xrCustom2.Text = value; } }
        /// <summary>
        /// Any value other than the empty string, null included, makes the picture visible. That
        /// visibility decides whether MaxPositionX and MinPositionX count this picture.
        /// </summary>
        public string CustomImage1 {
            set {
                xrPicture1.ImageUrl = value;

                if (value != string.Empty) xrPicture1.Visible = true;
                else xrPicture1.Visible = false;
            }
        }
        public string CustomImage2 {
            set {
                xrPicture2.ImageUrl = value;

                if (value != string.Empty) xrPicture2.Visible = true;
                else xrPicture2.Visible = false;
            }
        }

        /// <summary>
        /// Right edge of the label's occupied area, as the largest X plus width. Serial, barcode
        /// and MAC always count; custom labels count only with non-empty text, pictures only while
        /// visible. Example: serial at 10 with width 190 gives 200, barcode at 10 with width 245
        /// gives 255, MAC at 10 with width 200 gives 210, so the result is 255.
        /// </summary>
        float MaxPositionX {
            get {
                float xSerial = (xrSerial.LocationF.X + xrSerial.WidthF);
                float xBarCode = (xrBarCode.LocationF.X + xrBarCode.WidthF);
                float xMac = (xrMac.LocationF.X + xrMac.WidthF);
                float maxX = Math.Max(Math.Max(xSerial, xBarCode), xMac);

                if (xrCustom1.Text != string.Empty) {
                    float xCustom1 = (xrCustom1.LocationF.X + xrCustom1.WidthF);
                    maxX = Math.Max(maxX, xCustom1);
                }
                if (xrCustom2.Text != string.Empty) {
                    float xCustom2 = (xrCustom2.LocationF.X + xrCustom2.WidthF);
                    maxX = Math.Max(maxX, xCustom2);
                }
                if (xrPicture1.Visible) {
                    float xImage1 = (xrPicture1.LocationF.X + xrPicture1.WidthF);
                    maxX = Math.Max(maxX, xImage1);
                }
                if (xrPicture2.Visible) {
                    float xImage2 = (xrPicture2.LocationF.X + xrPicture2.WidthF);
                    maxX = Math.Max(maxX, xImage2);
                }
                return maxX;
            }
        }

        /// <summary>
        /// Left edge counterpart of MaxPositionX. It takes the smallest X over the same controls,
        /// using the same empty-text and visibility rules.
        /// </summary>
        float MinPositionX {
            get {
                float xSerial = xrSerial.LocationF.X;
                float xBarCode = xrBarCode.LocationF.X;
                float xMac = xrMac.LocationF.X;
                float minX = Math.Min(Math.Min(xSerial, xBarCode), xMac);

                if (xrCustom1.Text != string.Empty) {
                    float xCustom1 = xrCustom1.LocationF.X;
                    minX = Math.Min(minX, xCustom1);
                }
                if (xrCustom2.Text != string.Empty) {
                    float xCustom2 = xrCustom2.LocationF.X;
                    minX = Math.Min(minX, xCustom2);
                }
                if (xrPicture1.Visible) {
                    float xImage1 = xrPicture1.LocationF.X;
                    minX = Math.Min(minX, xImage1);
                }
                if (xrPicture2.Visible) {
                    float xImage2 = xrPicture2.LocationF.X;
                    minX = Math.Min(minX, xImage2);
                }
                return minX;
            }
        }

        /// <summary>
        /// Private, so instances come only from Create, which has already added the controls to a
        /// band.
        /// </summary>
        PrintLabelItems(XRLabel xrSerial, XRBarCode xrBarCode, XRLabel xrMac, XRLabel xrCustom1, XRLabel xrCustom2, XRPictureBox xrPicture1, XRPictureBox xrPicture2) {
            this.xrSerial = xrSerial;
            this.xrBarCode = xrBarCode;
            this.xrMac = xrMac;
            this.xrCustom1 = xrCustom1;
            this.xrCustom2 = xrCustom2;
            this.xrPicture1 = xrPicture1;
            this.xrPicture2 = xrPicture2;
        }

        /// <summary>
        /// Each call makes a fresh set of seven controls and adds them to the given band. Calling
        /// it once per label puts several labels side by side in the same band.
        /// </summary>
        public static PrintLabelItems Create(Band ReportBand) {
            XRLabel xrSerial = CreateSerial();
            XRBarCode xrBarCode = CreateBarCode();
            XRLabel xrMac = CreateMac();
            XRLabel xrCustom1 = CreateCustomLabel();
            XRLabel xrCustom2 = CreateCustomLabel();
            XRPictureBox xrPicture1 = CreateCustomPicture();
            XRPictureBox xrPicture2 = CreateCustomPicture();

            ReportBand.Controls.AddRange(new XRControl[] { xrBarCode, xrMac, xrSerial, xrCustom1, xrCustom2, xrPicture1, xrPicture2 });
            return new PrintLabelItems(xrSerial, xrBarCode, xrMac, xrCustom1, xrCustom2, xrPicture1, xrPicture2);
        }

        /// <summary>
        /// Every X is X_Serial plus a DX offset, so horizontal offsets never accumulate. Barcode,
        /// MAC and Custom2 chain vertically: each Y adds its DY to the row above. Example: Y_Serial
        /// 10, DY_BarCode 25 and DY_Mac 35 put the barcode at 35 and the MAC at 70.
        /// </summary>
        public void Arrange(PrintLabelConfig config) {
            int x = config.X_Serial;
            int y = config.Y_Serial;

            xrSerial.LocationF = new PointF(x, y);
            xrSerial.WidthF = config.Width_Serial;
            // Only the font family is kept from the existing font; the size comes from the config.
            xrSerial.Font = new Font(xrSerial.Font.FontFamily, config.FontSize_Serial);

            x = config.X_Serial + config.DX_BarCode;
            y += config.DY_BarCode;
            xrBarCode.LocationF = new PointF(x, y);
            xrBarCode.WidthF = config.Width_BarCode;
            xrBarCode.HeightF = config.Height_BarCode;

            x = config.X_Serial + config.DX_Mac;
            y += config.DY_Mac;
            xrMac.LocationF = new PointF(x, y);
            xrMac.WidthF = config.Width_Mac;
            xrMac.Font = new Font(xrMac.Font.FontFamily, config.FontSize_Mac);

            x = config.X_Serial + config.DX_Custom2;
            y += config.DY_Custom2;
            xrCustom2.LocationF = new PointF(x, y);
            xrCustom2.WidthF = config.Width_Custom2;
            xrCustom2.Font = new Font(xrCustom2.Font.FontFamily, config.FontSize_Custom2);

            // Custom1 and Image1 measure Y from Y_Serial directly, not from the chained rows, so
            // they can sit beside or above the serial.
            x = config.X_Serial + config.DX_Custom1;
            y = config.Y_Serial + config.DY_Custom1;
            xrCustom1.LocationF = new PointF(x, y);
            xrCustom1.WidthF = config.Width_Custom1;
            xrCustom1.Font = new Font(xrCustom1.Font.FontFamily, config.FontSize_Custom1);

            x = config.X_Serial + config.DX_Image1;
            y = config.Y_Serial + config.DY_Image1;
            xrPicture1.LocationF = new PointF(x, y);
            xrPicture1.WidthF = config.Width_Image1;
            xrPicture1.HeightF = config.Height_Image1;

            x = config.X_Serial + config.DX_Image2;
            // Image2 is placed relative to the MAC row and skips DY_Custom2, so moving Custom2
            // does not move it.
            y = config.Y_Serial + config.DY_BarCode + config.DY_Mac + config.DY_Image2;
            xrPicture2.LocationF = new PointF(x, y);
            xrPicture2.WidthF = config.Width_Image2;
            xrPicture2.HeightF = config.Height_Image2;
        }

        /// <summary>
        /// Moves every control by one shared distance: the previous label's occupied width plus
        /// spaceX. Example: previous extent 10 to 255 with spaceX 20 gives 265, so a serial at 10
        /// lands at 275, 20 units past the previous right edge. The extent reflects the previous
        /// label's current texts and picture visibility at the time of this call.
        /// </summary>
        public void Arrange(PrintLabelItems prevItem, int spaceX) {
            float preMaxPosX = prevItem.MaxPositionX;
            float preMinPosX = prevItem.MinPositionX;
            float preMaxDX = preMaxPosX - preMinPosX + spaceX;

            float x = preMaxDX + prevItem.xrSerial.LocationF.X;
            float y = prevItem.xrSerial.LocationF.Y;
            this.xrSerial.LocationF = new PointF(x, y);
            this.xrSerial.WidthF = prevItem.xrSerial.WidthF;
            // Sizes and fonts are taken from the previous label, not from the config, so all
            // labels match the first one arranged from config.
            this.xrSerial.Font = prevItem.xrSerial.Font;

            x = preMaxDX + prevItem.xrBarCode.LocationF.X;
            y = prevItem.xrBarCode.LocationF.Y;
            this.xrBarCode.LocationF = new PointF(x, y);
            this.xrBarCode.WidthF = prevItem.xrBarCode.WidthF;
            this.xrBarCode.HeightF = prevItem.xrBarCode.HeightF;

            x = preMaxDX + prevItem.xrMac.LocationF.X;
            y = prevItem.xrMac.LocationF.Y;
            xrMac.LocationF = new PointF(x, y);
            this.xrMac.WidthF = prevItem.xrMac.WidthF;
            this.xrMac.Font = prevItem.xrMac.Font;

            // Custom labels and pictures are positioned even when empty or hidden. Filling them
            // later keeps the same layout as the previous label.
            x = preMaxDX + prevItem.xrCustom1.LocationF.X;
            y = prevItem.xrCustom1.LocationF.Y;
            this.xrCustom1.LocationF = new PointF(x, y);
            this.xrCustom1.WidthF = prevItem.xrCustom1.WidthF;
            this.xrCustom1.Font = prevItem.xrCustom1.Font;

            x = preMaxDX + prevItem.xrCustom2.LocationF.X;
            y = prevItem.xrCustom2.LocationF.Y;
            this.xrCustom2.LocationF = new PointF(x, y);
            this.xrCustom2.WidthF = prevItem.xrCustom2.WidthF;
            this.xrCustom2.Font = prevItem.xrCustom2.Font;

            x = preMaxDX + prevItem.xrPicture1.LocationF.X;
            y = prevItem.xrPicture1.LocationF.Y;
            this.xrPicture1.LocationF = new PointF(x, y);
            this.xrPicture1.WidthF = prevItem.xrPicture1.WidthF;
            this.xrPicture1.HeightF = prevItem.xrPicture1.HeightF;

            x = preMaxDX + prevItem.xrPicture2.LocationF.X;
            y = prevItem.xrPicture2.LocationF.Y;
            this.xrPicture2.LocationF = new PointF(x, y);
            this.xrPicture2.WidthF = prevItem.xrPicture2.WidthF;
            this.xrPicture2.HeightF = prevItem.xrPicture2.HeightF;

        }

        /// <summary>
        /// Default serial label; Arrange(config) later overrides its position, width and font size.
        /// </summary>
        static XRLabel CreateSerial() {
            XRLabel xrSerialNumber = new XRLabel();
            xrSerialNumber.Dpi = 254F;
            xrSerialNumber.Font = new Font("Verdana", 6.25F);
            xrSerialNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSerialNumber.SizeF = new SizeF(C_WIDTH_SERIAL, 25F);
            // Turning off style priority makes the control's own font and padding win over any
            // report style.
            xrSerialNumber.StylePriority.UseFont = false;
            xrSerialNumber.StylePriority.UsePadding = false;
            xrSerialNumber.Text = "S/N: ";
            return xrSerialNumber;
        }

        /// <summary>
        /// ShowText is off because the separate serial label prints the human-readable text.
        /// AutoModule lets the bar width adapt to the control width, and the automatic Code 128
        /// character set picks the subset for the data.
        /// </summary>
        static XRBarCode CreateBarCode() {
            XRBarCode xrBarCode1 = new XRBarCode();
            xrBarCode1.AutoModule = true;
            xrBarCode1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrBarCode1.Dpi = 254F;
            xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrBarCode1.ShowText = false;
            xrBarCode1.SizeF = new SizeF(245F, 30F);
            xrBarCode1.StylePriority.UseBorders = false;
            xrBarCode1.StylePriority.UseFont = false;
            xrBarCode1.StylePriority.UsePadding = false;
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            code128Generator.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
            xrBarCode1.Symbology = code128Generator;
            // Placeholder data, replaced when SerialNumber is set.
            xrBarCode1.Text = "111122223333";
            return xrBarCode1;
        }

        static XRLabel CreateMac() {
            XRLabel xrMac = new XRLabel();
            xrMac.Dpi = 254F;
            xrMac.Font = new Font("Verdana", 5.25F);
            xrMac.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrMac.SizeF = new SizeF(C_WIDTH_MAC, 25F);
            xrMac.StylePriority.UseFont = false;
            xrMac.StylePriority.UsePadding = false;
            // Placeholder text, replaced by the DeviceMac setter with an upper-cased value.
            xrMac.Text = "00:00:00:00:00:00";
            return xrMac;
        }

        /// <summary>
        /// Used for both custom lines. Its empty text keeps the label out of the extent
        /// calculations until CustomText1 or CustomText2 sets a non-empty value.
        /// </summary>
        static XRLabel CreateCustomLabel() {
            XRLabel xrCustomLabel = new XRLabel();
            xrCustomLabel.Dpi = 254F;
            xrCustomLabel.Font = new Font("Verdana", 5.25F);
            xrCustomLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCustomLabel.SizeF = new SizeF(C_WIDTH_CUSTOM, 25F);
            xrCustomLabel.StylePriority.UseFont = false;
            xrCustomLabel.StylePriority.UsePadding = false;
            xrCustomLabel.Text = "";
            return xrCustomLabel;
        }

        /// <summary>
        /// Hidden until a CustomImage setter gets a non-empty path. ZoomImage scales the image to
        /// fit the box.
        /// </summary>
        static XRPictureBox CreateCustomPicture() {
            XRPictureBox xrPictureBox = new XRPictureBox();
            xrPictureBox.Dpi = 254F;
            xrPictureBox.SizeF = new SizeF(80, 60);
            xrPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            xrPictureBox.Visible = false;
            return xrPictureBox;
        }
    }
}
