/*
 * Callback signatures for the X2 install: flag status in X2 types, a bare progress tick, a pass or
 * fail result and a text message.
 */
namespace quabeNor.DeviceInstallX2
{
    #region DataEventHandlers

    #region OnWriteFlagStatus

    internal delegate void OnWriteFlagStatusHandler(FlagTypeX2 flagType, FlagStatusX2 flagStatus);
    
    #endregion

    internal delegate void OnGetOperationProgressHandler();
	internal delegate void OnGetOperationStatusHandler(bool status);
	internal delegate void OnWriteMessageHandler(string message);

    #endregion

}
