/*
 * Defines the X3 install steps, device types, flags and outcomes, and the AOSP flashing sequence
 * as an ordered enum. AospStatus members run in this order: adb checks, firmware uninstall,
 * ignition off, reboot to the bootloader, flashing of aboot, boot and devcfg, a second bootloader
 * reboot and device listing, ignition on, then the remaining partitions. Each step with an
 * InstallAtrribute names a partition and is followed by a _receive step with a StatusAtrribute.
 */
namespace quabeNor.DeviceInstallX3
{
    #region Enums

    internal enum InstallationStepsX3 { Auto = 0, Aosp = 1, Firmware = 2, DeviceConfig = 3 };

    internal enum DeviceTypeX3 { Brivedor = 0, Zenlera = 1, Cartrack = 2 };

    /// <summary>
    /// Flags start at Aosp = 0, so each flag is one less than the step of the same name.
    /// </summary>
    internal enum FlagTypeX3 { Aosp = 0, Firmware = 1, DeviceConfig = 2 };
    internal enum FlagStatusX3 { Wait = 0, Start = 1, OK = 2, Failed = 3 };
    internal enum InstallationStatusTypeX3
    { NotStarted = 0, Installing = 1, InstallationSuccedded = 2, InstallationFailed = 3,
        LensFocusStarted = 4, LensFocusConfigured = 5, LensFocusNotConfigured = 6 };

    #region AospStatus

    /// <summary>
    /// Members take implicit values from 0 in declaration order, so inserting or moving one
    /// renumbers all later members.
    /// </summary>
    internal enum AospStatus
    {
        initial_state,

        [StatusAtrribute(6, 10000)]
        check_adb,

        [StatusAtrribute(1)]
        adb_list_devices,

        [StatusAtrribute(30, 2000)]
        adb_list_devices_receive,

        [StatusAtrribute(1, 10000)]
        aosp_loading,

        [StatusAtrribute(1)]
        uninstall_firmware,

        [StatusAtrribute(1, 20000)]
        uninstall_firmware_done,

        [StatusAtrribute(1)]
        turn_off_ignition,

        [StatusAtrribute(20)]
        turn_off_ignition_done,

        [StatusAtrribute(10, 3000)]
        reboot_bootloader,

        [StatusAtrribute(1)]
        fast_boot_list_devices,

        [StatusAtrribute(30)]
        fast_boot_list_devices_receive,

        /// <summary>
        /// Two steps flash "aboot", one tagged Brivedor and one Zenlera; no member of this enum is
        /// tagged Cartrack.
        /// </summary>
        [InstallAtrribute("aboot", DeviceTypeX3.Brivedor)]
        fast_boot_install_emmc_appsboot_brivedor,

        [InstallAtrribute("aboot", DeviceTypeX3.Zenlera)]
        fast_boot_install_emmc_appsboot_zenlera,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_emmc_appsboot_receive,

        /// <summary>
        /// From here on, InstallAtrribute gives only a partition name and no device type.
        /// </summary>
        [InstallAtrribute("boot")]
        fast_boot_install_boot,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_boot_receive,

        [InstallAtrribute("devcfg")]
        fast_boot_install_devcfg,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_devcfg_receive,

        [StatusAtrribute(1)]
        reboot_bootloader_2,

        [StatusAtrribute(1)]
        fast_boot_list_devices_2,

        [StatusAtrribute(30)]
        fast_boot_list_devices_receive_2,

        [StatusAtrribute(1)]
        turn_on_ignition,

        [InstallAtrribute("system")]
        fast_boot_install_system,

        /// <summary>
        /// The only receive step given 120000; every other partition receive step gives 60000.
        /// </summary>
        [StatusAtrribute(2, 120000)]
        fast_boot_install_system_receive,

        [InstallAtrribute("userdata")]
        fast_boot_install_userdata,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_userdata_receive,

        [InstallAtrribute("recovery")]
        fast_boot_install_recovery,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_recovery_receive,

        [InstallAtrribute("cache")]
        fast_boot_install_cache,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_cache_receive,

        [InstallAtrribute("dtbo")]
        fast_boot_install_dtbo,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_dtbo_receive,
        
        [InstallAtrribute("mdtp")]
        fast_boot_install_mdtp,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_mdtp_receive,

        [InstallAtrribute("persist")]
        fast_boot_install_persist,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_persist_receive,

        [InstallAtrribute("vbmeta")]
        fast_boot_install_vbmeta,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_vbmeta_receive,

        [InstallAtrribute("vendor")]
        fast_boot_install_vendor,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_vendor_receive,

        /// <summary>
        /// The partition text is "modem" although the member is named non_hlos.
        /// </summary>
        [InstallAtrribute("modem")]
        fast_boot_install_non_hlos,

        [StatusAtrribute(2, 60000)]
        fast_boot_install_non_hlos_receive
    };

    #endregion

    #endregion

}
