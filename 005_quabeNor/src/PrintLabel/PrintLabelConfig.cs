/*
 * Holds the layout settings for printed labels and raises PropertyChanged on every property set.
 * The settings cover report size, margins and the gap between labels, plus the width, height,
 * position and font size of a serial text, a barcode, a MAC text, two custom texts and two images.
 * Setting LabelsPerLine is the entry point: it fills every layout value with hard-coded defaults,
 * then overwrites them with any rows the local settings table holds for that label count.
 * SaveSettings writes the layout values back to the same table one at a time. Storage keys join
 * the setting enum name with the current label count, so each count has its own set of rows, and
 * the five text and image strings are never read from or written to the table.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using quaviVia.Settings;

namespace quabeNor.PrintLabel
{
    /// <summary>
    /// Deriving from EventArgs lets an instance be passed as event data. Implementing
    /// INotifyPropertyChanged lets listeners hear about each change made through a property setter,
    /// including the bulk changes made by ResetDefaults and GetDbSettings.
    /// </summary>
    class PrintLabelConfig : EventArgs, INotifyPropertyChanged
    {
        /// <summary>
        /// Starting with an empty delegate means the event is never null. NotifyPropertyChanged can
        /// therefore invoke it without a null check, even before anyone has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Gives the five string values an empty start instead of null. Every numeric layout value
        /// stays at zero until LabelsPerLine is set or ResetDefaults is called. Each assignment
        /// here already raises PropertyChanged, though at that point only the empty delegate is
        /// listening.
        /// </summary>
        public PrintLabelConfig()
        {
            SerialNumber = string.Empty;
            CustomText1 = string.Empty;
            CustomText2 = string.Empty;
            CustomImage1 = string.Empty;
            CustomImage2 = string.Empty;
        }

        /// <summary>
        /// Write-only: there is no getter, so the count lives only in the private field. Setting it
        /// first reloads the hard-coded defaults and only then reads the stored rows, so any value
        /// with no row in the table keeps its default, as does every value when the database cannot
        /// be opened. Reversing the two calls would let the defaults overwrite what was just
        /// loaded. Setting any count, even the same one again, repeats the whole reload and
        /// discards edits not yet saved.
        /// </summary>
        public int LabelsPerLine
        {
            set
            {
                this.labelsPerLine = value;
                ResetDefaults();
                GetDbSettings();
            }
        }

        /// <summary>
        /// Starts at 3, so calling ResetDefaults or SaveSettings before LabelsPerLine is ever set
        /// works with the 3-per-line set. For example, ReportWidth becomes 150 and every key ends
        /// in "_3".
        /// </summary>
        private int labelsPerLine = 3;

        #region Labl setting properties
        /// <summary>
        /// Every setter below stores the value and raises PropertyChanged under its own property
        /// name. None checks range or sign, and none compares against the old value, so assigning
        /// the same number still notifies listeners.
        /// </summary>
        private int reportWidth;
        /// <summary>
        /// Defaults to 60 when the label count is exactly 1, and to 150 for any other count,
        /// including zero or a negative number, since ResetDefaults tests only for equality with 1.
        /// </summary>
        public int ReportWidth
        {
            get
            {
                return reportWidth;
            }
            set
            {
                reportWidth = value;
                NotifyPropertyChanged();
            }
        }

        private int reportHeight;
        /// <summary>
        /// Defaults to 25 for every label count; it is saved and loaded under its own
        /// count-specific key like the other layout numbers.
        /// </summary>
        public int ReportHeight
        {
            get
            {
                return reportHeight;
            }
            set
            {
                reportHeight = value;
                NotifyPropertyChanged();
            }
        }

        private int marginLeft;
        /// <summary>
        /// The four margins each default to 1, whatever the label count, and each has its own key
        /// in the table.
        /// </summary>
        public int MarginLeft
        {
            get
            {
                return marginLeft;
            }
            set
            {
                marginLeft = value;
                NotifyPropertyChanged();
            }
        }

        private int marginTop;
        public int MarginTop
        {
            get
            {
                return marginTop;
            }
            set
            {
                marginTop = value;
                NotifyPropertyChanged();
            }
        }

        private int marginRight;
        public int MarginRight
        {
            get
            {
                return marginRight;
            }
            set
            {
                marginRight = value;
                NotifyPropertyChanged();
            }
        }

        private int marginBottom;
        public int MarginBottom
        {
            get
            {
                return marginBottom;
            }
            set
            {
                marginBottom = value;
                NotifyPropertyChanged();
            }
        }

        private int widthBetweenLabels;
        /// <summary>
        /// Defaults to 40 for every count. SaveSettings writes it only when more than one label
        /// sits on a line, but GetDbSettings asks for its key at any count and assigns it if a row
        /// is found.
        /// </summary>
        public int WidthBetweenLabels
        {
            get
            {
                return widthBetweenLabels;
            }
            set
            {
                widthBetweenLabels = value;
                NotifyPropertyChanged();
            }
        }

        #endregion
        // Serial Number
        private string serialNumber;
        /// <summary>
        /// Unlike the layout numbers, this text is not reset by ResetDefaults and is never saved or
        /// loaded. It keeps whatever the caller last assigned across a change of LabelsPerLine; the
        /// same holds for the two custom texts and the two image strings.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return serialNumber;
            }
            set
            {
                serialNumber = value;
                NotifyPropertyChanged();
            }
        }

        private int width_Serial;
        /// <summary>
        /// The serial text is placed with X_Serial and Y_Serial, where the other items use DX and
        /// DY names. Its defaults are width 190 at X 110 and Y 20, with font size 6.25.
        /// </summary>
        public int Width_Serial
        {
            get
            {
                return width_Serial;
            }
            set
            {
                width_Serial = value;
                NotifyPropertyChanged();
            }
        }

        private int x_Serial;
        public int X_Serial
        {
            get
            {
                return x_Serial;
            }
            set
            {
                x_Serial = value;
                NotifyPropertyChanged();
            }
        }

        private int y_Serial;
        public int Y_Serial
        {
            get
            {
                return y_Serial;
            }
            set
            {
                y_Serial = value;
                NotifyPropertyChanged();
            }
        }

        private float fontSize_Serial;
        /// <summary>
        /// Font sizes are floats and are written with the invariant culture. A value of 6.25 is
        /// therefore stored as "6.25" whatever decimal separator the machine's regional settings
        /// use.
        /// </summary>
        public float FontSize_Serial
        {
            get
            {
                return fontSize_Serial;
            }
            set
            {
                fontSize_Serial = value;
                NotifyPropertyChanged();
            }
        }

        private int width_BarCode;
        /// <summary>
        /// The barcode has both a width and a height. The defaults are 170 by 30, with DX 5 and DY
        /// 25.
        /// </summary>
        public int Width_BarCode
        {
            get
            {
                return width_BarCode;
            }
            set
            {
                width_BarCode = value;
                NotifyPropertyChanged();
            }
        }

        private int height_BarCode;
        public int Height_BarCode
        {
            get
            {
                return height_BarCode;
            }
            set
            {
                height_BarCode = value;
                NotifyPropertyChanged();
            }
        }

        private int dX_BarCode;
        public int DX_BarCode
        {
            get
            {
                return dX_BarCode;
            }
            set
            {
                dX_BarCode = value;
                NotifyPropertyChanged();
            }
        }

        private int dY_BarCode;
        public int DY_BarCode
        {
            get
            {
                return dY_BarCode;
            }
            set
            {
                dY_BarCode = value;
                NotifyPropertyChanged();
            }
        }

        // MAC Param
        private int width_Mac;
        /// <summary>
        /// MAC item defaults are width 200, DX -5, DY 35 and font size 5.25. The negative offset is
        /// stored and saved as given, since nothing here checks the sign.
        /// </summary>
        public int Width_Mac
        {
            get
            {
                return width_Mac;
            }
            set
            {
                width_Mac = value;
                NotifyPropertyChanged();
            }
        }

        private int dX_Mac;
        public int DX_Mac
        {
            get
            {
                return dX_Mac;
            }
            set
            {
                dX_Mac = value;
                NotifyPropertyChanged();
            }
        }

        private int dY_Mac;
        public int DY_Mac
        {
            get
            {
                return dY_Mac;
            }
            set
            {
                dY_Mac = value;
                NotifyPropertyChanged();
            }
        }

        private float fontSize_Mac;
        public float FontSize_Mac
        {
            get
            {
                return fontSize_Mac;
            }
            set
            {
                fontSize_Mac = value;
                NotifyPropertyChanged();
            }
        }

        // Label Param
        private string customText1;
        /// <summary>
        /// Like SerialNumber, this text is neither reset nor persisted; only its width, offsets and
        /// font size take part in ResetDefaults, SaveSettings and GetDbSettings.
        /// </summary>
        public string CustomText1
        {
            get
            {
                return customText1;
            }
            set
            {
                customText1 = value;
                NotifyPropertyChanged();
            }
        }

        private int width_Custom1;
        /// <summary>
        /// Both custom texts default to width 200, DX -5 and font size 5.25. They differ only in
        /// DY, which defaults to -30 for the first and 20 for the second.
        /// </summary>
        public int Width_Custom1
        {
            get
            {
                return width_Custom1;
            }
            set
            {
                width_Custom1 = value;
                NotifyPropertyChanged();
            }
        }

        private int dx_Custom1;
        public int DX_Custom1
        {
            get
            {
                return dx_Custom1;
            }
            set
            {
                dx_Custom1 = value;
                NotifyPropertyChanged();
            }
        }

        private int dy_Custom1;
        public int DY_Custom1
        {
            get
            {
                return dy_Custom1;
            }
            set
            {
                dy_Custom1 = value;
                NotifyPropertyChanged();
            }
        }

        private float fontSize_Custom1;
        public float FontSize_Custom1
        {
            get
            {
                return fontSize_Custom1;
            }
            set
            {
                fontSize_Custom1 = value;
                NotifyPropertyChanged();
            }
        }

        private string customText2;
        public string CustomText2
        {
            get
            {
                return customText2;
            }
            set
            {
                customText2 = value;
                NotifyPropertyChanged();
            }
        }

        private int width_Custom2;
        /// <summary>
        /// Second custom text settings, saved and loaded under their own keys exactly as for the
        /// first; only the DY default differs.
        /// </summary>
        public int Width_Custom2
        {
            get
            {
                return width_Custom2;
            }
            set
            {
                width_Custom2 = value;
                NotifyPropertyChanged();
            }
        }

        private int dx_Custom2;
        public int DX_Custom2
        {
            get
            {
                return dx_Custom2;
            }
            set
            {
                dx_Custom2 = value;
                NotifyPropertyChanged();
            }
        }

        private int dy_Custom2;
        public int DY_Custom2
        {
            get
            {
                return dy_Custom2;
            }
            set
            {
                dy_Custom2 = value;
                NotifyPropertyChanged();
            }
        }

        private float fontSize_Custom2;
        public float FontSize_Custom2
        {
            get
            {
                return fontSize_Custom2;
            }
            set
            {
                fontSize_Custom2 = value;
                NotifyPropertyChanged();
            }
        }

        private string customImage1;
        /// <summary>
        /// The image string is kept only in memory. ResetDefaults, SaveSettings and GetDbSettings
        /// handle only the size and offsets that follow.
        /// </summary>
        public string CustomImage1
        {
            get
            {
                return customImage1;
            }
            set
            {
                customImage1 = value;
                NotifyPropertyChanged();
            }
        }

        private int width_Image1;
        /// <summary>
        /// Both images default to 40 by 40 with zero offsets, and each image's four numbers have
        /// separate keys.
        /// </summary>
        public int Width_Image1
        {
            get
            {
                return width_Image1;
            }
            set
            {
                width_Image1 = value;
                NotifyPropertyChanged();
            }
        }

        private int height_Image1;
        public int Height_Image1
        {
            get
            {
                return height_Image1;
            }
            set
            {
                height_Image1 = value;
                NotifyPropertyChanged();
            }
        }

        private int dx_Image1;
        public int DX_Image1
        {
            get
            {
                return dx_Image1;
            }
            set
            {
                dx_Image1 = value;
                NotifyPropertyChanged();
            }
        }

        private int dy_Image1;
        public int DY_Image1
        {
            get
            {
                return dy_Image1;
            }
            set
            {
                dy_Image1 = value;
                NotifyPropertyChanged();
            }
        }

        private string customImage2;
        /// <summary>
        /// Second image string, handled the same way as CustomImage1: never reset and never stored.
        /// </summary>
        public string CustomImage2
        {
            get
            {
                return customImage2;
            }
            set
            {
                customImage2 = value;
                NotifyPropertyChanged();
            }
        }

        private int width_Image2;
        public int Width_Image2
        {
            get
            {
                return width_Image2;
            }
            set
            {
                width_Image2 = value;
                NotifyPropertyChanged();
            }
        }

        private int height_Image2;
        public int Height_Image2
        {
            get
            {
                return height_Image2;
            }
            set
            {
                height_Image2 = value;
                NotifyPropertyChanged();
            }
        }

        private int dx_Image2;
        public int DX_Image2
        {
            get
            {
                return dx_Image2;
            }
            set
            {
                dx_Image2 = value;
                NotifyPropertyChanged();
            }
        }

        private int dy_Image2;
        public int DY_Image2
        {
            get
            {
                return dy_Image2;
            }
            set
            {
                dy_Image2 = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Public, so a caller can restore the defaults without touching the table. It uses
        /// whatever count is in the field, which is 3 if LabelsPerLine was never set. It assigns
        /// through the properties, raising one PropertyChanged per value, 35 in all. Nothing is
        /// written to the table; a caller wanting the defaults stored must call SaveSettings
        /// afterwards.
        /// </summary>
        public void ResetDefaults()
        {
            // Only a count of exactly 1 gives the narrower 60. For example, a count of 2 or 3
            // falls into the else branch and gives 150.
            if (labelsPerLine == 1)
            {
                ReportWidth = 60;
            }
            else
            {
                ReportWidth = 150;
            }
            // Every value from here on is the same whatever the label count; only ReportWidth
            // depends on it.
            ReportHeight = 25;
            MarginLeft = 1;
            MarginTop = 1;
            MarginRight = 1;
            MarginBottom = 1;
            WidthBetweenLabels = 40;

            Width_Serial = 190;
            X_Serial = 110;
            Y_Serial = 20;
            FontSize_Serial = 6.25f;

            Width_BarCode = 170;
            Height_BarCode = 30;
            DX_BarCode = 5;
            DY_BarCode = 25;

            Width_Mac = 200;
            DX_Mac = -5;
            DY_Mac = 35;
            FontSize_Mac = 5.25f;

            Width_Custom1 = 200;
            DX_Custom1 = -5;
            DY_Custom1 = -30;
            FontSize_Custom1 = 5.25f;

            Width_Custom2 = 200;
            DX_Custom2 = -5;
            DY_Custom2 = 20;
            FontSize_Custom2 = 5.25f;

            Width_Image1 = 40;
            Height_Image1 = 40;
            DX_Image1 = 0;
            DY_Image1 = 0;

            Width_Image2 = 40;
            Height_Image2 = 40;
            DX_Image2 = 0;
            DY_Image2 = 0;
        }

        /// <summary>
        /// Writes each layout value under its unquoted count-specific key; for example, ReportWidth
        /// at count 3 goes to "PrintLabelReportWidth_3". The writes run in a fixed order, each only
        /// while every earlier one returned true. The first false skips all the rest and is
        /// returned, and the values already written stay written, since nothing here undoes them.
        /// It returns true only when every attempted write succeeded: 34 writes at count 1, 35
        /// otherwise.
        /// </summary>
        public bool SaveSettings()
        {
            // The first write sets retorno; each later line reads it, so the order of these lines
            // is the order in which writes stop after a failure.
            bool retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelReportWidth, false), ReportWidth.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelReportHeight, false), ReportHeight.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelMarginLeft, false), MarginLeft.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelMarginTop, false), MarginTop.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelMarginRight, false), MarginRight.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelMarginBottom, false), MarginBottom.ToString());
            // When the count is 1 or less, this write is skipped and retorno passes through
            // unchanged, so the chain carries on with the serial settings.
            if (labelsPerLine > 1)
            {
                if (retorno)
                    retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelWidthBetweenLabels, false), WidthBetweenLabels.ToString());
            }
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Serial, false), Width_Serial.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelX_Serial, false), X_Serial.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelY_Serial, false), Y_Serial.ToString());
            // Only the four font sizes pass CultureInfo.InvariantCulture; the integers use the
            // parameterless ToString.
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelFontSize_Serial, false), FontSize_Serial.ToString(CultureInfo.InvariantCulture));
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelWidth_BarCode, false), Width_BarCode.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelHeight_BarCode, false), Height_BarCode.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDX_BarCode, false), DX_BarCode.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDY_BarCode, false), DY_BarCode.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Mac, false), Width_Mac.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDX_Mac, false), DX_Mac.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDY_Mac, false), DY_Mac.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelFontSize_Mac, false), FontSize_Mac.ToString(CultureInfo.InvariantCulture));
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Custom1, false), Width_Custom1.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDX_Custom1, false), DX_Custom1.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDY_Custom1, false), DY_Custom1.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelFontSize_Custom1, false), FontSize_Custom1.ToString(CultureInfo.InvariantCulture));
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Custom2, false), Width_Custom2.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDX_Custom2, false), DX_Custom2.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDY_Custom2, false), DY_Custom2.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelFontSize_Custom2, false), FontSize_Custom2.ToString(CultureInfo.InvariantCulture));
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Image1, false), Width_Image1.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelHeight_Image1, false), Height_Image1.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDX_Image1, false), DX_Image1.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDY_Image1, false), DY_Image1.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Image2, false), Width_Image2.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelHeight_Image2, false), Height_Image2.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDX_Image2, false), DX_Image2.ToString());
            if (retorno)
                retorno = Util.DbLocal.UpdateSettings(GetDbKey(Util.DbLocalSettings.PrintLabelDY_Image2, false), DY_Image2.ToString());
            // Reports false as soon as any write in the chain returned false, even if most values
            // were already stored.
            return retorno;
        }

        /// <summary>
        /// Private and called only from the LabelsPerLine setter, after ResetDefaults has filled
        /// every value. It fetches every row for the current count in one query and assigns each
        /// recognised row to its property. With no connection it returns at once and the defaults
        /// stand. Any exception during the query or the reading is swallowed: values assigned
        /// before the failure remain and the rest keep their defaults. In either case
        /// connection.Clear runs.
        /// </summary>
        private void GetDbSettings()
        {
            var connection = Util.DbLocal.GetDatabase();
            if (connection == null)
                return;
            // Builds an IN list of the 35 quoted keys, in the form "select * from settings where
            // settings_key in ('PrintLabelReportWidth_3', 'PrintLabelReportHeight_3', ...)". Every
            // entry but the last is followed by ", ", and the last closes the list with ")".
            var sqlString = "select * from settings where settings_key in (";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelReportWidth, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelReportHeight, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelMarginLeft, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelMarginTop, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelMarginRight, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelMarginBottom, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelWidthBetweenLabels, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Serial, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelX_Serial, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelY_Serial, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelFontSize_Serial, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelWidth_BarCode, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelHeight_BarCode, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDX_BarCode, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDY_BarCode, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Mac, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDX_Mac, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDY_Mac, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelFontSize_Mac, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Custom1, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDX_Custom1, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDY_Custom1, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelFontSize_Custom1, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Custom2, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDX_Custom2, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDY_Custom2, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelFontSize_Custom2, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Image1, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelHeight_Image1, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDX_Image1, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDY_Image1, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelWidth_Image2, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelHeight_Image2, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDX_Image2, true) + ", ";
            sqlString += GetDbKey(Util.DbLocalSettings.PrintLabelDY_Image2, true) + ")";
            try
            {
                // Inside the try, so a failing query or read ends up in the empty catch, not with
                // the caller of LabelsPerLine.
                var rderSettings = connection.ExecuteDataReader(sqlString);
                // No order is requested, so rows may come back in any order. Each row is tested
                // against the keys in turn by FoundDbKey, and on a hit, continue skips the
                // remaining tests. A row whose key matches none is ignored. If two rows carried
                // the same key, the later one read would win.
                while (rderSettings.Read())
                {
                    var valueKey = Conversion.ToString(rderSettings["settings_key"]);
                    // Kept as an object. Each branch converts it with Conversion.ToInteger or
                    // Conversion.ToFloat, passing the property's current value, the default just
                    // set, as the second argument.
                    var valueSetting = rderSettings["settings_value"];
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelReportWidth))
                    {
                        // Assigning through the property raises PropertyChanged for each loaded
                        // row.
                        this.ReportWidth = Conversion.ToInteger(valueSetting, this.ReportWidth);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelReportHeight))
                    {
                        this.ReportHeight = Conversion.ToInteger(valueSetting, this.ReportHeight);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelMarginLeft))
                    {
                        this.MarginLeft = Conversion.ToInteger(valueSetting, this.MarginLeft);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelMarginTop))
                    {
                        this.MarginTop = Conversion.ToInteger(valueSetting, this.MarginTop);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelMarginRight))
                    {
                        this.MarginRight = Conversion.ToInteger(valueSetting, this.MarginRight);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelMarginBottom))
                    {
                        this.MarginBottom = Conversion.ToInteger(valueSetting, this.MarginBottom);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelWidthBetweenLabels))
                    {
                        this.WidthBetweenLabels = Conversion.ToInteger(valueSetting, this.WidthBetweenLabels);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelWidth_Serial))
                    {
                        this.Width_Serial = Conversion.ToInteger(valueSetting, this.Width_Serial);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelX_Serial))
                    {
                        this.X_Serial = Conversion.ToInteger(valueSetting, this.X_Serial);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelY_Serial))
                    {
                        this.Y_Serial = Conversion.ToInteger(valueSetting, this.Y_Serial);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelFontSize_Serial))
                    {
                        // Only the four font-size rows go through ToFloat; every other row is
                        // converted with ToInteger.
                        this.FontSize_Serial = Conversion.ToFloat(valueSetting, this.FontSize_Serial);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelWidth_BarCode))
                    {
                        this.Width_BarCode = Conversion.ToInteger(valueSetting, this.Width_BarCode);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelHeight_BarCode))
                    {
                        this.Height_BarCode = Conversion.ToInteger(valueSetting, this.Height_BarCode);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDX_BarCode))
                    {
                        this.DX_BarCode = Conversion.ToInteger(valueSetting, this.DX_BarCode);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDY_BarCode))
                    {
                        this.DY_BarCode = Conversion.ToInteger(valueSetting, this.DY_BarCode);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelWidth_Mac))
                    {
                        this.Width_Mac = Conversion.ToInteger(valueSetting, this.Width_Mac);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDX_Mac))
                    {
                        this.DX_Mac = Conversion.ToInteger(valueSetting, this.DX_Mac);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDY_Mac))
                    {
                        this.DY_Mac = Conversion.ToInteger(valueSetting, this.DY_Mac);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelFontSize_Mac))
                    {
                        this.FontSize_Mac = Conversion.ToFloat(valueSetting, this.FontSize_Mac);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelWidth_Custom1))
                    {
                        this.Width_Custom1 = Conversion.ToInteger(valueSetting, this.Width_Custom1);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDX_Custom1))
                    {
                        this.DX_Custom1 = Conversion.ToInteger(valueSetting, this.DX_Custom1);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDY_Custom1))
                    {
                        this.DY_Custom1 = Conversion.ToInteger(valueSetting, this.DY_Custom1);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelFontSize_Custom1))
                    {
                        this.FontSize_Custom1 = Conversion.ToFloat(valueSetting, this.FontSize_Custom1);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelWidth_Custom2))
                    {
                        this.Width_Custom2 = Conversion.ToInteger(valueSetting, this.Width_Custom2);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDX_Custom2))
                    {
                        this.DX_Custom2 = Conversion.ToInteger(valueSetting, this.DX_Custom2);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDY_Custom2))
                    {
                        this.DY_Custom2 = Conversion.ToInteger(valueSetting, this.DY_Custom2);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelFontSize_Custom2))
                    {
                        this.FontSize_Custom2 = Conversion.ToFloat(valueSetting, this.FontSize_Custom2);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelWidth_Image1))
                    {
                        this.Width_Image1 = Conversion.ToInteger(valueSetting, this.Width_Image1);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelHeight_Image1))
                    {
                        this.Height_Image1 = Conversion.ToInteger(valueSetting, this.Height_Image1);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDX_Image1))
                    {
                        this.DX_Image1 = Conversion.ToInteger(valueSetting, this.DX_Image1);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDY_Image1))
                    {
                        this.DY_Image1 = Conversion.ToInteger(valueSetting, this.DY_Image1);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelWidth_Image2))
                    {
                        this.Width_Image2 = Conversion.ToInteger(valueSetting, this.Width_Image2);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelHeight_Image2))
                    {
                        this.Height_Image2 = Conversion.ToInteger(valueSetting, this.Height_Image2);
                        continue;
                    }
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDX_Image2))
                    {
                        this.DX_Image2 = Conversion.ToInteger(valueSetting, this.DX_Image2);
                        continue;
                    }
                    // The last test has no continue, because the loop body ends here anyway.
                    if (FoundDbKey(valueKey, Util.DbLocalSettings.PrintLabelDY_Image2))
                    {
                        this.DY_Image2 = Conversion.ToInteger(valueSetting, this.DY_Image2);
                    }
                }
                // Closes the reader after the last row; the connection itself is handled in
                // finally.
                rderSettings.Close();
            }
            catch
            {
                // Do nothing
            }
            finally
            {
                // Runs after a normal finish and after a swallowed exception alike, but not on the
                // early return when the connection is null.
                connection.Clear();
            }
        }

        /// <summary>
        /// Joins the enum name, an underscore and the label count. For example, PrintLabelMarginTop
        /// at count 1 gives "PrintLabelMarginTop_1", or "'PrintLabelMarginTop_1'" when useQuote
        /// wraps it as an SQL string literal. SaveSettings passes false and GetDbSettings passes
        /// true. The count is read at call time, so changing LabelsPerLine moves all later reads
        /// and writes to another set of rows.
        /// </summary>
        private string GetDbKey(Util.DbLocalSettings dbKey, bool useQuote)
        {
            string retorno;
            retorno = dbKey.ToString() + "_" + this.labelsPerLine.ToString();
            if (useQuote)
                return "'" + retorno + "'";
            else
                return retorno;
        }

        /// <summary>
        /// Rebuilds the same unquoted key as GetDbKey and compares it with string.Equals, which is
        /// ordinal and case-sensitive, so a row matches only with exactly the same spelling. This
        /// format must stay in step with GetDbKey; otherwise loaded rows would match nothing and
        /// every value would keep its default.
        /// </summary>
        private bool FoundDbKey(string value, Util.DbLocalSettings dbKey)
        {
            string settingKey;
            settingKey = dbKey.ToString() + "_" + this.labelsPerLine.ToString();
            return value.Equals(settingKey);
        }

        /// <summary>
        /// CallerMemberName fills in the calling member's name, so each setter passes its own name,
        /// such as "ReportWidth", without writing it out. The event is invoked directly, so
        /// handlers run synchronously on the thread that set the property, before the setter
        /// returns.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
