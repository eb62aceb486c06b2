using System.Drawing;
using System.Windows.Forms;

namespace quabeNor.DeviceConfig
{
    /// <summary>
    /// One camera preview of the X1 lens focus: shows the last image the device pushed, stretched
    /// to the box that the form sizes to 4:3.
    /// </summary>
    internal class Camera : PictureBox
    {
        public Camera()
        {
            this.SizeMode = PictureBoxSizeMode.StretchImage;
            this.BackColor = Color.Black;
        }

        /// <summary>
        /// The previous image is disposed, as every frame arrives as a new image.
        /// </summary>
        public void SetImage(Image img)
        {
            Image old = this.Image;
            this.Image = img;

            if (old != null && old != img)
                old.Dispose();
        }
    }
}
