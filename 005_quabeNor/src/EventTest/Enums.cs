namespace quabeNor.EventTest
{
    #region Enums

    /// <summary>
    /// None is first, so default(PrintLabelStatusType) is None.
    /// </summary>
    internal enum PrintLabelStatusType { None, NotAvailable, Available, Printed, NotPrinted };
    /// <summary>
    /// The default value is Running, not Finished or Failed.
    /// </summary>
    internal enum WlanConnectionStatusType { Running, Finished, Failed };

    #endregion
}
