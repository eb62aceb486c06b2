/*
 * Holds the layout of a GSM label (report size, margins, and the size, position and font size of
 * an IMEI text with barcode, an ICCID text, two custom texts and two custom images) and keeps it
 * in the local settings table. Each labels-per-line count has its own set of values. Assigning
 * LabelsPerLine loads a layout: ResetDefaults first applies the built-in values, then
 * GetDbSettings overwrites any value found in the database. SaveSettings writes the layout back
 * under the same count-suffixed keys that GetDbKey builds. Every property setter raises
 * PropertyChanged, so a bound editor sees both the defaults and the loaded values as they are
 * applied.
 */
using quabeNor.Util;
using System;
using System.ComponentModel;
using System.Globalization;

namespace quabeNor.PrintLabelGsm
{
    /// <summary>
    /// Deriving from EventArgs lets an instance serve as event data, and INotifyPropertyChanged
    /// lets editors bind to it. Only the numeric layout values are reset, saved and loaded here.
    /// The content strings (Imei, Iccid, CustomText1/2, CustomImage1/2) are left to callers.
    /// </summary>
    class PrintLabelConfigGsm : EventArgs, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised by every property setter with that property's name. With no handler attached, the
        /// setters only store the value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Write-only. Every assignment, even of the current value, replaces all layout values with
        /// the defaults and then reloads the stored values for the new count, so unsaved edits are
        /// discarded. The order matters. Keys with no row in the table must already hold their
        /// default, and each conversion in GetDbSettings is given the current property value as its
        /// second argument, so that value has to be the default rather than a value left over from
        /// the previous count.
        /// </summary>
        public int LabelsPerLine { set { labelsPerLine = value; ResetDefaults(); GetDbSettings(); } }
        /// <summary>
        /// Starts at 1, but the layout values stay at zero until LabelsPerLine is assigned or
        /// ResetDefaults is called, because the constructor does neither. It also forms the suffix
        /// of every settings key, so it decides which key set SaveSettings writes to.
        /// </summary>
        int labelsPerLine = 1;

        int reportWidth;
        /// <summary>
        /// 60 for one label per line and 150 for any other count, unless a stored value overrides
        /// it.
        /// </summary>
        public int ReportWidth
        {
            get { return reportWidth; }
            set { reportWidth = value; NotifyPropertyChanged("ReportWidth"); }
        }

        int reportHeight;
        public int ReportHeight
        {
            get { return reportHeight; }
            set { reportHeight = value; NotifyPropertyChanged("ReportHeight"); }
        }

        /// <summary>
        /// The four margins all default to 0 and are saved and loaded like every other integer
        /// layout value.
        /// </summary>
        int marginLeft;
        public int MarginLeft
        {
            get { return marginLeft; }
            set { marginLeft = value; NotifyPropertyChanged("MarginLeft"); }
        }

        int marginTop;
        public int MarginTop
        {
            get { return marginTop; }
            set { marginTop = value; NotifyPropertyChanged("MarginTop"); }
        }

        int marginRight;
        public int MarginRight
        {
            get { return marginRight; }
            set { marginRight = value; NotifyPropertyChanged("MarginRight"); }
        }

        int marginBottom;
        public int MarginBottom
        {
            get { return marginBottom; }
            set { marginBottom = value; NotifyPropertyChanged("MarginBottom"); }
        }

        int widthBetweenLabels;  // only used for dual labels per nail
        /// <summary>
        /// Saved only when labelsPerLine is above 1, but requested and applied for any count. For a
        /// count of 1 it therefore keeps the default of 40 unless a row for that key already
        /// exists.
        /// </summary>
        public int WidthBetweenLabels
        {
            get { return widthBetweenLabels; }
            set { widthBetweenLabels = value; NotifyPropertyChanged("WidthBetweenLabels"); }
        }


        //
        // IMEI
        //

        string imei;
        /// <summary>
        /// IMEI content. Like the other content strings, it is never written to or read from the
        /// settings table and is not touched by ResetDefaults.
        /// </summary>
        public string Imei
        {
            get { return imei; }
            set { imei = value; NotifyPropertyChanged("Imei"); }
        }

        int width_Imei;
        public int Width_Imei
        {
            get { return width_Imei; }
            set { width_Imei = value; NotifyPropertyChanged("Width_Imei"); }
        }

