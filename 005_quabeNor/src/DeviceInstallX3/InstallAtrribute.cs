/*
 * Marks AospStatus members that name an image to flash. It stores the key as "flash " plus the
 * partition name, along with the image path that path settings give for that name. Through the
 * StatusAtrribute default constructor it carries 1 retry and 1000 ms. AospStatusExt reads the
 * values back with GetInstallKey and GetInstallPath.
 */
namespace quabeNor.DeviceInstallX3 {
    using System;
    using quaviVia.Settings;
    [AttributeUsage(AttributeTargets.Field)]
    internal class InstallAtrribute : StatusAtrribute {
        public string key {
            get;
            private set;
        }
        public string path {
            get;
            private set;
        }
        /// <summary>
        /// Without a device type, a key of "aboot" resolves to the Brivedor path.
        /// </summary>
        public InstallAtrribute(string key) {
            this.path = GetPath(key, DeviceTypeX3.Brivedor);
            this.key = "flash " + key;
        }
        /// <summary>
        /// Produces the same key as the single-argument form; only the path lookup uses deviceType.
        /// </summary>
        public InstallAtrribute(string key, DeviceTypeX3 deviceType) {
            this.path = GetPath(key, deviceType);
            this.key = "flash " + key;
        }
        /// <summary>
        /// Maps a partition name to its settings entry, and only "aboot" depends on the device
        /// type. A name with no case leaves the result empty, so GetInstallPath would return "" for
        /// it.
        /// </summary>
        private static string GetPath(string key, DeviceTypeX3 deviceType) {
            string result = string.Empty;
            switch (key) {
                case "aboot":
                    if (deviceType == DeviceTypeX3.Brivedor) {
                        result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_EMMC_APPBOOT_BRIVEDOR);
                    } else {
                        result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_EMMC_APPBOOT_ZENLERA);
                    }
                    break;
                case "boot":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_BOOT);
                    break;
                case "system":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_SYSTEM);
                    break;
                case "userdata":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_USERDATA);
                    break;
                case "recovery":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_RECOVERY);
                    break;
                case "cache":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_CACHE);
                    break;
                case "dtbo":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_DTBO);
                    break;
                case "mdtp":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_MDTP);
                    break;
                case "persist":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_PERSIST);
                    break;
                case "vbmeta":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_VBMETA);
                    break;
                case "vendor":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_VENDOR);
                    break;
                case "modem":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_MODEM);
                    break;
                case "devcfg":
                    result = PathSettingsExt.GetSettings(PathSettings.AOSP_FLASH_DEVCFG);
                    break;
            }
            return result;
        }
    }
}
