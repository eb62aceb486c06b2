using System;

namespace quabeNor.DeviceInstallX3
{
    /// <summary>
    /// Runs fastboot on the X3 device in its bootloader: lists it and flashes the AOSP images.
    /// </summary>
    internal class Fastboot : AndroidTool
    {
        public Fastboot() : base("fastboot") { }

        public void ListDevices()
        {
            Run("devices", (o, code) => code == 0 && HasDevice(o, "fastboot"));
        }

        /// <summary>Flashes the image of the status ("flash partition" and its file).</summary>
        public void InstallImage(AospStatus status)
        {
            Run(status.GetInstallKey() + " " + Quote(status.GetInstallPath()),
                (o, code) => code == 0 && o.Contains("OKAY") && !o.Contains("FAILED"));
        }

        public void RebootBootloader()
        {
            Run("reboot-bootloader", ExitedOk);
        }

        public void Reboot()
        {
            Run("reboot", ExitedOk);
        }
    }
}