        /// <summary>
        /// The IMEI text is the only item placed with X/Y coordinates. The barcode, ICCID, custom
        /// texts and images carry DX/DY pairs instead.
        /// </summary>
        int x_Imei;
        public int X_Imei
        {
            get { return x_Imei; }
            set { x_Imei = value; NotifyPropertyChanged("X_Imei"); }
        }

        int y_Imei;
        public int Y_Imei
        {
            get { return y_Imei; }
            set { y_Imei = value; NotifyPropertyChanged("Y_Imei"); }
        }

        /// <summary>
        /// Font sizes are the only float layout values, so they are saved with the invariant
        /// culture and read back through ToFloat instead of ToInteger.
        /// </summary>
        float fontSize_Imei;
        public float FontSize_Imei
        {
            get { return fontSize_Imei; }
            set { fontSize_Imei = value; NotifyPropertyChanged("FontSize_Imei"); }
        }

        /// <summary>
        /// The barcode values are grouped with the IMEI values in the defaults and in the save and
        /// load order.
        /// </summary>
        int width_BarCode;
        public int Width_BarCode
        {
            get { return width_BarCode; }
            set { width_BarCode = value; NotifyPropertyChanged("Width_BarCode"); }
        }

        int height_BarCode;
        public int Height_BarCode
        {
            get { return height_BarCode; }
            set { height_BarCode = value; NotifyPropertyChanged("Height_BarCode"); }
        }

        int dX_BarCode;
        public int DX_BarCode
        {
            get { return dX_BarCode; }
            set { dX_BarCode = value; NotifyPropertyChanged("DX_BarCode"); }
        }

        int dY_BarCode;
        public int DY_BarCode
        {
            get { return dY_BarCode; }
            set { dY_BarCode = value; NotifyPropertyChanged("DY_BarCode"); }
        }


        //
        // ICCID
        //

        string iccid;
        public string Iccid
        {
            get { return iccid; }
            set { iccid = value; NotifyPropertyChanged("Iccid"); }
        }

        /// <summary>
        /// The ICCID group has width, offsets and font size but no height; heights exist only for
        /// the barcode and the two images.
        /// </summary>
        int width_Iccid;
        public int Width_Iccid
        {
            get { return width_Iccid; }
            set { width_Iccid = value; NotifyPropertyChanged("Width_Iccid"); }
        }

        int dX_Iccid;
        public int DX_Iccid
        {
            get { return dX_Iccid; }
            set { dX_Iccid = value; NotifyPropertyChanged("DX_Iccid"); }
        }

        int dY_Iccid;
        public int DY_Iccid
        {
            get { return dY_Iccid; }
            set { dY_Iccid = value; NotifyPropertyChanged("DY_Iccid"); }
        }

        float fontSize_Iccid;
        public float FontSize_Iccid
        {
            get { return fontSize_Iccid; }
            set { fontSize_Iccid = value; NotifyPropertyChanged("FontSize_Iccid"); }
        }


        //
        // Custom1
        //

        string customText1;
        public string CustomText1
        {
            get { return customText1; }
            set { customText1 = value; NotifyPropertyChanged("CustomText1"); }
        }

        /// <summary>
        /// Custom text 1 and custom text 2 share the same four layout values and the default width
        /// of 140, but differ in their default offsets.
        /// </summary>
        int width_Custom1;
        public int Width_Custom1
        {
            get { return width_Custom1; }
            set { width_Custom1 = value; NotifyPropertyChanged("Width_Custom1"); }
        }

        int dx_Custom1;
        public int DX_Custom1
        {
            get { return dx_Custom1; }
            set { dx_Custom1 = value; NotifyPropertyChanged("DX_Custom1"); }
        }

        int dy_Custom1;
        public int DY_Custom1
        {
            get { return dy_Custom1; }
            set { dy_Custom1 = value; NotifyPropertyChanged("DY_Custom1"); }
        }

        float fontSize_Custom1;
        public float FontSize_Custom1
        {
            get { return fontSize_Custom1; }
            set { fontSize_Custom1 = value; NotifyPropertyChanged("FontSize_Custom1"); }
        }


        //
        // Custom2
        //

        string customText2;
        public string CustomText2
        {
            get { return customText2; }
            set { customText2 = value; NotifyPropertyChanged("CustomText2"); }
        }

