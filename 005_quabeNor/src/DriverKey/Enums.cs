namespace quabeNor.DriverKey
{
    #region Enums

    internal enum ConfigurationSteps { DriverKey = 0, LedOn = 1 };
    internal enum FlagStatus { Wait = 0, Start = 1, OK = 2, Failed = 3 };

    #region StandardCommands

    /// <summary>
    /// ack through reset_buffer take 0 to 9. version jumps to 0x10 (16), leaving 10 to 15 unused.
    /// </summary>
    internal enum StandardCommands
	{
		ack,				// acknowledge
		set_annoying, 		// set buzzer annoying mode
		clr_annoying, 		// buzzer in normal mode
		request_id, 		// used to request ID from sim card
		alarm_buzzer, 		// to trigger the buzzer
		led_on,				// turn the led on
		led_off,   			// turn the led off
		buzzer_on,			// turn buzzer on in normal mode
		buzzer_off,			// turn buzzer off
		reset_buffer,		// resets the receive buffer
		version=0x10,		// get fw version
		led_flash_on=0x11,	// turn led flashing on (useful for the first install)
		led_flash_off=0x12	// turn led flashing off
	};

    #endregion

    #endregion

}
