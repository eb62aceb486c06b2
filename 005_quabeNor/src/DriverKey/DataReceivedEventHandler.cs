/*
 * Callback signatures for the driver key: a step's flag status, a pass or fail result, a message
 * and a helper switch.
 */
namespace quabeNor.DriverKey
{
    #region DataEventHandlers

    internal delegate void OnWriteFlagStatusHandler(ConfigurationSteps step, FlagStatus flagStatus);
    internal delegate void OnGetOperationStatusHandler(bool status);
    internal delegate void OnWriteMessageHandler(string message);
    internal delegate void OnActivateHelperHandler(bool activate);

    #endregion

}
