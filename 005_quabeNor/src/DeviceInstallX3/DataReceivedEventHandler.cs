/*
 * Callback signatures for the X3 install: flag status in X3 types, a bare progress tick, a pass or
 * fail result and a text message.
 */
namespace quabeNor.DeviceInstallX3
{
    #region DataEventHandlers

    #region OnWriteFlagStatus

    internal delegate void OnWriteFlagStatusHandler(FlagTypeX3 flagType, FlagStatusX3 flagStatus);
    
    #endregion

    internal delegate void OnGetOperationProgressHandler();
	internal delegate void OnGetOperationStatusHandler(bool status);
	internal delegate void OnWriteMessageHandler(string message);

    #endregion

}
