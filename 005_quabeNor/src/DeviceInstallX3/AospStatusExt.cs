/*
 * Reads the per-status settings that are declared as attributes on AospStatus members: the retry
 * limit and timeout come from StatusAtrribute, and the flash key and image path come from
 * InstallAtrribute. Each call finds the member's field by its enum name and asks
 * Reflection.GetAttribute for the attribute.
 */
namespace quabeNor.DeviceInstallX3 {
    using System;
    using System.Reflection;
    using quaviVia.Settings;
    internal static class AospStatusExt {
        public static int MaxRetries(this AospStatus status) {
            StatusAtrribute statusAttribute = GetStatusAttribute(status);
            if (statusAttribute != null) {
                return statusAttribute.retries;
            }
            // A member without the attribute gets the default constructor's values: 1 retry and
            // 1000 ms.
            return new StatusAtrribute().retries;
        }
        public static int Timeout(this AospStatus status) {
            StatusAtrribute statusAttribute = GetStatusAttribute(status);
            if (statusAttribute != null) {
                return statusAttribute.timeout;
            }
            return new StatusAtrribute().timeout;
        }
        public static string GetInstallKey(this AospStatus status) {
            InstallAtrribute installAttribute = GetInstallAttribute(status);
            if (installAttribute != null) {
                return installAttribute.key;
            }
            // Without an InstallAtrribute, both the key and the path come back as empty strings.
            return string.Empty;
        }
        public static string GetInstallPath(this AospStatus status) {
            InstallAtrribute installAttribute = GetInstallAttribute(status);
            if (installAttribute != null) {
                return installAttribute.path;
            }
            return string.Empty;
        }
        private static StatusAtrribute GetStatusAttribute(AospStatus status) {
            Type typeFromHandle = typeof(AospStatus);
            // Enum.GetName returns null for a value with no named member, and GetField then throws
            // ArgumentNullException, so status must be a declared member.
            string name = Enum.GetName(typeFromHandle, status);
            FieldInfo field = typeFromHandle.GetField(name);
            return Reflection.GetAttribute<StatusAtrribute>(field);
        }
        private static InstallAtrribute GetInstallAttribute(AospStatus status) {
            Type typeFromHandle = typeof(AospStatus);
            string name = Enum.GetName(typeFromHandle, status);
            FieldInfo field = typeFromHandle.GetField(name);
            return Reflection.GetAttribute<InstallAtrribute>(field);
        }
    }
}
