/*
 * Creates, fills and places one group of report controls for a label. The group holds an IMEI
 * line, a Code128 barcode and an ICCID line that share one value, plus two optional text lines and
 * two optional pictures. Create builds the controls with defaults, adds them to a band and wraps
 * them. Arrange(config) places the first group at absolute coordinates. Arrange(prevItem, spaceX)
 * places a later group to the right of an already arranged one. That second form reads prevItem's
 * extent, which depends on which custom texts and images were already set on it, so content should
 * be assigned before the next group is arranged.
 */
namespace quabeNor.PrintLabelGsm
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Drawing;

    internal class PrintLabelItemsGsm
    {
        /// <summary>
        /// References to controls that Create has already added to the band; the setters and
        /// Arrange change those live controls.
        /// </summary>
        private XRLabel xrImei;
        private XRBarCode xrBarCode;
        private XRLabel xrIccid;
        private XRLabel xrCustom1;
        private XRLabel xrCustom2;
        private XRPictureBox xrPicture1;
        private XRPictureBox xrPicture2;

        /// <summary>
        /// The label and the barcode get the same string, so the bars and the readable text match;
        /// CreateBarCode turns off the barcode's own text.
        /// </summary>
        public string Iccid
        {
            set
            {
                xrIccid.Text = value;
                xrBarCode.Text = value;
            }
        }

        public string Imei
        {
            set
            {
                // The value is upper-cased and prefixed, so "35ab" prints as "IMEI: 35AB"; a null
                // value throws from ToUpper.
                xrImei.Text = "IMEI: " + value.ToUpper();
            }
        }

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

        public string CustomImage1
        {
            set
            {
                // Only the exact empty string hides the picture; a hidden picture is also left out
                // of MaxPositionX and MinPositionX.
                xrPicture1.ImageUrl = value;
                if (value != string.Empty)
                    xrPicture1.Visible = true;
                else
                    xrPicture1.Visible = false;
            }
        }

        public string CustomImage2
        {
            set
            {
                // Same rule as CustomImage1: any non-empty URL shows the picture and brings it
                // into the group's extent.
                xrPicture2.ImageUrl = value;
                if (value != string.Empty)
                    xrPicture2.Visible = true;
                else
                    xrPicture2.Visible = false;
            }
        }

        /// <summary>
        /// Right edge of the group: the largest X plus width over the three fixed controls, plus
        /// custom labels only when their text is non-empty and pictures only when visible. Example:
        /// IMEI 10+200=210, barcode 15+245=260, ICCID 10+200=210, nothing else set, result 260.
        /// </summary>
        private float MaxPositionX
        {
            get
            {
                float maxPos = System.Math.Max(System.Math.Max(
                    (xrImei.LocationF.X + xrImei.WidthF),
                    (xrBarCode.LocationF.X + xrBarCode.WidthF)),
                    (xrIccid.LocationF.X + xrIccid.WidthF));

                if (xrCustom1.Text != string.Empty)
                    maxPos = System.Math.Max(maxPos, (xrCustom1.LocationF.X + xrCustom1.WidthF));

                if (xrCustom2.Text != string.Empty)
                    maxPos = System.Math.Max(maxPos, (xrCustom2.LocationF.X + xrCustom2.WidthF));

                if (xrPicture1.Visible)
                    maxPos = System.Math.Max(maxPos, (xrPicture1.LocationF.X + xrPicture1.WidthF));

                if (xrPicture2.Visible)
                    maxPos = System.Math.Max(maxPos, (xrPicture2.LocationF.X + xrPicture2.WidthF));

                return maxPos;
            }
        }

        /// <summary>
        /// Left edge of the group, using the same inclusion rules as MaxPositionX, so unused custom
        /// controls do not pull the edge left.
        /// </summary>
        private float MinPositionX
        {
            get
            {
                float minPos = System.Math.Min(System.Math.Min(
                    xrImei.LocationF.X,
                    xrBarCode.LocationF.X),
                    xrIccid.LocationF.X);

                if (xrCustom1.Text != string.Empty)
                    minPos = System.Math.Min(minPos, xrCustom1.LocationF.X);

                if (xrCustom2.Text != string.Empty)
                    minPos = System.Math.Min(minPos, xrCustom2.LocationF.X);

                if (xrPicture1.Visible)
                    minPos = System.Math.Min(minPos, xrPicture1.LocationF.X);

                if (xrPicture2.Visible)
                    minPos = System.Math.Min(minPos, xrPicture2.LocationF.X);

                return minPos;
            }
        }

        /// <summary>
        /// Private, so instances come only from Create, which also puts the controls on a band.
        /// </summary>
        private PrintLabelItemsGsm(XRLabel xrImei,
            XRBarCode xrBarCode,
            XRLabel xrIccid,
            XRLabel xrCustom1,
            XRLabel xrCustom2,
            XRPictureBox xrPicture1,
            XRPictureBox xrPicture2)
        {
            this.xrImei = xrImei;
            this.xrBarCode = xrBarCode;
            this.xrIccid = xrIccid;
            this.xrCustom1 = xrCustom1;
            this.xrCustom2 = xrCustom2;
            this.xrPicture1 = xrPicture1;
            this.xrPicture2 = xrPicture2;
        }

        /// <summary>
        /// Each call adds seven new controls to ReportBand, so every label column needs its own
        /// call.
        /// </summary>
        public static PrintLabelItemsGsm Create(Band ReportBand)
        {
            XRLabel xrImei = CreateImei();
            XRBarCode xrBarCode = CreateBarCode();
            XRLabel xrIccid = CreateIccid();
            XRLabel xrCustom1 = CreateCustomLabel();
            XRLabel xrCustom2 = CreateCustomLabel();
            XRPictureBox xrPicture1 = CreateCustomPicture();
            XRPictureBox xrPicture2 = CreateCustomPicture();

            // The band takes these controls, and Arrange later moves them in place.
            ReportBand.Controls.AddRange(new XRControl[] { xrBarCode, xrIccid, xrImei, xrCustom1, xrCustom2, xrPicture1, xrPicture2 });
            return new PrintLabelItemsGsm(xrImei, xrBarCode, xrIccid, xrCustom1, xrCustom2, xrPicture1, xrPicture2);
        }

        /// <summary>
        /// Every position is relative to X_Imei and Y_Imei. Barcode, ICCID and Custom2 stack
        /// downward by adding their DY values in turn. Example: Y_Imei 10, DY_BarCode 20, DY_Iccid
        /// 25, DY_Custom2 20 gives Y values 30, 55 and 75.
        /// </summary>
        public void Arrange(PrintLabelConfigGsm config)
        {
            int x_pos = config.X_Imei;
            int y_pos = config.Y_Imei;

            this.xrImei.LocationF = new PointF(x_pos, y_pos);
            this.xrImei.WidthF = config.Width_Imei;
            // Font(FontFamily, float) keeps the family, takes the configured size and uses regular
            // style.
            this.xrImei.Font = new Font(this.xrImei.Font.FontFamily, config.FontSize_Imei);

            x_pos = config.X_Imei + config.DX_BarCode;
            y_pos += config.DY_BarCode;
            this.xrBarCode.LocationF = new PointF(x_pos, y_pos);
            this.xrBarCode.WidthF = config.Width_BarCode;
            this.xrBarCode.HeightF = config.Height_BarCode;

            x_pos = config.X_Imei + config.DX_Iccid;
            y_pos += config.DY_Iccid;
            this.xrIccid.LocationF = new PointF(x_pos, y_pos);
            this.xrIccid.WidthF = config.Width_Iccid;
            this.xrIccid.Font = new Font(this.xrIccid.Font.FontFamily, config.FontSize_Iccid);

            x_pos = config.X_Imei + config.DX_Custom2;
            y_pos += config.DY_Custom2;
            this.xrCustom2.LocationF = new PointF(x_pos, y_pos);
            this.xrCustom2.WidthF = config.Width_Custom2;
            this.xrCustom2.Font = new Font(this.xrCustom2.Font.FontFamily, config.FontSize_Custom2);

            x_pos = config.X_Imei + config.DX_Custom1;
            // Custom1 does not continue the stack; its offset is measured from the IMEI line
            // again.
            y_pos = config.Y_Imei + config.DY_Custom1;
            this.xrCustom1.LocationF = new PointF(x_pos, y_pos);
            this.xrCustom1.WidthF = config.Width_Custom1;
            this.xrCustom1.Font = new Font(this.xrCustom1.Font.FontFamily, config.FontSize_Custom1);

            x_pos = config.X_Imei + config.DX_Image1;
            // Image1 is also offset straight from the IMEI line.
            y_pos = config.Y_Imei + config.DY_Image1;
            this.xrPicture1.LocationF = new PointF(x_pos, y_pos);
            this.xrPicture1.WidthF = config.Width_Image1;
            this.xrPicture1.HeightF = config.Height_Image1;

            x_pos = config.X_Imei + config.DX_Image2;
            // Image2 is offset from the ICCID line (IMEI + barcode + ICCID offsets), so it does
            // not move when DY_Custom2 changes.
            y_pos = config.Y_Imei + config.DY_BarCode + config.DY_Iccid + config.DY_Image2;
            this.xrPicture2.LocationF = new PointF(x_pos, y_pos);
            this.xrPicture2.WidthF = config.Width_Image2;
            this.xrPicture2.HeightF = config.Height_Image2;
        }

        /// <summary>
        /// Copies prevItem's layout into this group and shifts it right. Each control keeps its Y
        /// and its distance from the left edge, so the new left edge lands spaceX past prevItem's
        /// right edge. Example: prev min 10, max 260, spaceX 30, prev IMEI at X 10 gives
        /// 260+30+10-10=290, and prev barcode at 15 gives 295.
        /// </summary>
        public void Arrange(PrintLabelItemsGsm prevItem, int spaceX)
        {
            // Both edges are read from prevItem before any control moves; this group's own content
            // plays no part in where it is placed.
            float startX = prevItem.MaxPositionX;
            float minPosX = prevItem.MinPositionX;
            float posX = startX + spaceX + prevItem.xrImei.LocationF.X - minPosX;
            float posY = prevItem.xrImei.LocationF.Y;
            this.xrImei.LocationF = new PointF(posX, posY);
            this.xrImei.WidthF = prevItem.xrImei.WidthF;
            // The Font object is assigned, not rebuilt, so both groups refer to the same instance.
            this.xrImei.Font = prevItem.xrImei.Font;

            posX = startX + spaceX + prevItem.xrBarCode.LocationF.X - minPosX;
            posY = prevItem.xrBarCode.LocationF.Y;
            this.xrBarCode.LocationF = new PointF(posX, posY);
            this.xrBarCode.WidthF = prevItem.xrBarCode.WidthF;
            this.xrBarCode.HeightF = prevItem.xrBarCode.HeightF;

            posX = startX + spaceX + prevItem.xrIccid.LocationF.X - minPosX;
            posY = prevItem.xrIccid.LocationF.Y;
            this.xrIccid.LocationF = new PointF(posX, posY);
            this.xrIccid.WidthF = prevItem.xrIccid.WidthF;
            this.xrIccid.Font = prevItem.xrIccid.Font;

            // Custom controls and pictures are placed even when empty or hidden. Their visibility
            // comes only from this group's own setters.
            posX = startX + spaceX + prevItem.xrCustom1.LocationF.X - minPosX;
            posY = prevItem.xrCustom1.LocationF.Y;
            this.xrCustom1.LocationF = new PointF(posX, posY);
            this.xrCustom1.WidthF = prevItem.xrCustom1.WidthF;
            this.xrCustom1.Font = prevItem.xrCustom1.Font;

            posX = startX + spaceX + prevItem.xrCustom2.LocationF.X - minPosX;
            posY = prevItem.xrCustom2.LocationF.Y;
            this.xrCustom2.LocationF = new PointF(posX, posY);
            this.xrCustom2.WidthF = prevItem.xrCustom2.WidthF;
            this.xrCustom2.Font = prevItem.xrCustom2.Font;

            posX = startX + spaceX + prevItem.xrPicture1.LocationF.X - minPosX;
            posY = prevItem.xrPicture1.LocationF.Y;
            this.xrPicture1.LocationF = new PointF(posX, posY);
            this.xrPicture1.WidthF = prevItem.xrPicture1.WidthF;
            this.xrPicture1.HeightF = prevItem.xrPicture1.HeightF;

            posX = startX + spaceX + prevItem.xrPicture2.LocationF.X - minPosX;
            posY = prevItem.xrPicture2.LocationF.Y;
            this.xrPicture2.LocationF = new PointF(posX, posY);
            this.xrPicture2.WidthF = prevItem.xrPicture2.WidthF;
            this.xrPicture2.HeightF = prevItem.xrPicture2.HeightF;
        }

        /// <summary>
        /// At Dpi 254 one unit is 1/254 inch, or 0.1 mm, so 200 x 20 is 20 mm by 2 mm.
        /// StylePriority set to false makes this control's font and padding win over report styles.
        /// </summary>
        private static XRLabel CreateImei()
        {
            XRLabel xrImei = new XRLabel();

            xrImei.Dpi = 254F;
            xrImei.Font = new Font("Verdana", 5.25F);
            xrImei.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrImei.SizeF = new SizeF(200F, 20F);
            xrImei.StylePriority.UseFont = false;
            xrImei.StylePriority.UsePadding = false;
            xrImei.Text = "IMEI: ";

            return xrImei;
        }

        /// <summary>
        /// AutoModule lets the bar width adjust to fit the control's width. Code128 charset A
        /// encodes upper-case letters, digits and control characters. The initial text is replaced
        /// when Iccid is set.
        /// </summary>
        private static XRBarCode CreateBarCode()
        {
            XRBarCode xrBarCode = new XRBarCode();

            xrBarCode.AutoModule = true;
            xrBarCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrBarCode.Dpi = 254F;
            xrBarCode.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            xrBarCode.ShowText = false;
            xrBarCode.SizeF = new SizeF(245F, 20F);
            xrBarCode.StylePriority.UseBorders = false;
            xrBarCode.StylePriority.UseFont = false;
            xrBarCode.StylePriority.UsePadding = false;
            Code128Generator code = new Code128Generator();
            code.CharacterSet = Code128Charset.CharsetA;
            xrBarCode.Symbology = code;
            xrBarCode.Text = "AA1122223333";

            return xrBarCode;
        }

        private static XRLabel CreateIccid()
        {
            XRLabel xrIccid = new XRLabel();

            xrIccid.Dpi = 254F;
            xrIccid.Font = new Font("Verdana", 5.25F);
            xrIccid.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrIccid.SizeF = new SizeF(200F, 20F);
            xrIccid.StylePriority.UseFont = false;
            xrIccid.StylePriority.UsePadding = false;
            xrIccid.Text = "ICCID";

            return xrIccid;
        }

        /// <summary>
        /// Both custom labels start with empty text, so MaxPositionX and MinPositionX ignore them
        /// until a CustomText setter gives them content.
        /// </summary>
        private static XRLabel CreateCustomLabel()
        {
            XRLabel xrCustom = new XRLabel();

            xrCustom.Dpi = 254F;
            xrCustom.Font = new Font("Verdana", 5.25F);
            xrCustom.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrCustom.SizeF = new SizeF(200F, 25F);
            xrCustom.StylePriority.UseFont = false;
            xrCustom.StylePriority.UsePadding = false;
            xrCustom.Text = "";

            return xrCustom;
        }

        /// <summary>
        /// Starts hidden until a CustomImage setter gets a non-empty URL; ZoomImage scales the
        /// image to fit the 8 mm by 6 mm box and keeps its aspect ratio.
        /// </summary>
        private static XRPictureBox CreateCustomPicture()
        {
            XRPictureBox xrPict = new XRPictureBox();

            xrPict.Dpi = 254F;
            xrPict.SizeF = new SizeF(80F, 60F);
            xrPict.Sizing = ImageSizeMode.ZoomImage;
            xrPict.Visible = false;

            return xrPict;
        }
    }
}
