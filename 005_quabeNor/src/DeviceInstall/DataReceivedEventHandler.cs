/*
 * Callback signatures for installation: a flag's status, a bare progress tick, a pass or fail
 * result and a text message.
 */
namespace quabeNor.DeviceInstall
{
    #region DataEventHandlers

    internal delegate void OnWriteFlagStatusHandler(FlagType flagType, FlagStatus flagStatus);
    internal delegate void OnGetOperationProgressHandler();
    internal delegate void OnGetOperationStatusHandler(bool status);
    internal delegate void OnWriteMessageHandler(string message);

    #endregion

}
