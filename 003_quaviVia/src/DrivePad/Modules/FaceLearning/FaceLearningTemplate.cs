using System.Drawing;

namespace quaviVia.DrivePad.Modules.FaceLearning
{
    /// <summary>
    /// One learned face of the gallery (FaceGalleryControl): the rows it binds and shows as tiles,
    /// each with the face's picture.
    /// </summary>
    public class FaceLearningTemplate
    {
        public Image Image { get; set; }
    }
}
