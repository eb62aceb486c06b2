/*
 * Event data that pairs an X3 flag type with its status; both are set once by the constructor and
 * are read-only to other code.
 */
using System;
using System.IO.Ports;

namespace quabeNor.DeviceInstallX3
{
    class FlagEventArgs : EventArgs
    {
        public FlagTypeX3 flagType { get; private set; }
        public FlagStatusX3 flagStatus { get; private set; }

        public FlagEventArgs(FlagTypeX3 flagType, FlagStatusX3 flagStatus)
        {
            this.flagType = flagType;
            this.flagStatus = flagStatus;
        }
    }
}
