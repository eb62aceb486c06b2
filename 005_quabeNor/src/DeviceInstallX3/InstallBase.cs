/*
 * Prepares a device for installation over USB and checks input files, reporting failures through
 * lastError and optional log events. IsDeviceReady stops tethering and polls adb until the device
 * is available. It then restarts the adb server and polls the device listing, calling the
 * overridable WaitingDeviceReady hook on every waiting pass. IsValidFile uses WriteLogInternal2 to
 * build each check result on a single log line.
 */
using System;

namespace quabeNor.DeviceInstallX3
{
    class InstallBase : DeviceInstallX2.InstallBase
    {
        public InstallBase(SerialCommProgrammer serialCommProgrammer, SerialCommX3 serialCommX3, Adb adb)
            : base(serialCommProgrammer, serialCommX3)
        {
            // The same object goes to the base constructor and is also kept here in a field typed
            // as SerialCommX3.
            this.serialCommX3 = serialCommX3;
            this.adb = adb;
        }

        // --------------------------------------------------------------

        protected bool IsDeviceReady()
        {
            adb.StopTethering();
            System.Threading.Thread.Sleep(2000);

            Int32 loop = 0;
            bool availableUsb = adb.IsAvailable();

            while (!availableUsb) {
                 // Hook for derived classes to act on each waiting pass; the base version does
                 // nothing.
                 WaitingDeviceReady();
                 System.Threading.Thread.Sleep(1000);

                 availableUsb = adb.IsAvailable();
                 // The count is compared before it is incremented, so with one-second sleeps the
                 // loop stops after its 62nd pass.
                 if (loop++ > 60) { break; } // Wait a maximum time of 60s for USB connection
            }
            if (!availableUsb) {
                lastError = "Unable to find the USB COM Port";
                return false;
            }

            availableUsb = false;
            loop = 0;
            adb.KillServer();
            System.Threading.Thread.Sleep(2000);
            adb.ListDevices();
            System.Threading.Thread.Sleep(2000);
            // The listing's result is read from CommandOk right after the call, so the first check
            // needs no separate wait loop.
            availableUsb = adb.CommandOk;

            while (!availableUsb) {
                WaitingDeviceReady();
                adb.ListDevices();
                System.Threading.Thread.Sleep(2000);

                availableUsb = adb.CommandOk;
                // Each pass sleeps two seconds; the loop stops after its 32nd pass.
                if (loop++ > 30) { break; } // Wait a maximum time of 60s for USB connection
            }
            if (!availableUsb) {
                lastError = "Unable to list devices from adb";
                return false;
            }

            return true;
        }

        // --------------------------------------------------------------

        protected virtual void WaitingDeviceReady()
        {

        }


        // --------------------------------------------------------------

        protected Boolean IsValidFile(String path)
        {
            // An empty path fails without logging. A null path falls through to File.Exists, which
            // returns false for null.
            if (path == String.Empty) { return false; }
            // No newline here, so the following OK or NOT OK finishes the same log line.
            WriteLogInternal2("--> Checking file " + path + ": ", false);

            if (!System.IO.File.Exists(path)) {
                WriteLogInternal2("NOT OK", false);
                lastError = "Unable to find the file " + path;
                return false;
            }

            try {
                System.IO.FileInfo file = new System.IO.FileInfo(path);
                // A zero-length file is rejected by throwing, so it reaches the catch below and
                // gets the same error text as a FileInfo failure.
                if (file.Length <= 0) { throw new Exception("invalid file size"); }
                WriteLogInternal2("OK", true);
                return true;
            } catch (Exception ex) {
                WriteLogInternal2("NOT OK", true);
                lastError = "Unable to open the file " + path + System.Environment.NewLine;
                lastError += "Error: " + ex.Message;
                return false;
            }
        }
        // --------------------------------------------------------------

        public event System.EventHandler<DeviceInstallX2.LogEventArgs> OnWriteInternalLog2;
        private Boolean writeInternalLog2 = false;
        public Boolean WriteInternalLog2 { set { writeInternalLog2 = value; } }
        protected void WriteLogInternal2(String message, Boolean useNewLine)
        {
            // Nothing is sent unless logging was enabled through the write-only property and a
            // handler is attached.
            if (writeInternalLog2 && OnWriteInternalLog2 != null) {
                String logtxt = useNewLine ? message + System.Environment.NewLine : message;
                OnWriteInternalLog2(this, new DeviceInstallX2.LogEventArgs(logtxt));
            }
        }

        // --------------------------------------------------------------

        protected SerialCommX3 serialCommX3;
        protected Adb adb;

    }
}
