/*
 * Builds one label's group of DevExpress report controls, adds them to a report band and positions
 * them. The group holds serial text with a matching Code128 barcode, IMEI, SIM and MAC labels, two
 * free-text labels and two optional pictures. Create must come first, followed by one Arrange
 * call: Arrange(config) places the first group at absolute offsets from the serial label's origin,
 * and Arrange(prevItem, spaceX) places a later group to the right of an already arranged one by
 * copying its layout shifted sideways. The public setters only write text or image sources, but
 * custom text and picture visibility decide which controls count toward a group's horizontal
 * extent.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace quabeNor.PrintLabelX3
{
    internal class PrintLabelItems
    {
        /// <summary>
        /// Starting widths in report units. The controls use Dpi 254, so one unit is a tenth of a
        /// millimetre and 250 is 25 mm. Arrange(config) overwrites these widths with configured
        /// ones.
        /// </summary>
        const int C_WIDTH_SERIAL = 250;
        const int C_WIDTH_IMEI = 250;
        const int C_WIDTH_IMSI = 250;
        const int C_WIDTH_MAC = 255;
        const int C_WIDTH_CUSTOM = 200;

        /// <summary>
        /// References to controls that Create has already added to a band. The instance never
        /// replaces them, so every setter and Arrange call changes what that band renders.
        /// </summary>
        private XRLabel xrSerial;
        private XRBarCode xrBarCode;
        private XRLabel xrImei;
        private XRLabel xrImsi;
        private XRLabel xrMac;
        private XRLabel xrCustom1;
        private XRLabel xrCustom2;
        private XRPictureBox xrPicture1;
        private XRPictureBox xrPicture2;

        /// <summary>
        /// The label shows the value behind a prefix, while the barcode encodes the raw value with
        /// no prefix, since the barcode hides its own text.
        /// </summary>
        public string SerialNumber
        {
            set
            {
                xrSerial.Text = "S/N: " + value;
                xrBarCode.Text = value;
            }
        }

        /// <summary>
        /// Upper-cases the value before prefixing. A null value throws from ToUpper, so callers
        /// must pass a string.
        /// </summary>
        public string Imei
        {
            set
            {
                xrImei.Text = "IMEI: " + value.ToUpper();
            }
        }

        public string Sim
        {
            set
            {
                xrImsi.Text = "SIM: " + value.ToUpper();
            }
        }

        public string DeviceMac
        {
            set
            {
                xrMac.Text = "MAC: " + value.ToUpper();
            }
        }

        /// <summary>
        /// No prefix is added. Leaving the text empty keeps this label out of MaxPositionX and
        /// MinPositionX, so an unused label does not widen the group.
        /// </summary>
        public string CustomText1
        {
            set
            {
                xrCustom1.Text = value;
            }
        }

        public string CustomText2
        {
            set
            {
                xrCustom2.Text = value;
            }
        }

        /// <summary>
        /// Visibility follows the value: an empty string hides the picture, and any other string
        /// shows it. MaxPositionX and MinPositionX count the picture only while it is visible.
        /// </summary>
        public string CustomImage1
        {
            set
            {
                xrPicture1.ImageUrl = value;
                if (value != string.Empty)
                {
                    xrPicture1.Visible = true;
                }
                else
                {
                    xrPicture1.Visible = false;
                }
            }
        }

        public string CustomImage2
        {
            set
            {
                xrPicture2.ImageUrl = value;
                if (value != string.Empty)
                {
                    xrPicture2.Visible = true;
                }
                else
                {
                    xrPicture2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Right edge of the rightmost control, found as X plus width for each control. The five
        /// fixed controls always count; custom labels count only with non-empty text and pictures
        /// only while visible. Example: serial at 10 with width 250 ends at 260, and a visible
        /// picture at 270 with width 80 ends at 350, giving 350.
        /// </summary>
        private float MaxPositionX
        {
            get
            {
                float x1 = xrSerial.LocationF.X + xrSerial.WidthF;
                float x2 = xrBarCode.LocationF.X + xrBarCode.WidthF;
                float x3 = xrImei.LocationF.X + xrImei.WidthF;
                float x4 = xrImsi.LocationF.X + xrImsi.WidthF;
                float x5 = xrMac.LocationF.X + xrMac.WidthF;
                float max = Math.Max(Math.Max(Math.Max(Math.Max(x1, x2), x3), x4), x5);

                if (xrCustom1.Text != string.Empty)
                {
                    float x6 = xrCustom1.LocationF.X + xrCustom1.WidthF;
                    max = Math.Max(max, x6);
                }

                if (xrCustom2.Text != string.Empty)
                {
                    float x7 = xrCustom2.LocationF.X + xrCustom2.WidthF;
                    max = Math.Max(max, x7);
                }

                if (xrPicture1.Visible)
                {
                    float x8 = xrPicture1.LocationF.X + xrPicture1.WidthF;
                    max = Math.Max(max, x8);
                }

                if (xrPicture2.Visible)
                {
                    float x9 = xrPicture2.LocationF.X + xrPicture2.WidthF;
                    max = Math.Max(max, x9);
                }
                return max;
            }
        }

        /// <summary>
        /// Left edge of the leftmost control, using the same inclusion rules as MaxPositionX. The
        /// two values together give the group's span, which Arrange(prevItem, spaceX) uses to place
        /// the next group.
        /// </summary>
        private float MinPositionX
        {
            get
            {
                float x1 = xrSerial.LocationF.X;
                float x2 = xrBarCode.LocationF.X;                
                float x3 = xrImei.LocationF.X;
                float x4 = xrImsi.LocationF.X;
                float x5 = xrMac.LocationF.X;
                float min = Math.Min(Math.Min(Math.Min(Math.Min(x1, x2), x3), x4), x5);

                if (xrCustom1.Text != string.Empty)
                {
                    float x6 = xrCustom1.LocationF.X;
                    min = Math.Min(min, x6);
                }

                if (xrCustom2.Text != string.Empty)
                {
                    float x7 = xrCustom2.LocationF.X;
                    min = Math.Min(min, x7);
                }

                if (xrPicture1.Visible)
                {
                    float x8 = xrPicture1.LocationF.X;
                    min = Math.Min(min, x8);
                }

                if (xrPicture2.Visible)
                {
                    float x9 = xrPicture2.LocationF.X;
                    min = Math.Min(min, x9);
                }
                return min;
            }
        }

        /// <summary>
        /// Private so that Create is the only way to get an instance, which guarantees each wrapped
        /// control already belongs to a band.
        /// </summary>
        private PrintLabelItems(XRLabel xrSerial, XRBarCode xrBarCode,
            XRLabel xrImei, XRLabel xrImsi, XRLabel xrMac, XRLabel xrCustom1, XRLabel xrCustom2, 
            XRPictureBox xrPicture1, XRPictureBox xrPicture2) 
        {
            this.xrSerial = xrSerial;
            this.xrBarCode = xrBarCode;
            this.xrImei = xrImei;
            this.xrImsi = xrImsi;
            this.xrMac = xrMac;
            this.xrCustom1 = xrCustom1;
            this.xrCustom2 = xrCustom2;
            this.xrPicture1 = xrPicture1;
            this.xrPicture2 = xrPicture2;
        }

        /// <summary>
        /// Builds all nine controls with default sizes and placeholder text, adds them to the given
        /// band and wraps them. Each control starts at its default location until one of the
        /// Arrange overloads is called.
        /// </summary>
        public static PrintLabelItems Create(Band ReportBand) 
        {
            XRLabel xrSerial = CreateSerial();
            XRBarCode xrBarCode = CreateBarCode();
            XRLabel xrImei = CreateImei();
            XRLabel xrImsi = CreateImsi();
            XRLabel xrMac = CreateMac();
            XRLabel xrCustom1 = CreateCustomLabel();
            XRLabel xrCustom2 = CreateCustomLabel();
            XRPictureBox xrPicture1 = CreateCustomPicture();
            XRPictureBox xrPicture2 = CreateCustomPicture();

            // Both hidden pictures are added too, so setting a non-empty image later makes them
            // appear without touching the band again.
            ReportBand.Controls.AddRange(new XRControl[] {
                xrSerial, xrBarCode, xrImei, xrImsi, xrMac, xrCustom1, xrCustom2, xrPicture1, xrPicture2
            });
            return new PrintLabelItems(xrSerial, xrBarCode, xrImei, xrImsi, xrMac, xrCustom1, xrCustom2, xrPicture1, xrPicture2);
        }

        /// <summary>
        /// Positions every control from the config. X is always X_Serial plus the control's own DX,
        /// never cumulative. Y is cumulative down the chain serial, barcode, IMEI, SIM, MAC,
        /// Custom2. Example: Y_Serial 10, DY_BarCode 25 and DY_Imei 30 put the barcode at 35 and
        /// IMEI at 65.
        /// </summary>
        public void Arrange(PrintLabelConfig config)
        {   
            // the first label in left-edge
            int x = config.X_Serial;
            int y = config.Y_Serial;
            xrSerial.LocationF = new PointF(x, y);
            xrSerial.WidthF = config.Width_Serial;
            // Keeps the existing font family and takes only the size from the config. This
            // constructor gives a regular style, so style is not carried over.
            xrSerial.Font = new System.Drawing.Font(xrSerial.Font.FontFamily, config.FontSize_Serial);

            x = config.X_Serial + config.DX_BarCode;
            y += config.DY_BarCode;
            xrBarCode.LocationF = new PointF(x, y);
            xrBarCode.WidthF = config.Width_BarCode;
            xrBarCode.HeightF = config.Height_BarCode;

            x = config.X_Serial + config.DX_Imei;
            y += config.DY_Imei;
            xrImei.LocationF = new PointF(x, y);
            xrImei.WidthF = config.Width_Imei;
            xrImei.Font = new System.Drawing.Font(xrImei.Font.FontFamily, config.FontSize_Imei);

            x = config.X_Serial + config.DX_Imsi;
            y += config.DY_Imsi;
            xrImsi.LocationF = new PointF(x, y);
            xrImsi.WidthF = config.Width_Imsi;
            xrImsi.Font = new System.Drawing.Font(xrImsi.Font.FontFamily, config.FontSize_Imsi);

            x = config.X_Serial + config.DX_Mac;
            y += config.DY_Mac;
            xrMac.LocationF = new PointF(x, y);
            xrMac.WidthF = config.Width_Mac;
            xrMac.Font = new System.Drawing.Font(xrMac.Font.FontFamily, config.FontSize_Mac);

            // Custom2 continues the cumulative chain, so its DY_Custom2 is measured from the MAC
            // label.
            x = config.X_Serial + config.DX_Custom2;
            y += config.DY_Custom2;
            xrCustom2.LocationF = new PointF(x, y);
            xrCustom2.WidthF = config.Width_Custom2;
            xrCustom2.Font = new System.Drawing.Font(xrCustom2.Font.FontFamily, config.FontSize_Custom2);

            x = config.X_Serial + config.DX_Custom1;
            // Y restarts from Y_Serial here, so Custom1's position does not depend on the chained
            // offsets above.
            y = config.Y_Serial + config.DY_Custom1;
            xrCustom1.LocationF = new PointF(x, y);
            xrCustom1.WidthF = config.Width_Custom1;
            xrCustom1.Font = new System.Drawing.Font(xrCustom1.Font.FontFamily, config.FontSize_Custom1);

            x = config.X_Serial + config.DX_Image1;
            // Image1 is also measured from the serial origin rather than from the chain.
            y = config.Y_Serial + config.DY_Image1;
            xrPicture1.LocationF = new PointF(x, y);
            xrPicture1.WidthF = config.Width_Image1;
            xrPicture1.HeightF = config.Height_Image1;

            x = config.X_Serial + config.DX_Image2;
            // Image2's height adds only DY_BarCode and DY_Mac before its own offset, leaving out
            // DY_Imei, DY_Imsi and DY_Custom2, so changing those moves the MAC label but not this
            // picture.
            y = config.Y_Serial + config.DY_BarCode + config.DY_Mac + config.DY_Image2;
            xrPicture2.LocationF = new PointF(x, y);
            xrPicture2.WidthF = config.Width_Image2;
            xrPicture2.HeightF = config.Height_Image2;
        }

        /// <summary>
        /// Every control gets the previous group's control position shifted right by prevMax +
        /// spaceX - prevMin, while Y stays the same. The new group therefore begins spaceX units
        /// past the previous group's right edge. prevItem should already be arranged and have its
        /// custom text and images set, because those settings change its extent.
        /// </summary>
        public void Arrange(PrintLabelItems prevItem, int spaceX)
        {
            // the next labels to be located after prev item
            float prevMaxPositionX = prevItem.MaxPositionX;
            // Both extents are read once up front, so every control in this group uses the same
            // shift.
            float prevMinPositionX = prevItem.MinPositionX;            

            // Example: with a previous extent from 10 to 350 and spaceX 20, the shift is 360, so a
            // serial label at 10 moves to 370.
            float x = prevMaxPositionX + spaceX + prevItem.xrSerial.LocationF.X - prevMinPositionX;
            float y = prevItem.xrSerial.LocationF.Y;
            xrSerial.LocationF = new PointF(x, y);
            xrSerial.WidthF = prevItem.xrSerial.WidthF;
            // Assigns the previous label's Font object itself, so both groups refer to the same
            // instance.
            xrSerial.Font = prevItem.xrSerial.Font;

            x = prevMaxPositionX + spaceX + prevItem.xrBarCode.LocationF.X - prevMinPositionX;
            y = prevItem.xrBarCode.LocationF.Y;            
            xrBarCode.LocationF = new PointF(x, y);
            xrBarCode.WidthF = prevItem.xrBarCode.WidthF;
            xrBarCode.HeightF = prevItem.xrBarCode.HeightF;

            x = prevMaxPositionX + spaceX + prevItem.xrImei.LocationF.X - prevMinPositionX;
            y = prevItem.xrImei.LocationF.Y;            
            xrImei.LocationF = new PointF(x, y);
            xrImei.WidthF = prevItem.xrImei.WidthF;
            // IMEI and SIM copy both height and font. The barcode and the pictures copy height;
            // the serial, MAC and custom labels copy font and keep their default height.
            xrImei.HeightF = prevItem.xrImei.HeightF;
            xrImei.Font = prevItem.xrImei.Font;

            x = prevMaxPositionX + spaceX + prevItem.xrImsi.LocationF.X - prevMinPositionX;
            y = prevItem.xrImsi.LocationF.Y;            
            xrImsi.LocationF = new PointF(x, y);
            xrImsi.WidthF = prevItem.xrImsi.WidthF;
            xrImsi.HeightF = prevItem.xrImsi.HeightF;
            xrImsi.Font = prevItem.xrImsi.Font;

            x = prevMaxPositionX + spaceX + prevItem.xrMac.LocationF.X- prevMinPositionX;
            y = prevItem.xrMac.LocationF.Y;            
            xrMac.LocationF = new PointF(x, y);
            xrMac.WidthF = prevItem.xrMac.WidthF;
            xrMac.Font = prevItem.xrMac.Font;

            x = prevMaxPositionX + spaceX + prevItem.xrCustom1.LocationF.X - prevMinPositionX;
            y = prevItem.xrCustom1.LocationF.Y;            
            xrCustom1.LocationF = new PointF(x, y);
            xrCustom1.WidthF = prevItem.xrCustom1.WidthF;
            xrCustom1.Font = prevItem.xrCustom1.Font;

            x = prevMaxPositionX + spaceX + prevItem.xrCustom2.LocationF.X - prevMinPositionX;
            y = prevItem.xrCustom2.LocationF.Y;            
            xrCustom2.LocationF = new PointF(x, y);
            xrCustom2.WidthF = prevItem.xrCustom2.WidthF;
            xrCustom2.Font = prevItem.xrCustom2.Font;

            x = prevMaxPositionX + spaceX + prevItem.xrPicture1.LocationF.X - prevMinPositionX;
            y = prevItem.xrPicture1.LocationF.Y;            
            xrPicture1.LocationF = new PointF(x, y);
            xrPicture1.WidthF = prevItem.xrPicture1.WidthF;
            xrPicture1.HeightF = prevItem.xrPicture1.HeightF;

            x = prevMaxPositionX + spaceX + prevItem.xrPicture2.LocationF.X - prevMinPositionX;
            y = prevItem.xrPicture2.LocationF.Y;            
            xrPicture2.LocationF = new PointF(x, y);
            xrPicture2.WidthF = prevItem.xrPicture2.WidthF;
            xrPicture2.HeightF = prevItem.xrPicture2.HeightF;
        }

        /// <summary>
        /// At Dpi 254 the 250 by 25 size is 25 mm by 2.5 mm, and the 5-unit side padding is 0.5 mm.
        /// Turning off StylePriority makes the control use its own font and padding instead of any
        /// report style. The prefix text stays until SerialNumber is set.
        /// </summary>
        private static XRLabel CreateSerial()
        {
            var xrSerial = new XRLabel();
            xrSerial.Dpi = 254F;
            xrSerial.Font = new Font("Verdana", 6.25F);
            xrSerial.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrSerial.SizeF = new SizeF(C_WIDTH_SERIAL, 25F);
            xrSerial.StylePriority.UseFont = false;
            xrSerial.StylePriority.UsePadding = false;
            xrSerial.Text = "S/N: ";
            return xrSerial;
        }

        /// <summary>
        /// AutoModule lets the bar widths adapt to the control width. ShowText is off because the
        /// serial label already shows the value in readable form. The automatic Code128 character
        /// set lets the generator pick the encoding per value. The text is only a placeholder until
        /// SerialNumber replaces it.
        /// </summary>
        private static XRBarCode CreateBarCode()
        {
            var xrBarCode = new XRBarCode();
            xrBarCode.AutoModule = true;
            xrBarCode.Borders = BorderSide.None;
            xrBarCode.Dpi = 254F;
            xrBarCode.Padding = new PaddingInfo(0, 0, 0, 0, 254F);            
            xrBarCode.ShowText = false;
            xrBarCode.SizeF = new SizeF(245F, 30F);
            xrBarCode.StylePriority.UseBorders = false;
            xrBarCode.StylePriority.UseFont = false;
            xrBarCode.StylePriority.UsePadding = false;
            xrBarCode.Symbology = new Code128Generator() { CharacterSet = Code128Charset.CharsetAuto };
            xrBarCode.Text = "111122223333";
            return xrBarCode;
        }

        /// <summary>
        /// Uses a smaller font than the serial label. The placeholder text has no prefix; the Imei
        /// setter adds "IMEI: " when it replaces it.
        /// </summary>
        private static XRLabel CreateImei()
        {
            var xrImei = new XRLabel();
            xrImei.Dpi = 254F;
            xrImei.Font = new Font("Verdana", 5.25F);
            xrImei.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrImei.SizeF = new SizeF(C_WIDTH_IMEI, 25F);
            xrImei.StylePriority.UseFont = false;
            xrImei.StylePriority.UsePadding = false;
            xrImei.Text = "861530862471854";
            return xrImei;
        }

        /// <summary>
        /// Built the same way as the IMEI label, with its own placeholder that the Sim setter
        /// replaces and prefixes.
        /// </summary>
        private static XRLabel CreateImsi()
        {
            var xrImsi = new XRLabel();
            xrImsi.Dpi = 254F;
            xrImsi.Font = new Font("Verdana", 5.25F);
            xrImsi.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrImsi.SizeF = new SizeF(C_WIDTH_IMSI, 25F);
            xrImsi.StylePriority.UseFont = false;
            xrImsi.StylePriority.UsePadding = false;
            xrImsi.Text = "221530862471854";
            return xrImsi;
        }

        /// <summary>
        /// Its width of 255 is slightly wider than the other fixed labels. The placeholder stays
        /// until the DeviceMac setter replaces it.
        /// </summary>
        private static XRLabel CreateMac()
        {
            var xrMac = new XRLabel();
            xrMac.Dpi = 254F;
            xrMac.Font = new Font("Verdana", 5.25F);
            xrMac.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrMac.SizeF = new SizeF(C_WIDTH_MAC, 25F);
            xrMac.StylePriority.UseFont = false;
            xrMac.StylePriority.UsePadding = false;
            xrMac.Text = "00:00:00:00:00:00";
            return xrMac;
        }

        /// <summary>
        /// Shared by both custom labels. The empty starting text keeps each one out of the extent
        /// calculations until a caller assigns text.
        /// </summary>
        private static XRLabel CreateCustomLabel()
        {
            var xrLabel = new XRLabel();
            xrLabel.Dpi = 254F;
            xrLabel.Font = new Font("Verdana", 5.25F);
            xrLabel.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel.SizeF = new SizeF(C_WIDTH_CUSTOM, 25F);
            xrLabel.StylePriority.UseFont = false;
            xrLabel.StylePriority.UsePadding = false;
            xrLabel.Text = "";
            return xrLabel;
        }

        /// <summary>
        /// 80 by 60 units is 8 mm by 6 mm. ZoomImage scales the image to fit while keeping its
        /// aspect ratio. The picture starts hidden so that it neither prints nor counts toward the
        /// extent until an image is set.
        /// </summary>
        private static XRPictureBox CreateCustomPicture()
        {
            var xrPicture = new XRPictureBox();
            xrPicture.Dpi = 254F;
            xrPicture.SizeF = new SizeF(80F, 60F);
            xrPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            xrPicture.Visible = false;
            return xrPicture;
        }
    }
}
