/*
 * Subclasses CameraStreamX2 and adds nothing, so it behaves as its base.
 */
using quabeNor.DeviceConfigX2;

namespace quabeNor.DeviceConfigX3
{
    class CameraStreamX3 : CameraStreamX2
    {
        public CameraStreamX3()
        {
        }
    }
}
