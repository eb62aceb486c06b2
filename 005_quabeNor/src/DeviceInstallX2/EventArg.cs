/*
 * Event argument types for the X2 installer events: a status flag, a log line, a flag type with
 * its status, a camera image with camera number and command, and lens focus results for two
 * cameras. All except LensFocusConfiguredArgs are fixed at construction through private setters.
 * LensFocusConfiguredArgs is filled by property assignment and uses nullable doubles for values
 * that may be absent.
 */
using System;

namespace quabeNor.DeviceInstallX2
{
    class StatusEventArgs : EventArgs
    {
        /// <summary>
        /// DeviceConfig sends true before waiting for the device socket and false once the wait
        /// ends.
        /// </summary>
        public bool status { get; private set; }

        public StatusEventArgs(bool status)
        {
            this.status = status;
        }
    }

    class LogEventArgs : EventArgs
    {
        /// <summary>
        /// One chunk of text as delivered by the sender; DeviceConfig and InstallBootLoader pass it
        /// straight to their logs or output buffer.
        /// </summary>
        public string log { get; private set; }

        public LogEventArgs(string log)
        {
            this.log = log;
        }
    }

    class FlagEventArgs : EventArgs
    {
        public FlagTypeX2 flagType { get; private set; }
        public FlagStatusX2 flagStatus { get; private set; }

        public FlagEventArgs(FlagTypeX2 flagType, FlagStatusX2 flagStatus)
        {
            this.flagType = flagType;
            this.flagStatus = flagStatus;
        }
    }

    class CameraImageArgs : EventArgs
    {
        public System.Drawing.Image img { get; private set; }
        public int nrCamera { get; private set; }
        public quabeNor.DeviceConfig.Commands command { get; private set; }
        
        public CameraImageArgs(System.Drawing.Image img, int nrCamera, quabeNor.DeviceConfig.Commands command)
        {
            this.img = img;
            this.nrCamera = nrCamera;
            this.command = command;
        }
    }

    class LensFocusConfiguredArgs : EventArgs
    {
        public bool configured { get; set; }

        public string snapshotPathCamera1 { get; set; }
        public double? maxValueCamera1 { get; set; }
        public double? selectedValueCamera1 { get; set; }

        public string snapshotPathCamera0 { get; set; }
        public double? maxValueCamera0 { get; set; }
        public double? selectedValueCamera0 { get; set; }
    }
}
