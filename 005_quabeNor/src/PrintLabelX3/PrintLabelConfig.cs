/*
 * Holds the sizes, positions and font sizes for the parts of a printed label, and keeps them in
 * the local settings table with one set of values per labels-per-line count. Assigning
 * LabelsPerLine drives loading: ResetDefaults first writes built-in values, then GetDbSettings
 * replaces any value that has a stored row whose key ends in that count. SaveSettings writes the
 * current numbers back under the same count-suffixed keys, so saving and loading only line up when
 * labelsPerLine has not changed in between. Every property setter raises PropertyChanged, so a
 * bound view sees each default and each loaded value as it is applied.
 */
using System;
using System.Linq;
using System.Globalization;
using quaviVia.Database;
using quaviVia.Settings;
using quabeNor.Util;
using System.Runtime.CompilerServices;

using System.ComponentModel;

namespace quabeNor.PrintLabelX3
{
    /// <summary>
    /// Exposes the label layout as bindable properties. Because it derives from EventArgs, an
    /// instance can also be passed as event data.
    /// </summary>
    class PrintLabelConfig : EventArgs, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised once for each property assignment, even when the value is unchanged, because no
        /// setter compares the old and new values.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Write-only. The order matters. labelsPerLine must be set before ResetDefaults picks the
        /// report width and before GetDbSettings builds its keys. Defaults must come before the
        /// load so that stored values win and missing rows keep the default. For example, assigning
        /// 2 sets ReportWidth to 150 and then reads keys ending in _2. Assigning again, even the
        /// same number, discards unsaved edits and reloads.
        /// </summary>
        public int LabelsPerLine { set { labelsPerLine = value; ResetDefaults(); GetDbSettings(); } }

        /// <summary>
        /// Only the text and image strings get a value here. The numeric layout values stay at zero
        /// until LabelsPerLine is assigned. No handler can be attached yet, so these assignments
        /// notify nobody.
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
        /// Suffix of every settings key. It also picks the ReportWidth default and decides whether
        /// WidthBetweenLabels is saved. If SaveSettings runs before LabelsPerLine is ever assigned,
        /// this initial 1 is the suffix it uses.
        /// </summary>
        int labelsPerLine = 1;


        /// <summary>
        /// ResetDefaults sets 60 for one label per line and 150 for any other count. Height
        /// defaults to 25 whatever the count.
        /// </summary>
        public int ReportWidth
        {
            get { return reportWidth; }
            set { reportWidth = value; NotifyPropertyChanged("ReportWidth"); }
        }
        public int ReportHeight
        {
            get { return reportHeight; }
            set { reportHeight = value; NotifyPropertyChanged("ReportHeight"); }
        }
        /// <summary>
        /// The four margins default to 1 each and are saved and loaded like the other integers.
        /// </summary>
        public int MarginLeft
        {
            get { return marginLeft; }
            set { marginLeft = value; NotifyPropertyChanged("MarginLeft"); }
        }
        public int MarginTop
        {
            get { return marginTop; }
            set { marginTop = value; NotifyPropertyChanged("MarginTop"); }
        }
        public int MarginRight
        {
            get { return marginRight; }
            set { marginRight = value; NotifyPropertyChanged("MarginRight"); }
        }
        public int MarginBottom
        {
            get { return marginBottom; }
            set { marginBottom = value; NotifyPropertyChanged("MarginBottom"); }
        }
        /// <summary>
        /// Gap between labels on one line, 40 by default. SaveSettings writes it only when
        /// labelsPerLine is above 1, while GetDbSettings reads it for any count.
        /// </summary>
        public int WidthBetweenLabels
        {
            get { return widthBetweenLabels; }
            set { widthBetweenLabels = value; NotifyPropertyChanged("WidthBetweenLabels"); }
        }

