/*
 * Callback signatures for GSM configuration: a step's flag status, a pass or fail result, a
 * detected serial port name and a message.
 */
namespace quabeNor.Gsm
{
    #region DataEventHandlers

    internal delegate void OnWriteFlagStatusHandler(ConfigurationSteps step, FlagStatus flagStatus);
    internal delegate void OnGetOperationStatusHandler(bool status);
    internal delegate void OnCommPortDetectedHandler(string serialPortName);
    internal delegate void OnWriteMessageHandler(string message);

    #endregion

}
