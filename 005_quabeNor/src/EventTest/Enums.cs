namespace quabeNor.EventTest
{
    #region Enums

    /// <summary>
    /// None is first, so default(PrintLabelStatusType) is None; the grid names it Unknow.
    /// </summary>
    internal enum PrintLabelStatusType { None, NotAvailable, Available, Printed, NotPrinted, Unknow = None };
    /// <summary>
    /// The default value is Running, not Finished or Failed. The test station's grid names the
    /// running state New and the connection names a passed test Passed: the same values.
    /// </summary>
    internal enum WlanConnectionStatusType { Running, Finished, Failed, New = Running, Passed = Finished };

    #endregion
}
