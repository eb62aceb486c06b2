/*
 * Numbers the two GSM configuration steps and four flag states.
 */
namespace quabeNor.Gsm
{
    #region Enums

    internal enum ConfigurationSteps { Config = 0, PrintLabel = 1 };
    internal enum FlagStatus { Wait = 0, Start = 1, OK = 2, Failed = 3 };

    #endregion
}