        /// <summary>
        /// The serial text is not touched by ResetDefaults, SaveSettings or GetDbSettings. It keeps
        /// whatever the caller assigns and is never persisted by this class.
        /// </summary>
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; NotifyPropertyChanged("SerialNumber"); }
        }

        /// <summary>
        /// The serial block uses X_Serial and Y_Serial, while the other blocks use DX/DY pairs.
        /// Defaults are 240 wide at 110, 20 with font 6.25.
        /// </summary>
        public int Width_Serial
        {
            get { return width_Serial; }
            set { width_Serial = value; NotifyPropertyChanged("Width_Serial"); }
        }
        public int X_Serial
        {
            get { return x_Serial; }
            set { x_Serial = value; NotifyPropertyChanged("X_Serial"); }
        }
        public int Y_Serial
        {
            get { return y_Serial; }
            set { y_Serial = value; NotifyPropertyChanged("Y_Serial"); }
        }
        /// <summary>
        /// Font sizes are float. They are written with the invariant culture and read back through
        /// Conversion.ToFloat.
        /// </summary>
        public float FontSize_Serial
        {
            get { return fontSize_Serial; }
            set { fontSize_Serial = value; NotifyPropertyChanged("FontSize_Serial"); }
        }

        /// <summary>
        /// Barcode defaults to 240 by 30 at offset 5, 25. These four values are saved and loaded
        /// under their own keys.
        /// </summary>
        public int Width_BarCode
        {
            get { return width_BarCode; }
            set { width_BarCode = value; NotifyPropertyChanged("Width_BarCode"); }
        }
        public int Height_BarCode
        {
            get { return height_BarCode; }
            set { height_BarCode = value; NotifyPropertyChanged("Height_BarCode"); }
        }
        public int DX_BarCode
        {
            get { return dX_BarCode; }
            set { dX_BarCode = value; NotifyPropertyChanged("DX_BarCode"); }
        }
        public int DY_BarCode
        {
            get { return dY_BarCode; }
            set { dY_BarCode = value; NotifyPropertyChanged("DY_BarCode"); }
        }

        /// <summary>
        /// The Mac, Imei and Imsi blocks share the same shape: width, DX, DY and font size. Their
        /// defaults are 255 wide, DX -5 and font 5.25, and they differ only in DY: 20, 35 and 20.
        /// </summary>
        public int Width_Mac
        {
            get { return width_Mac; }
            set { width_Mac = value; NotifyPropertyChanged("Width_Mac"); }
        }
        public int DX_Mac
        {
            get { return dX_Mac; }
            set { dX_Mac = value; NotifyPropertyChanged("DX_Mac"); }
        }
        public int DY_Mac
        {
            get { return dY_Mac; }
            set { dY_Mac = value; NotifyPropertyChanged("DY_Mac"); }
        }
        public float FontSize_Mac
        {
            get { return fontSize_Mac; }
            set { fontSize_Mac = value; NotifyPropertyChanged("FontSize_Mac"); }
        }

        public int Width_Imei
        {
            get { return width_Imei; }
            set { width_Imei = value; NotifyPropertyChanged("Width_Imei"); }
        }
        public int DX_Imei
        {
            get { return dX_Imei; }
            set { dX_Imei = value; NotifyPropertyChanged("DX_Imei"); }
        }
        public int DY_Imei
        {
            get { return dY_Imei; }
            set { dY_Imei = value; NotifyPropertyChanged("DY_Imei"); }
        }
        public float FontSize_Imei
        {
            get { return fontSize_Imei; }
            set { fontSize_Imei = value; NotifyPropertyChanged("FontSize_Imei"); }
        }

        public int Width_Imsi
        {
            get { return width_Imsi; }
            set { width_Imsi = value; NotifyPropertyChanged("Width_Imsi"); }
        }
        public int DX_Imsi
        {
            get { return dX_Imsi; }
            set { dX_Imsi = value; NotifyPropertyChanged("DX_Imsi"); }
        }
        public int DY_Imsi
        {
            get { return dY_Imsi; }
            set { dY_Imsi = value; NotifyPropertyChanged("DY_Imsi"); }
        }
        public float FontSize_Imsi
        {
            get { return fontSize_Imsi; }
            set { fontSize_Imsi = value; NotifyPropertyChanged("FontSize_Imsi"); }
        }

        /// <summary>
        /// Like SerialNumber, this text lives only in memory. Only the width, offsets and font size
        /// around it are persisted.
        /// </summary>
        public string CustomText1
        {
            get { return customText1; }
            set { customText1 = value; NotifyPropertyChanged("CustomText1"); }
        }
        public int Width_Custom1
        {
            get { return width_Custom1; }
            set { width_Custom1 = value; NotifyPropertyChanged("Width_Custom1"); }
        }
        public int DX_Custom1
        {
            get { return dx_Custom1; }
            set { dx_Custom1 = value; NotifyPropertyChanged("DX_Custom1"); }
        }
        public int DY_Custom1
        {
            get { return dy_Custom1; }
            set { dy_Custom1 = value; NotifyPropertyChanged("DY_Custom1"); }
        }
        public float FontSize_Custom1
        {
            get { return fontSize_Custom1; }
            set { fontSize_Custom1 = value; NotifyPropertyChanged("FontSize_Custom1"); }
        }

        /// <summary>
        /// Same handling as CustomText1: the text is not saved, but its layout values are.
        /// </summary>
        public string CustomText2
        {
            get { return customText2; }
            set { customText2 = value; NotifyPropertyChanged("CustomText2"); }
        }
        public int Width_Custom2
        {
            get { return width_Custom2; }
            set { width_Custom2 = value; NotifyPropertyChanged("Width_Custom2"); }
        }
        public int DX_Custom2
        {
            get { return dx_Custom2; }
            set { dx_Custom2 = value; NotifyPropertyChanged("DX_Custom2"); }
        }
        public int DY_Custom2
        {
            get { return dy_Custom2; }
            set { dy_Custom2 = value; NotifyPropertyChanged("DY_Custom2"); }
        }
        public float FontSize_Custom2
        {
            get { return fontSize_Custom2; }
            set { fontSize_Custom2 = value; NotifyPropertyChanged("FontSize_Custom2"); }
        }

        /// <summary>
        /// Image reference kept as a string and never persisted here. Only its size and offsets are
        /// reset, saved and loaded.
        /// </summary>
        public string CustomImage1
        {
            get { return customImage1; }
            set { customImage1 = value; NotifyPropertyChanged("CustomImage1"); }
        }
        public int Width_Image1
        {
            get { return width_Image1; }
            set { width_Image1 = value; NotifyPropertyChanged("Width_Image1"); }
        }
        public int Height_Image1
        {
            get { return height_Image1; }
            set { height_Image1 = value; NotifyPropertyChanged("Height_Image1"); }
        }
        public int DX_Image1
        {
            get { return dx_Image1; }
            set { dx_Image1 = value; NotifyPropertyChanged("DX_Image1"); }
        }
        public int DY_Image1
        {
            get { return dy_Image1; }
            set { dy_Image1 = value; NotifyPropertyChanged("DY_Image1"); }
        }

        /// <summary>
        /// Same handling as CustomImage1, with its own keys for size and offsets.
        /// </summary>
        public string CustomImage2
        {
            get { return customImage2; }
            set { customImage2 = value; NotifyPropertyChanged("CustomImage2"); }
        }
        public int Width_Image2
        {
            get { return width_Image2; }
            set { width_Image2 = value; NotifyPropertyChanged("Width_Image2"); }
        }
        public int Height_Image2
        {
            get { return height_Image2; }
            set { height_Image2 = value; NotifyPropertyChanged("Height_Image2"); }
        }
        public int DX_Image2
        {
            get { return dx_Image2; }
            set { dx_Image2 = value; NotifyPropertyChanged("DX_Image2"); }
        }
        public int DY_Image2
        {
            get { return dy_Image2; }
            set { dy_Image2 = value; NotifyPropertyChanged("DY_Image2"); }
        }


        /// <summary>
        /// Public, so a caller can restore the built-in layout without reloading. It leaves the
        /// string properties alone and writes nothing to the database. The stored values therefore
        /// return on the next LabelsPerLine assignment unless SaveSettings runs first.
        /// </summary>
        public void ResetDefaults()
        {
            // Only the report width depends on the count. A count of 1 gives 60, and any other
            // value, including 0 or a negative, gives 150.
            if (labelsPerLine == 1)
            {
                ReportWidth = 60;
            }
            else
            {
                ReportWidth = 150;
            }

            // From here on the defaults are the same for every label count.
            ReportHeight = 25;

            MarginLeft = 1;
            MarginTop = 1;
            MarginRight = 1;
            MarginBottom = 1;
            WidthBetweenLabels = 40;

            // Serial defaults: 240 wide at 110, 20 with font 6.25.
            Width_Serial = 240;
            X_Serial = 110;
            Y_Serial = 20;
            FontSize_Serial = 6.25F;

            Width_BarCode = 240;
            Height_BarCode = 30;
            DX_BarCode = 5;
            DY_BarCode = 25;

            Width_Imei = 255;
            // Offsets may be negative. Values such as -5 and -30 are stored and read back as
            // signed integers.
            DX_Imei = -5;
            DY_Imei = 35;
            FontSize_Imei = 5.25F;

            Width_Imsi = 255;
            DX_Imsi = -5;
            DY_Imsi = 20;
            FontSize_Imsi = 5.25F;

            Width_Mac = 255;
            DX_Mac = -5;
            DY_Mac = 20;
            FontSize_Mac = 5.25F;

            // Custom1 defaults to a DY of -30 while Custom2 uses 20. Both are 200 wide with DX -5
            // and font 5.25.
            Width_Custom1 = 200;
            DX_Custom1 = -5;
            DY_Custom1 = -30;
            FontSize_Custom1 = 5.25F;

            Width_Custom2 = 200;
            DX_Custom2 = -5;
            DY_Custom2 = 20;
            FontSize_Custom2 = 5.25F;

            // Both images default to 40 by 40 with zero offsets.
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
        /// Backing fields. Every shown change goes through a property, so each change raises
        /// PropertyChanged.
        /// </summary>
        private int reportWidth;
        private int reportHeight;
        private int marginLeft;
        private int marginTop;
        private int marginRight;
        private int marginBottom;
        private int widthBetweenLabels;
        /// <summary>
        /// The string fields are set only by the constructor and callers. None of them is reset,
        /// saved or loaded.
        /// </summary>
        private string serialNumber;
        private int width_Serial;
        private int x_Serial;
        private int y_Serial;
        private float fontSize_Serial;

        private int width_BarCode;
        private int height_BarCode;
        private int dX_BarCode;
        private int dY_BarCode;

        private int width_Mac;
        private int dX_Mac;
        private int dY_Mac;
        private float fontSize_Mac;

        private int width_Imei;
        private int dX_Imei;
        private int dY_Imei;
        private float fontSize_Imei;

        private int width_Imsi;
        private int dX_Imsi;
        private int dY_Imsi;
        private float fontSize_Imsi;

        private string customText1;
        private int width_Custom1;
        private int dx_Custom1;
        private int dy_Custom1;
        private float fontSize_Custom1;

        private string customText2;
        private int width_Custom2;
        private int dx_Custom2;
        private int dy_Custom2;
        private float fontSize_Custom2;

        private string customImage1;
        private int width_Image1;
        private int height_Image1;
        private int dx_Image1;
        private int dy_Image1;

        private string customImage2;
        private int width_Image2;
        private int height_Image2;
        private int dx_Image2;
        private int dy_Image2;


        /// <summary>
        /// Writes each numeric layout value under its count-suffixed key. Returns true only when
        /// every attempted write returned true. The chain stops at the first failure: later values
        /// are skipped, but earlier writes stay stored, so a false result can leave a partial set
        /// in the database.
        /// </summary>
        public bool SaveSettings()
        {
            // Keys are passed without quotes. Quoting is used only where GetDbSettings pastes keys
            // into SQL text.
            bool isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelReportWidth_X3, false), ReportWidth.ToString());
            if(isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelReportHeight_X3, false), ReportHeight.ToString());
            if(isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelMarginLeft_X3, false), MarginLeft.ToString());
            if(isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelMarginTop_X3, false), MarginTop.ToString());
            if(isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelMarginRight_X3, false), MarginRight.ToString());
            if(isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelMarginBottom_X3, false), MarginBottom.ToString());

            // With a single label per line the gap is not written, so any existing _1 gap row
            // keeps its old content.
            if (labelsPerLine > 1)
            {
                if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelWidthBetweenLabels_X3, false), WidthBetweenLabels.ToString());
            }
            // Each later write runs only while isSuccess is still true, which is what makes the
            // first failure end the chain.
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelWidth_Serial_X3, false), Width_Serial.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelX_Serial_X3, false), X_Serial.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelY_Serial_X3, false), Y_Serial.ToString());
            // Floats use the invariant culture, so the decimal separator is a dot whatever the
            // machine culture. For example, 6.25 is written rather than 6,25. Integers use the
            // plain ToString.
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelFontSize_Serial_X3, false), FontSize_Serial.ToString(CultureInfo.InvariantCulture));

            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelWidth_BarCode_X3, false), Width_BarCode.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelHeight_BarCode_X3, false), Height_BarCode.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDX_BarCode_X3, false), DX_BarCode.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDY_BarCode_X3, false), DY_BarCode.ToString());

            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelWidth_Imei_X3, false), Width_Imei.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDX_Imei_X3, false), DX_Imei.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDY_Imei_X3, false), DY_Imei.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelFontSize_Imei_X3, false), FontSize_Imei.ToString(CultureInfo.InvariantCulture));

            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelWidth_Imsi_X3, false), Width_Imsi.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDX_Imsi_X3, false), DX_Imsi.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDY_Imsi_X3, false), DY_Imsi.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelFontSize_Imsi_X3, false), FontSize_Imsi.ToString(CultureInfo.InvariantCulture));

            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelWidth_Mac_X3, false), Width_Mac.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDX_Mac_X3, false), DX_Mac.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDY_Mac_X3, false), DY_Mac.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelFontSize_Mac_X3, false), FontSize_Mac.ToString(CultureInfo.InvariantCulture));

            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelWidth_Custom1_X3, false), Width_Custom1.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDX_Custom1_X3, false), DX_Custom1.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDY_Custom1_X3, false), DY_Custom1.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelFontSize_Custom1_X3, false), FontSize_Custom1.ToString(CultureInfo.InvariantCulture));

            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelWidth_Custom2_X3, false), Width_Custom2.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDX_Custom2_X3, false), DX_Custom2.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDY_Custom2_X3, false), DY_Custom2.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelFontSize_Custom2_X3, false), FontSize_Custom2.ToString(CultureInfo.InvariantCulture));
            
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelWidth_Image1_X3, false), Width_Image1.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelHeight_Image1_X3, false), Height_Image1.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDX_Image1_X3, false), DX_Image1.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDY_Image1_X3, false), DY_Image1.ToString());

            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelWidth_Image2_X3, false), Width_Image2.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelHeight_Image2_X3, false), Height_Image2.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDX_Image2_X3, false), DX_Image2.ToString());
            if (isSuccess) isSuccess = DbLocal.UpdateSettings(GetDbKey(DbLocalSettings.PrintLabelDY_Image2_X3, false), DY_Image2.ToString());

            // Also true when labelsPerLine is 1 and the gap write was skipped.
            return isSuccess;
        }

        /// <summary>
        /// Loads stored overrides for the current label count in one query and assigns each through
        /// its property. It is called only from the LabelsPerLine setter, after ResetDefaults, so a
        /// key with no row keeps its default.
        /// </summary>
        private void GetDbSettings()
        {
            // Without a database nothing is loaded, and the values from ResetDefaults remain.
            Database db = DbLocal.GetDatabase();
            if (db == null) return;

            // Builds one IN list of quoted keys. For two labels per line it starts settings_key in
            // ('PrintLabelReportWidth_X3_2', ...). The list is made only from enum names and the
            // integer count.
            string sql = "select * from settings where settings_key in (";

            sql += GetDbKey(DbLocalSettings.PrintLabelReportWidth_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelReportHeight_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelMarginLeft_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelMarginTop_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelMarginRight_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelMarginBottom_X3, true) + ", ";
            // The gap key is requested whatever the count, matching the unconditional branch in
            // the read loop.
            sql += GetDbKey(DbLocalSettings.PrintLabelWidthBetweenLabels_X3, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelWidth_Serial_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelX_Serial_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelY_Serial_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelFontSize_Serial_X3, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelWidth_BarCode_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelHeight_BarCode_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDX_BarCode_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDY_BarCode_X3, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelWidth_Imei_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDX_Imei_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDY_Imei_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelFontSize_Imei_X3, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelWidth_Imsi_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDX_Imsi_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDY_Imsi_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelFontSize_Imsi_X3, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelWidth_Mac_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDX_Mac_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDY_Mac_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelFontSize_Mac_X3, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelWidth_Custom1_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDX_Custom1_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDY_Custom1_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelFontSize_Custom1_X3, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelWidth_Custom2_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDX_Custom2_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDY_Custom2_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelFontSize_Custom2_X3, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelWidth_Image1_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelHeight_Image1_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDX_Image1_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDY_Image1_X3, true) + ", ";

            sql += GetDbKey(DbLocalSettings.PrintLabelWidth_Image2_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelHeight_Image2_X3, true) + ", ";
            sql += GetDbKey(DbLocalSettings.PrintLabelDX_Image2_X3, true) + ", ";
            // The last key closes the list with a parenthesis instead of a comma. Adding a key
            // after it means moving that closing parenthesis.
            sql += GetDbKey(DbLocalSettings.PrintLabelDY_Image2_X3, true) + ")";

            // Any exception ends the load without a report. Values applied before the failure
            // stay, and the rest keep their current values.
            try
            {
                // Rows arrive in no set order. Each row is matched against the known keys
                // independently, so order does not affect the result.
                System.Data.IDataReader di = db.ExecuteDataReader(sql);
                while (di.Read())
                {
                    // The column names settings_key and settings_value must match the settings
                    // table used by DbLocal.UpdateSettings.
                    string key = Conversion.ToString(di["settings_key"]);
                    object val = di["settings_value"];

                    // FoundDbKey uses the same count suffix as the query, so only keys for this
                    // labelsPerLine match. A row with an unknown key falls through every branch
                    // and is ignored. If a key appears twice, the later row overwrites the earlier
                    // one.
                    if (FoundDbKey(key, DbLocalSettings.PrintLabelReportWidth_X3))
                    {
                        // The current value, which is the default just set, is passed as the
                        // second argument to the conversion.
                        this.ReportWidth = Conversion.ToInteger(val, this.ReportWidth);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelReportHeight_X3))
                    {
                        this.ReportHeight = Conversion.ToInteger(val, this.ReportHeight);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelMarginLeft_X3))
                    {
                        this.MarginLeft = Conversion.ToInteger(val, this.MarginLeft);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelMarginTop_X3))
                    {
                        this.MarginTop = Conversion.ToInteger(val, this.MarginTop);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelMarginRight_X3))
                    {
                        this.MarginRight = Conversion.ToInteger(val, this.MarginRight);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelMarginBottom_X3))
                    {
                        this.MarginBottom = Conversion.ToInteger(val, this.MarginBottom);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelWidthBetweenLabels_X3))
                    {
                        // Read for every count, although SaveSettings stores it only when
                        // labelsPerLine exceeds 1.
                        this.WidthBetweenLabels = Conversion.ToInteger(val, this.WidthBetweenLabels);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelWidth_Serial_X3))
                    {
                        this.Width_Serial = Conversion.ToInteger(val, this.Width_Serial);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelX_Serial_X3))
                    {
                        this.X_Serial = Conversion.ToInteger(val, this.X_Serial);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelY_Serial_X3))
                    {
                        this.Y_Serial = Conversion.ToInteger(val, this.Y_Serial);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelFontSize_Serial_X3))
                    {
                        // Float settings go through ToFloat, pairing with the invariant-culture
                        // text that SaveSettings writes.
                        this.FontSize_Serial = Conversion.ToFloat(val, this.FontSize_Serial);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelWidth_BarCode_X3))
                    {
                        this.Width_BarCode = Conversion.ToInteger(val, this.Width_BarCode);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelHeight_BarCode_X3))
                    {
                        this.Height_BarCode = Conversion.ToInteger(val, this.Height_BarCode);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDX_BarCode_X3))
                    {
                        this.DX_BarCode = Conversion.ToInteger(val, this.DX_BarCode);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDY_BarCode_X3))
                    {
                        this.DY_BarCode = Conversion.ToInteger(val, this.DY_BarCode);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelWidth_Imei_X3))
                    {
                        this.Width_Imei = Conversion.ToInteger(val, this.Width_Imei);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDX_Imei_X3))
                    {
                        this.DX_Imei = Conversion.ToInteger(val, this.DX_Imei);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDY_Imei_X3))
                    {
                        this.DY_Imei = Conversion.ToInteger(val, this.DY_Imei);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelFontSize_Imei_X3))
                    {
                        this.FontSize_Imei = Conversion.ToFloat(val, this.FontSize_Imei);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelWidth_Imsi_X3))
                    {
                        this.Width_Imsi = Conversion.ToInteger(val, this.Width_Imsi);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDX_Imsi_X3))
                    {
                        this.DX_Imsi = Conversion.ToInteger(val, this.DX_Imsi);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDY_Imsi_X3))
                    {
                        this.DY_Imsi = Conversion.ToInteger(val, this.DY_Imsi);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelFontSize_Imsi_X3))
                    {
                        this.FontSize_Imsi = Conversion.ToFloat(val, this.FontSize_Imsi);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelWidth_Mac_X3))
                    {
                        this.Width_Mac = Conversion.ToInteger(val, this.Width_Mac);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDX_Mac_X3))
                    {
                        this.DX_Mac = Conversion.ToInteger(val, this.DX_Mac);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDY_Mac_X3))
                    {
                        this.DY_Mac = Conversion.ToInteger(val, this.DY_Mac);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelFontSize_Mac_X3))
                    {
                        this.FontSize_Mac = Conversion.ToFloat(val, this.FontSize_Mac);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelWidth_Custom1_X3))
                    {
                        this.Width_Custom1 = Conversion.ToInteger(val, this.Width_Custom1);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDX_Custom1_X3))
                    {
                        this.DX_Custom1 = Conversion.ToInteger(val, this.DX_Custom1);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDY_Custom1_X3))
                    {
                        this.DY_Custom1 = Conversion.ToInteger(val, this.DY_Custom1);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelFontSize_Custom1_X3))
                    {
                        this.FontSize_Custom1 = Conversion.ToFloat(val, this.FontSize_Custom1);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelWidth_Custom2_X3))
                    {
                        this.Width_Custom2 = Conversion.ToInteger(val, this.Width_Custom2);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDX_Custom2_X3))
                    {
                        this.DX_Custom2 = Conversion.ToInteger(val, this.DX_Custom2);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDY_Custom2_X3))
                    {
                        this.DY_Custom2 = Conversion.ToInteger(val, this.DY_Custom2);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelFontSize_Custom2_X3))
                    {
                        this.FontSize_Custom2 = Conversion.ToFloat(val, this.FontSize_Custom2);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelWidth_Image1_X3))
                    {
                        this.Width_Image1 = Conversion.ToInteger(val, this.Width_Image1);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelHeight_Image1_X3))
                    {
                        this.Height_Image1 = Conversion.ToInteger(val, this.Height_Image1);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDX_Image1_X3))
                    {
                        this.DX_Image1 = Conversion.ToInteger(val, this.DX_Image1);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDY_Image1_X3))
                    {
                        this.DY_Image1 = Conversion.ToInteger(val, this.DY_Image1);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelWidth_Image2_X3))
                    {
                        this.Width_Image2 = Conversion.ToInteger(val, this.Width_Image2);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelHeight_Image2_X3))
                    {
                        this.Height_Image2 = Conversion.ToInteger(val, this.Height_Image2);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDX_Image2_X3))
                    {
                        this.DX_Image2 = Conversion.ToInteger(val, this.DX_Image2);
                    }
                    else if (FoundDbKey(key, DbLocalSettings.PrintLabelDY_Image2_X3))
                    {
                        this.DY_Image2 = Conversion.ToInteger(val, this.DY_Image2);
                    }
                }
                // Closed after the last row has been read.
                di.Close();
            }
            catch { }
            finally
            {
                // Runs after a normal read and after an exception alike, so db.Clear is called
                // once per load whatever happens.
                db.Clear();
            }
        }

        /// <summary>
        /// Builds the key as the enum member name, an underscore and the label count. For
        /// PrintLabelMarginTop_X3 with labelsPerLine 3 the result is PrintLabelMarginTop_X3_3. With
        /// useQuote true it is 'PrintLabelMarginTop_X3_3', ready for the SQL text.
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
        /// Rebuilds the unquoted key the same way GetDbKey does. The two builders must stay
        /// identical, or loaded rows stop matching the keys that were saved.
        /// </summary>
        private bool FoundDbKey(string value, DbLocalSettings dbKey)
        {
            string key = dbKey.ToString() + "_" + labelsPerLine.ToString();
            // string.Equals here is ordinal and case-sensitive, so a row stored as
            // printlabelmargintop_x3_3 would not match.
            return value.Equals(key);
        }

        /// <summary>
        /// The CallerMemberName default is never relied on, because every setter passes its name
        /// explicitly. Those names must equal the property names for bindings to refresh.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // With no subscriber the event field is null, and this check skips the call instead of
            // throwing.
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
