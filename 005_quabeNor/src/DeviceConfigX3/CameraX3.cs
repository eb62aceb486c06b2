/*
 * A CameraX2 whose only difference is a gray background.
 */
using quabeNor.DeviceConfigX2;

namespace quabeNor.DeviceConfigX3
{
    class CameraX3 : CameraX2
    {
        public CameraX3()
        {
            BackColor = System.Drawing.Color.Gray;
        }
    }
}