        int width_Custom2;
        public int Width_Custom2
        {
            get { return width_Custom2; }
            set { width_Custom2 = value; NotifyPropertyChanged("Width_Custom2"); }
        }

        int dx_Custom2;
        public int DX_Custom2
        {
            get { return dx_Custom2; }
            set { dx_Custom2 = value; NotifyPropertyChanged("DX_Custom2"); }
        }

        int dy_Custom2;
        public int DY_Custom2
        {
            get { return dy_Custom2; }
            set { dy_Custom2 = value; NotifyPropertyChanged("DY_Custom2"); }
        }

        float fontSize_Custom2;
        public float FontSize_Custom2
        {
            get { return fontSize_Custom2; }
            set { fontSize_Custom2 = value; NotifyPropertyChanged("FontSize_Custom2"); }
        }


        //
        // CustomImage1
        //

        string customImage1;
        /// <summary>
        /// Held as a string. ResetDefaults sets only this image's size and offsets and leaves the
        /// string as it is.
        /// </summary>
        public string CustomImage1
        {
            get { return customImage1; }
            set { customImage1 = value; NotifyPropertyChanged("CustomImage1"); }
        }

        int width_Image1;
        public int Width_Image1
        {
            get { return width_Image1; }
            set { width_Image1 = value; NotifyPropertyChanged("Width_Image1"); }
        }

        int height_Image1;
        public int Height_Image1
        {
            get { return height_Image1; }
            set { height_Image1 = value; NotifyPropertyChanged("Height_Image1"); }
        }

        int dx_Image1;
        public int DX_Image1
        {
            get { return dx_Image1; }
            set { dx_Image1 = value; NotifyPropertyChanged("DX_Image1"); }
        }

        int dy_Image1;
        public int DY_Image1
        {
            get { return dy_Image1; }
            set { dy_Image1 = value; NotifyPropertyChanged("DY_Image1"); }
        }


        //
        // CustomImage2
        //

        string customImage2;
        public string CustomImage2
        {
            get { return customImage2; }
            set { customImage2 = value; NotifyPropertyChanged("CustomImage2"); }
        }

        int width_Image2;
        public int Width_Image2
        {
            get { return width_Image2; }
            set { width_Image2 = value; NotifyPropertyChanged("Width_Image2"); }
        }

        int height_Image2;
        public int Height_Image2
        {
            get { return height_Image2; }
            set { height_Image2 = value; NotifyPropertyChanged("Height_Image2"); }
        }

        int dx_Image2;
        public int DX_Image2
        {
            get { return dx_Image2; }
            set { dx_Image2 = value; NotifyPropertyChanged("DX_Image2"); }
        }

        int dy_Image2;
        public int DY_Image2
        {
            get { return dy_Image2; }
            set { dy_Image2 = value; NotifyPropertyChanged("DY_Image2"); }
        }


        /// <summary>
        /// Only the content strings are initialised, to empty. The layout values stay at zero and
        /// nothing is loaded from the database until LabelsPerLine is set.
        /// </summary>
        public PrintLabelConfigGsm()
        {
            Imei = string.Empty;
            Iccid = string.Empty;
            CustomText1 = string.Empty;
            CustomText2 = string.Empty;
            CustomImage1 = string.Empty;
            CustomImage2 = string.Empty;
        }


