/*
 * Numbers the settings tab pages, with Default as 0.
 */
namespace quabeNor.Settings
{
    #region Enums

    #region TabPageSelected

    public enum TabPageSelected { Default = 0, Install = 1, DriverKey = 2, Gsm = 3, BarCode = 4 };

	#endregion

	#endregion

}
