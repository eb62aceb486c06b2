namespace quaviVia.Settings
{
    /// <summary>
    /// The program's folders and files, each relative to the installation folder
    /// (PathSettingsExt.GetSettings gives the full path). Folders end with a separator.
    /// </summary>
    public enum PathSettings
    {
        [PathSettings(true, "Temp\\")]
        temp,
        [PathSettings(true, "Temp\\EventEditor\\")]
        TempEventEditorFolder,
        [PathSettings(true, "Data\\Events\\")]
        EventsFolder,
        [PathSettings(true, "Data\\EventsDvr\\")]
        EventsDvrFolder,
        [PathSettings(true, "Data\\EventsOther\\")]
        EventsOtherFolder,
        [PathSettings(true, "Data\\Gps\\")]
        GpsFolder,
        [PathSettings(true, "Data\\Biometric\\")]
        BiometricFolder,
        [PathSettings(true, "Data\\CustomFiles\\")]
        CustomFilesFolder,
        [PathSettings(true, "Data\\Documents\\")]
        DocumentsFolder,
        [PathSettings(true, "Data\\EventTest\\Download\\")]
        Download,
        [PathSettings(true, "Data\\EventTest\\Extracted\\")]
        EventsExtractedPath,
        [PathSettings(true, "Data\\EventTest\\Xml\\")]
        Xml_OutputPath,
        [PathSettings(true, "Data\\LensFocus\\backup_3\\")]
        lens_focus_backup_3,
        [PathSettings(true, "FactoryTool.mdb")]
        PathFactoryToolMdb,
        [PathSettings(true, "Tools\\ffmpeg.exe")]
        FFMpegPath,
        [PathSettings(true, "Maps\\")]
        VeMapFolder,
        [PathSettings(true, "Models\\hog_vehicles.xml")]
        HogModelVehicles,
        [PathSettings(true, "Licenses\\FaceExtractor.lic")]
        BiometricLicenseFaceExtractor,
        [PathSettings(true, "Licenses\\FaceMatcher.lic")]
        BiometricLicenseFaceMatcher,
        [PathSettings(true, "Firmware\\X1\\BootLoader\\oflash.exe")]
        BootLoaderInstallPath,
        [PathSettings(true, "Firmware\\X1\\BootLoader\\u-boot.bin")]
        UBootFilePath,
        [PathSettings(true, "Firmware\\X2\\sb_loader.exe")]
        SerialBootLoader,
        [PathSettings(true, "Firmware\\X2\\u-boot.sb")]
        SerialBootLoaderFile,
        [PathSettings(true, "Firmware\\X3\\")]
        brivedor_root,
        [PathSettings(true, "Firmware\\X3\\firmware.apk")]
        fw_upgrade_file_x3,
        [PathSettings(true, "Firmware\\X3\\updater.apk")]
        fw_upgrade_file_updater_x3,
        [PathSettings(true, "Firmware\\X3\\Aosp\\emmc_appsboot_brivedor.mbn")]
        AOSP_FLASH_EMMC_APPBOOT_BRIVEDOR,
        [PathSettings(true, "Firmware\\X3\\Aosp\\emmc_appsboot_zenlera.mbn")]
        AOSP_FLASH_EMMC_APPBOOT_ZENLERA,
        [PathSettings(true, "Firmware\\X3\\Aosp\\boot.img")]
        AOSP_FLASH_BOOT,
        [PathSettings(true, "Firmware\\X3\\Aosp\\system.img")]
        AOSP_FLASH_SYSTEM,
        [PathSettings(true, "Firmware\\X3\\Aosp\\userdata.img")]
        AOSP_FLASH_USERDATA,
        [PathSettings(true, "Firmware\\X3\\Aosp\\recovery.img")]
        AOSP_FLASH_RECOVERY,
        [PathSettings(true, "Firmware\\X3\\Aosp\\cache.img")]
        AOSP_FLASH_CACHE,
        [PathSettings(true, "Firmware\\X3\\Aosp\\dtbo.img")]
        AOSP_FLASH_DTBO,
        [PathSettings(true, "Firmware\\X3\\Aosp\\mdtp.img")]
        AOSP_FLASH_MDTP,
        [PathSettings(true, "Firmware\\X3\\Aosp\\persist.img")]
        AOSP_FLASH_PERSIST,
        [PathSettings(true, "Firmware\\X3\\Aosp\\vbmeta.img")]
        AOSP_FLASH_VBMETA,
        [PathSettings(true, "Firmware\\X3\\Aosp\\vendor.img")]
        AOSP_FLASH_VENDOR,
        [PathSettings(true, "Firmware\\X3\\Aosp\\NON-HLOS.bin")]
        AOSP_FLASH_MODEM,
        [PathSettings(true, "Firmware\\X3\\Aosp\\devcfg.mbn")]
        AOSP_FLASH_DEVCFG
    }
}