        /// <summary>
        /// Restores the built-in layout for the current labelsPerLine without touching the database
        /// or the content strings. Every assignment goes through its property setter, so
        /// PropertyChanged fires once per value. Because the method is public it can be called on
        /// its own, for example to discard edits without reloading stored values.
        /// </summary>
        public void ResetDefaults()
        {
            // Any count other than 1, including 0 or 3, gets the wider width. For example,
            // labelsPerLine 2 gives ReportWidth 150 and labelsPerLine 1 gives 60.
            if (labelsPerLine == 1)
            {
                // 1 label per nail
                ReportWidth = 60;
            }
            else
            {
                // dual labels per nail
                ReportWidth = 150;
            }

            ReportHeight = 12;
            MarginLeft = 0;
            MarginTop = 0;
            MarginRight = 0;
            MarginBottom = 0;
            // Set for every count, even though SaveSettings persists it only for counts above 1.
            WidthBetweenLabels = 40;

            //
            // IMEI
            //

            Width_Imei = 200;
            X_Imei = 150;
            Y_Imei = 10;
            FontSize_Imei = 4.25F;

            Width_BarCode = 190;
            Height_BarCode = 20;
            DX_BarCode = 5;
            DY_BarCode = 19;

            //
            // ICCID
            //

            Width_Iccid = 200;
            DX_Iccid = 0;
            DY_Iccid = 20;
            FontSize_Iccid = 4.25F;

            //
            // Custom1
            //

            Width_Custom1 = 140;
            DX_Custom1 = 0;
            // Offsets may be negative; this default moves custom text 1 by -20 on the Y axis.
            DY_Custom1 = -20;
            FontSize_Custom1 = 4.25F;

            //
            // Custom2
            //

            Width_Custom2 = 140;
            DX_Custom2 = 35;
            DY_Custom2 = 15;
            FontSize_Custom2 = 4.25F;

            //
            // CustomImage1
            //

            Width_Image1 = 40;
            Height_Image1 = 40;
            DX_Image1 = 0;
            DY_Image1 = 0;

            //
            // CustomImage2
            //

            Width_Image2 = 40;
            Height_Image2 = 40;
            DX_Image2 = 0;
            DY_Image2 = 0;
        }


