/*
 * Declares an internal enum whose members name settings, grouped by subject: barcode serial port
 * parameters, programmer and device ports for X2 and X3, network addresses, event-test switches,
 * station identifiers, MySQL connection values, label-print layout for three label families, DC_
 * event and trigger values, and a password switch. No member sets an explicit value, so each takes
 * its position from zero upward. The enum has no Flags attribute, so values are consecutive
 * integers rather than distinct bits.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using Devart.Data.MySql;
using System.IO.Ports;

namespace quabeNor.Util
{
    /// <summary>
    /// Inserting, removing or reordering a member shifts the integer value of every member after
    /// it. For example, CommPortBarCodeEnabled is 0, CommPortBarCode is 1 and BitsPerSecondBarCode
    /// is 2, and a new member placed first would make them 1, 2 and 3. Renaming a member changes
    /// the text that ToString returns and Enum.Parse expects for it.
    /// </summary>
    internal enum DbLocalSettings
    {
        /// <summary>
        /// Seven barcode link entries: an enable switch, the port, then speed, data bits, parity,
        /// stop bits and handshake, the same parameters a System.IO.Ports.SerialPort exposes.
        /// </summary>
        CommPortBarCodeEnabled,
        CommPortBarCode,
        BitsPerSecondBarCode,
        DataBitsBarCode,
        ParityBarCode,
        StopBitsBarCode,
        HandshakeBarCode,
        DeviceConfigMode,
        CommPort,
        CommPortProgrammerX2,
        CommPortX2,

        /// <summary>
        /// X3 has its own programmer switch and two port entries, alongside the X2 pair above.
        /// </summary>
        UseProgrammerX3,
        CommPortProgrammerX3,
        CommPortX3,

        /// <summary>
        /// X2 and X3 both have log, SD format and format timeout entries, but ValidateIOPortsX2
        /// exists only for X2, and the sleep entries and SkipAospX3 exist only for X3.
        /// </summary>
        WriteInternalLogX2,
        FormatSdCardX2,
        FormatSdCardTimeoutX2,
        ValidateIOPortsX2,

        WriteInternalLogX3,
        FormatSdCardX3,
        FormatSdCardTimeoutX3,
        SleepBeforeIgnitionOffX3,
        SleepAfterIgnitionOffX3,
        SkipAospX3,

        /// <summary>
        /// Four address entries come first, followed by the driver-key port and its two validation
        /// entries.
        /// </summary>
        ConfigListenIP,
        DeviceIP,
        SubnetMask,
        DeviceServerIP,
        CommPortDriverKey,
        ValidateLedOnDriverKey,
        ValidationTimeoutDriverKey,

        EventTestListenIP,
        DeleteEventTestFolder,
        EventTestValidateShockEventsNumber,
        EventTestValidateGpsConnected,
        EventTestAllowUnknownNetworkType,
        EventTestAllowPrintLabel,
        EventTestKeepAlive,
        ConfigValidateGpsConnected,

        FactoryID,
        ProgrammerID,
        StationID,

        MySqlHost,
        MySqlPort,
        MySqlUser,
        MySqlPassword,
        MySqlDatabase,
        UseMySqlConection,

        /// <summary>
        /// First of three label-print families. The _X3 and Gsm families repeat its report and
        /// margin entries, but each family has its own field groups, so a group added to one family
        /// does not appear in the others.
        /// </summary>
        PrintLabelsShowAllUsers,
        PrintLabelsPerLine,
        PrintLabelCustomText1,
        PrintLabelCustomText2,
        PrintLabelImage1,
        PrintLabelImage2,

        //Report
        PrintLabelReportWidth,
        PrintLabelReportHeight,
        PrintLabelMarginLeft,
        PrintLabelMarginTop,
        PrintLabelMarginRight,
        PrintLabelMarginBottom,
        PrintLabelWidthBetweenLabels,

        //Serial
        PrintLabelWidth_Serial,
        /// <summary>
        /// Serial groups, and the Gsm Imei group, are positioned by X and Y, while every other
        /// field group uses DX and DY.
        /// </summary>
        PrintLabelX_Serial,
        PrintLabelY_Serial,
        PrintLabelFontSize_Serial,

        //BarCode
        PrintLabelWidth_BarCode,
        /// <summary>
        /// Barcode and image groups carry a height where text groups carry a font size.
        /// </summary>
        PrintLabelHeight_BarCode,
        PrintLabelDX_BarCode,
        PrintLabelDY_BarCode,

        //Mac
        PrintLabelWidth_Mac,
        PrintLabelDX_Mac,
        PrintLabelDY_Mac,
        PrintLabelFontSize_Mac,

        //Custom1
        PrintLabelWidth_Custom1,
        PrintLabelDX_Custom1,
        PrintLabelDY_Custom1,
        PrintLabelFontSize_Custom1,

        //Custom2
        PrintLabelWidth_Custom2,
        PrintLabelDX_Custom2,
        PrintLabelDY_Custom2,
        PrintLabelFontSize_Custom2,

        //Image1
        PrintLabelWidth_Image1,
        PrintLabelHeight_Image1,
        PrintLabelDX_Image1,
        PrintLabelDY_Image1,

        //Image2
        PrintLabelWidth_Image2,
        PrintLabelHeight_Image2,
        PrintLabelDX_Image2,
        PrintLabelDY_Image2,

        /// <summary>
        /// The _X3 family adds Imei and Imsi groups that the first family lacks.
        /// </summary>
        PrintLabelsShowAllUsers_X3,
        PrintLabelsPerLine_X3,

        PrintLabelCustomText1_X3,
        PrintLabelCustomText2_X3,
        PrintLabelImage1_X3,
        PrintLabelImage2_X3,

        //Report
        PrintLabelReportWidth_X3,
        PrintLabelReportHeight_X3,
        PrintLabelMarginLeft_X3,
        PrintLabelMarginTop_X3,
        PrintLabelMarginRight_X3,
        PrintLabelMarginBottom_X3,
        PrintLabelWidthBetweenLabels_X3,

        //Serial
        PrintLabelWidth_Serial_X3,
        PrintLabelX_Serial_X3,
        PrintLabelY_Serial_X3,
        PrintLabelFontSize_Serial_X3,

        //BarCode
        PrintLabelWidth_BarCode_X3,
        PrintLabelHeight_BarCode_X3,
        PrintLabelDX_BarCode_X3,
        PrintLabelDY_BarCode_X3,

        //Imei
        PrintLabelWidth_Imei_X3,
        PrintLabelDX_Imei_X3,
        PrintLabelDY_Imei_X3,
        PrintLabelFontSize_Imei_X3,

        //Imsi
        PrintLabelWidth_Imsi_X3,
        PrintLabelDX_Imsi_X3,
        PrintLabelDY_Imsi_X3,
        PrintLabelFontSize_Imsi_X3,

        //Mac
        PrintLabelWidth_Mac_X3,
        PrintLabelDX_Mac_X3,
        PrintLabelDY_Mac_X3,
        PrintLabelFontSize_Mac_X3,

        //Custom1
        PrintLabelWidth_Custom1_X3,
        PrintLabelDX_Custom1_X3,
        PrintLabelDY_Custom1_X3,
        PrintLabelFontSize_Custom1_X3,

        //Custom2
        PrintLabelWidth_Custom2_X3,
        PrintLabelDX_Custom2_X3,
        PrintLabelDY_Custom2_X3,
        PrintLabelFontSize_Custom2_X3,

        //Image1
        PrintLabelWidth_Image1_X3,
        PrintLabelHeight_Image1_X3,
        PrintLabelDX_Image1_X3,
        PrintLabelDY_Image1_X3,

        //Image2
        PrintLabelWidth_Image2_X3,
        PrintLabelHeight_Image2_X3,
        PrintLabelDX_Image2_X3,
        PrintLabelDY_Image2_X3,

        /// <summary>
        /// The Gsm label family that follows has Imei, BarCode and Iccid groups but no Serial or
        /// Mac group.
        /// </summary>
        GsmSettingsValidateNetworkStatus,
        PrintLabelsGsmShowAllUsers,
        PrintLabelsGsmPerLine,

        PrintLabelGsmCustomText1,
        PrintLabelGsmCustomText2,
        PrintLabelGsmImage1,
        PrintLabelGsmImage2,

        //Report
        PrintLabelGsmReportWidth,
        PrintLabelGsmReportHeight,

        PrintLabelGsmMarginLeft,
        PrintLabelGsmMarginTop,
        PrintLabelGsmMarginRight,
        PrintLabelGsmMarginBottom,

        PrintLabelGsmWidthBetweenLabels,

        //Imei
        PrintLabelGsmWidth_Imei,
        PrintLabelGsmX_Imei,
        PrintLabelGsmY_Imei,
        PrintLabelGsmFontSize_Imei,

        //BarCode
        PrintLabelGsmWidth_BarCode,
        PrintLabelGsmHeight_BarCode,
        PrintLabelGsmDX_BarCode,
        PrintLabelGsmDY_BarCode,

        //Iccid
        PrintLabelGsmWidth_Iccid,
        PrintLabelGsmDX_Iccid,
        PrintLabelGsmDY_Iccid,
        PrintLabelGsmFontSize_Iccid,

        //Custom1
        PrintLabelGsmWidth_Custom1,
        PrintLabelGsmDX_Custom1,
        PrintLabelGsmDY_Custom1,
        PrintLabelGsmFontSize_Custom1,

        //Custom2
        PrintLabelGsmWidth_Custom2,
        PrintLabelGsmDX_Custom2,
        PrintLabelGsmDY_Custom2,
        PrintLabelGsmFontSize_Custom2,

        //Image1
        PrintLabelGsmWidth_Image1,
        PrintLabelGsmHeight_Image1,
        PrintLabelGsmDX_Image1,
        PrintLabelGsmDY_Image1,

        //Image2
        PrintLabelGsmWidth_Image2,
        PrintLabelGsmHeight_Image2,
        PrintLabelGsmDX_Image2,
        PrintLabelGsmDY_Image2,

        /// <summary>
        /// Event entries come in pairs of an EventLength and a LedOn value, from Door through
        /// Seatbelt. The entries after them hold g-force, axis, sleep, trigger and
        /// continuous-recording values.
        /// </summary>
        DC_DoorEventLength,
        DC_DoorLedOn,
        DC_ShockEventLength,
        DC_ShockLedOn,
        DC_PanicEventLength,
        DC_PanicLedOn,
        DC_AlarmEventLength,
        DC_AlarmLedOn,
        DC_PeriodicEventLength,
        DC_PeriodicLedOn,
        DC_SpeedEventLength,
        DC_SpeedLedOn,
        DC_TelematicsEventLength,
        DC_TelematicsLedOn,
        DC_FaceRecEventLength,
        DC_FaceRecLedOn,
        DC_DadEventLength,
        DC_DadLedOn,
        DC_SdwEventLength,
        DC_SdwLedOn,
        DC_CoveredEventLength,
        DC_CoveredLedOn,
        DC_SeatbeltEventLength,
        DC_SeatbeltLedOn,
        DC_GforceValue,
        DC_GforceValueSleepMode,
        DC_FrontalAxisEnabled,
        DC_LateralAxisEnabled,
        DC_VerticalAxisEnabled,
        DC_SleepMinutes,
        DC_SoundEnabled,
        DC_InsideCameraEnabled,
        DC_PowerUpEnabled,
        DC_PeriodicTriggerEnabled,
        DC_PeriodicRandom,
        DC_PeriodicMinutes,
        DC_SpeedTriggerEnabled,
        DC_SpeedValue,
        DC_SuperSpeedValue,
        DC_SpeedTriggerSeconds,
        DC_ContRecordingEnabled,
        DC_ContRecordingPercentage,
        DC_ContRecordingMinutes,

        /// <summary>
        /// As the last member, its value is one less than the member count. Appending new members
        /// after it leaves every existing value unchanged.
        /// </summary>
        EnablePasswords,
    }
}
