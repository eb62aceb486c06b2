/*
 * The X2 serial programmer under an X3 name; it adds nothing.
 */
using quabeNor.DeviceInstallX2;

namespace quabeNor.DeviceInstallX3
{   
    class SerialCommProgrammer : DeviceInstallX2.SerialCommProgrammer
    {
        public SerialCommProgrammer() : base() 
        {
        }
    }
}