        /// <summary>
        /// Writes each layout value under its count-suffixed key; for example, with two labels per
        /// line ReportWidth goes to PrintLabelGsmReportWidth_2. The writes form a fixed chain that
        /// stops at the first UpdateSettings call returning false, and the method then returns
        /// false. Values written before that point stay saved, since nothing is undone. Returns
        /// true only when every attempted write reported success.
        /// </summary>
        public bool SaveSettings()
        {
            // The key is requested unquoted (useQuote false), unlike the quoted form GetDbSettings
            // puts into its SQL text.
            bool retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmReportWidth, false), ReportWidth.ToString());
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmReportHeight, false), ReportHeight.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmMarginLeft, false), MarginLeft.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmMarginTop, false), MarginTop.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmMarginRight, false), MarginRight.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmMarginBottom, false), MarginBottom.ToString());
            }
            // For labelsPerLine 1 this write is skipped, and retVal passes unchanged into the IMEI
            // writes that follow.
            if (labelsPerLine > 1)  // only for dual labels per nail
            {
                if (retVal)
                {
                    retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmWidthBetweenLabels, false), WidthBetweenLabels.ToString());
                }
            }

            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Imei, false), Width_Imei.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmX_Imei, false), X_Imei.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmY_Imei, false), Y_Imei.ToString());
            }
            if (retVal)
            {
                // With the invariant culture, 4.25F is stored as 4.25 whatever the machine's
                // culture, which keeps the text independent of regional decimal separators.
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmFontSize_Imei, false), FontSize_Imei.ToString(CultureInfo.InvariantCulture));
            }

            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmWidth_BarCode, false), Width_BarCode.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmHeight_BarCode, false), Height_BarCode.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDX_BarCode, false), DX_BarCode.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDY_BarCode, false), DY_BarCode.ToString());
            }

            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Iccid, false), Width_Iccid.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDX_Iccid, false), DX_Iccid.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDY_Iccid, false), DY_Iccid.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmFontSize_Iccid, false), FontSize_Iccid.ToString(CultureInfo.InvariantCulture));
            }

            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Custom1, false), Width_Custom1.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDX_Custom1, false), DX_Custom1.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDY_Custom1, false), DY_Custom1.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmFontSize_Custom1, false), FontSize_Custom1.ToString(CultureInfo.InvariantCulture));
            }

            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Custom2, false), Width_Custom2.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDX_Custom2, false), DX_Custom2.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDY_Custom2, false), DY_Custom2.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmFontSize_Custom2, false), FontSize_Custom2.ToString(CultureInfo.InvariantCulture));
            }

            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Image1, false), Width_Image1.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmHeight_Image1, false), Height_Image1.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDX_Image1, false), DX_Image1.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDY_Image1, false), DY_Image1.ToString());
            }

            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Image2, false), Width_Image2.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmHeight_Image2, false), Height_Image2.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDX_Image2, false), DX_Image2.ToString());
            }
            if (retVal)
            {
                retVal = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelGsmDY_Image2, false), DY_Image2.ToString());
            }

            // False here means one write in the chain failed and every write after it was skipped.
            return retVal;
        }


        /// <summary>
        /// Reads the stored layout values for the current count in a single query and applies each
        /// returned row to its property. Keys with no row keep the value ResetDefaults gave them.
        /// If GetDatabase returns null, the method returns without changing anything.
        /// </summary>
        private void GetDbSettings()
        {
            quaviVia.Database.Database dbLocal = DbLocal.GetDatabase();
            if (dbLocal == null)
            {
                return;
            }

            // The IN list holds the quoted form of every key, such as
            // 'PrintLabelGsmReportWidth_1', separated by commas. The last key closes the
            // parenthesis instead of adding a comma, so adding a key at the end means moving that
            // closing parenthesis.
            string sql = "select * from settings where settings_key in (";

            sql += GetDbKey(DbLocalSettings.PrintLabelGsmReportWidth, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmReportHeight, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelGsmMarginLeft, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmMarginTop, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmMarginRight, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmMarginBottom, true) + ", ";

            // Requested for every count, although SaveSettings writes this key only for counts
            // above 1.
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmWidthBetweenLabels, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Imei, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmX_Imei, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmY_Imei, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmFontSize_Imei, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelGsmWidth_BarCode, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmHeight_BarCode, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDX_BarCode, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDY_BarCode, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Iccid, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDX_Iccid, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDY_Iccid, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmFontSize_Iccid, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Custom1, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDX_Custom1, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDY_Custom1, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmFontSize_Custom1, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Custom2, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDX_Custom2, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDY_Custom2, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmFontSize_Custom2, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Image1, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmHeight_Image1, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDX_Image1, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDY_Image1, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelGsmWidth_Image2, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmHeight_Image2, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDX_Image2, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelGsmDY_Image2, true) + ")";

            // Any exception during the read is swallowed. Properties already assigned from earlier
            // rows keep their loaded values, and the rest keep their defaults.
            try
            {
                using (var dr = dbLocal.ExecuteDataReader(sql))
                {
                    while (dr.Read())
                    {
                        // Keys come back already carrying the count suffix, so the comparison
                        // below must use the same labelsPerLine that built the query.
                        string key = quaviVia.Settings.Conversion.ToString(dr["settings_key"]);
                        object val = dr["settings_value"];

                        // Each row is tested against the keys in an else-if chain, and the first
                        // match assigns its property. A row whose key matches none is ignored. Row
                        // order does not matter, because each key maps to exactly one property.
                        if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmReportWidth)) { ReportWidth = quaviVia.Settings.Conversion.ToInteger(val, ReportWidth); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmReportHeight)) { ReportHeight = quaviVia.Settings.Conversion.ToInteger(val, ReportHeight); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmMarginLeft)) { MarginLeft = quaviVia.Settings.Conversion.ToInteger(val, MarginLeft); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmMarginTop)) { MarginTop = quaviVia.Settings.Conversion.ToInteger(val, MarginTop); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmMarginRight)) { MarginRight = quaviVia.Settings.Conversion.ToInteger(val, MarginRight); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmMarginBottom)) { MarginBottom = quaviVia.Settings.Conversion.ToInteger(val, MarginBottom); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmWidthBetweenLabels)) { WidthBetweenLabels = quaviVia.Settings.Conversion.ToInteger(val, WidthBetweenLabels); }

                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmWidth_Imei)) { Width_Imei = quaviVia.Settings.Conversion.ToInteger(val, Width_Imei); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmX_Imei)) { X_Imei = quaviVia.Settings.Conversion.ToInteger(val, X_Imei); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmY_Imei)) { Y_Imei = quaviVia.Settings.Conversion.ToInteger(val, Y_Imei); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmFontSize_Imei)) { FontSize_Imei = quaviVia.Settings.Conversion.ToFloat(val, FontSize_Imei); }

                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmWidth_BarCode)) { Width_BarCode = quaviVia.Settings.Conversion.ToInteger(val, Width_BarCode); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmHeight_BarCode)) { Height_BarCode = quaviVia.Settings.Conversion.ToInteger(val, Height_BarCode); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDX_BarCode)) { DX_BarCode = quaviVia.Settings.Conversion.ToInteger(val, DX_BarCode); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDY_BarCode)) { DY_BarCode = quaviVia.Settings.Conversion.ToInteger(val, DY_BarCode); }

                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmWidth_Iccid)) { Width_Iccid = quaviVia.Settings.Conversion.ToInteger(val, Width_Iccid); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDX_Iccid)) { DX_Iccid = quaviVia.Settings.Conversion.ToInteger(val, DX_Iccid); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDY_Iccid)) { DY_Iccid = quaviVia.Settings.Conversion.ToInteger(val, DY_Iccid); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmFontSize_Iccid)) { FontSize_Iccid = quaviVia.Settings.Conversion.ToFloat(val, FontSize_Iccid); }

                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmWidth_Custom1)) { Width_Custom1 = quaviVia.Settings.Conversion.ToInteger(val, Width_Custom1); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDX_Custom1)) { DX_Custom1 = quaviVia.Settings.Conversion.ToInteger(val, DX_Custom1); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDY_Custom1)) { DY_Custom1 = quaviVia.Settings.Conversion.ToInteger(val, DY_Custom1); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmFontSize_Custom1)) { FontSize_Custom1 = quaviVia.Settings.Conversion.ToFloat(val, FontSize_Custom1); }

                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmWidth_Custom2)) { Width_Custom2 = quaviVia.Settings.Conversion.ToInteger(val, Width_Custom2); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDX_Custom2)) { DX_Custom2 = quaviVia.Settings.Conversion.ToInteger(val, DX_Custom2); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDY_Custom2)) { DY_Custom2 = quaviVia.Settings.Conversion.ToInteger(val, DY_Custom2); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmFontSize_Custom2)) { FontSize_Custom2 = quaviVia.Settings.Conversion.ToFloat(val, FontSize_Custom2); }

                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmWidth_Image1)) { Width_Image1 = quaviVia.Settings.Conversion.ToInteger(val, Width_Image1); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmHeight_Image1)) { Height_Image1 = quaviVia.Settings.Conversion.ToInteger(val, Height_Image1); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDX_Image1)) { DX_Image1 = quaviVia.Settings.Conversion.ToInteger(val, DX_Image1); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDY_Image1)) { DY_Image1 = quaviVia.Settings.Conversion.ToInteger(val, DY_Image1); }

                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmWidth_Image2)) { Width_Image2 = quaviVia.Settings.Conversion.ToInteger(val, Width_Image2); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmHeight_Image2)) { Height_Image2 = quaviVia.Settings.Conversion.ToInteger(val, Height_Image2); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDX_Image2)) { DX_Image2 = quaviVia.Settings.Conversion.ToInteger(val, DX_Image2); }
                        else if (FoundDbKey(key, DbLocalSettings.PrintLabelGsmDY_Image2)) { DY_Image2 = quaviVia.Settings.Conversion.ToInteger(val, DY_Image2); }
                    }
                    dr.Close();
                }
            }
            catch
            {
            }
            finally
            {
                // Runs whether the read succeeded or failed, after the reader's using block has
                // ended.
                dbLocal.Clear();
            }
        }


        /// <summary>
        /// Joins the enum name, an underscore and the current labelsPerLine. For example,
        /// PrintLabelGsmMarginTop with a count of 2 gives PrintLabelGsmMarginTop_2, or
        /// 'PrintLabelGsmMarginTop_2' when useQuote is true so it can be embedded in the SQL text.
        /// FoundDbKey builds the same string on its own, so any change to the key format must be
        /// made in both methods.
        /// </summary>
        private string GetDbKey(DbLocalSettings dbKey, bool useQuote)
        {
            string key = dbKey.ToString() + "_" + labelsPerLine.ToString();

            if (useQuote)
            {
                return "'" + key + "'";
            }

            return key;
        }


        /// <summary>
        /// Rebuilds the unquoted key for the current count and compares it with string.Equals,
        /// which is ordinal and case-sensitive. A stored key that differs only in case therefore
        /// does not match, and its row is ignored.
        /// </summary>
        private bool FoundDbKey(string value, DbLocalSettings dbKey)
        {
            string key = dbKey.ToString() + "_" + labelsPerLine.ToString();
            return value.Equals(key);
        }


        /// <summary>
        /// Every setter passes its name explicitly, so the CallerMemberName default is not used,
        /// and each passed name must match its property's name exactly for bindings to refresh. The
        /// null check skips raising when no handler is attached.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
