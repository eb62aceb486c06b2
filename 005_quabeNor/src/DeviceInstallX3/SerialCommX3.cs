/*
 * The X2 serial link class under an X3 name, unchanged.
 */
using quabeNor.DeviceInstallX2;

namespace quabeNor.DeviceInstallX3
{
    class SerialCommX3 : SerialCommX2
    {
        public SerialCommX3() : base() { }
    }
}
