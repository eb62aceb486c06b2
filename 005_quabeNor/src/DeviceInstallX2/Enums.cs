/*
 * Defines the X2 install steps, flags and outcomes, and the bootloader console script as an
 * ordered enum. In BootLoaderStatus each send step carries a SendStatusAtrribute with a number and
 * a U-Boot console line, and each receive step a ReceiveStatus with a number and the text expected
 * back, mostly the "u-boot >" prompt. The script stops autoboot, loads u-boot.imx from the SD
 * card, writes it to SPI flash, programs two fuse words and resets.
 */
namespace quabeNor.DeviceInstallX2
{
    #region Enums

    internal enum InstallationStepsX2 { Auto = 0, BootLoader = 1, DeviceConfig = 2 };

    /// <summary>
    /// DeviceConfig is 2 as a step but 1 as a flag, so these two enums cannot be converted into
    /// each other by number.
    /// </summary>
    internal enum FlagTypeX2 { BootLoader = 0, DeviceConfig = 1 };
    internal enum FlagStatusX2 { Wait = 0, Start = 1, OK = 2, Failed = 3 };
    internal enum InstallationStatusTypeX2
    { NotStarted = 0, Installing = 1, InstallationSuccedded = 2, InstallationFailed = 3,
        LensFocusStarted = 4, LensFocusConfigured = 5, LensFocusNotConfigured = 6 };

    #region StandardCommands

    internal enum StandardCommands
	{ 
		mech_but_on, mech_but_off, 
		brivedor_on, brivedor_off,
		ignition_off, ignition_on,
		test_on, test_off,
		door_on, door_off,
		alarm_on, alarm_off,
		panic_on, panic_off,
		fan_on, fan_off 
	};

    #endregion

    #region BootLoader_Status

    /// <summary>
    /// Members take implicit values from 0 in declaration order, so inserting or moving one
    /// renumbers every later member; the first two carry no attribute.
    /// </summary>
    internal enum BootLoaderStatus
    {
        initial_state,
        check_nand,

        [SendStatusAtrribute(30, "")]
        run_sb_loader,

        [ReceiveStatus(10, "hit any key to stop autoboot:")]
        receive_stop_auto_boot,

        [SendStatusAtrribute(3, "\x03")]
        send_stop_auto_boot_confirm,

        [ReceiveStatus(30, "u-boot >")]
        receive_stop_auto_boot_confirm,

        [SendStatusAtrribute(3, "setenv mmcdev 0")]
        send_setenv,

        [ReceiveStatus(10, "u-boot >")]
        receive_setenv,

        [SendStatusAtrribute(3, "mmc dev ${mmcdev}")]
        send_mmc_dev,

        [ReceiveStatus(10, "u-boot >")]
        receive_mmc_dev,

        [SendStatusAtrribute(3, "load mmc ${mmcdev}:1 0x10800000 u-boot.imx")]
        send_load_mmc,

        /// <summary>
        /// The only receive step with further arguments: false, a U-Boot error text and a second
        /// text containing a "~~" separator.
        /// </summary>
        [ReceiveStatus(30, "u-boot >",
            false,
            "** Bad device mmc 0 **",
            "Unable to read file u-boot.imx~~SD Card may not be properly installed !")]
        receive_load_mmc,

        [SendStatusAtrribute(3, "sf probe")]
        send_sf_probe,

        [ReceiveStatus(10, "u-boot >")]
        receive_sf_probe,

        /// <summary>
        /// Erases 0x200000 bytes (2 MiB) from offset 0, the region the following write goes into.
        /// </summary>
        [SendStatusAtrribute(3, "sf erase 0 0x200000")]
        send_sf_erase,

        [ReceiveStatus(30, "u-boot >")]
        receive_sf_erase,

        /// <summary>
        /// Writes from the RAM address the load step used, to flash offset 0x400, with the length
        /// U-Boot set in filesize during that load.
        /// </summary>
        [SendStatusAtrribute(3, "sf write 0x10800000 0x400 ${filesize}")]
        send_sf_write,
        
        [ReceiveStatus(30, "u-boot >")]
        receive_sf_write,

        [SendStatusAtrribute(3, "fuse prog 0 5 0x18000030")]
        send_fuse_prog_0_5,

        [ReceiveStatus(10, "really perform this fuse programming? <y/n>")]
        receive_fuse_prog_0_5,

        [SendStatusAtrribute(3, "y")]
        send_fuse_prog_0_5_confirm,

        [ReceiveStatus(10, "u-boot >")]
        receive_fuse_prog_0_5_confirm,

        [SendStatusAtrribute(3, "fuse prog 0 6 0x00000010")]
        send_fuse_prog_0_6,

        [ReceiveStatus(10, "really perform this fuse programming? <y/n>")]
        receive_fuse_prog_0_6,

        [SendStatusAtrribute(3, "y")]
        send_fuse_prog_0_6_confirm,

        [ReceiveStatus(10, "u-boot >")]
        receive_fuse_prog_0_6_confirm,

        [SendStatusAtrribute(3, "reset")]
        send_validate_installation,

        [ReceiveStatus(10, "u-boot >")]
        receive_validate_installation
    };

    #endregion

    #endregion

}
