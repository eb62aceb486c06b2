/*
 * A WPF control that shows webcam frames with an optional text caption. SetImage stores the
 * incoming frame and calls ApplyCameraSource. That method shows the frame as it is when no effects
 * object is set or effects are disabled. Otherwise it converts the frame to Pbgra32, applies the
 * effects and shows the result. The effects object is attached once through ImageEffects, and its
 * PropertyChanged reruns ApplyCameraSource on the stored frame, so changed settings appear without
 * waiting for a new frame. Dispose detaches that handler and drops the references.
 */
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Media.Imaging;
using quaviVia.Player.Effects;
using quaviVia.Player.Filters;
using drawingBitmap = System.Drawing.Bitmap;
using imageElement = System.Windows.Controls.Image;

namespace quaviVia.Player.Camera
{
    /// <summary>
    /// WPF-канва камеры
    /// </summary>
    public partial class Camera : UserControl
    {
        /// <summary>
        /// Эффекты камеры
        /// </summary>
        private ImageAdjustX1 imageEffects;

        /// <summary>
        /// Битмапа картинки
        /// </summary>
        private BitmapSource bitmapSource;



        /// <summary>
        /// Эффекты камеры
        /// </summary>
        public ImageAdjustX1 ImageEffects
        {
            set
            {
                // Only the first assignment takes effect and later values are ignored, so the
                // handler is subscribed at most once.
                if (imageEffects == null)
                {
                    imageEffects = value;
                    imageEffects.PropertyChanged += ImageEffectsChanged;
                }
            }
        }



        /// <summary>
        /// Конструктор
        /// </summary>
        public Camera()
        {
            InitializeComponent();
            cameraText.Text = string.Empty;
            cameraText.Visibility = System.Windows.Visibility.Hidden;
        }



        /// <summary>
        /// Устанавливает картинку с веб-камеры
        /// </summary>
        /// <param name="bitmapSource"></param>
        /// <param name="text"></param>
        public void SetImage(BitmapSource bitmapSource, string text)
        {
            this.bitmapSource = bitmapSource;
            ApplyCameraSource();

            // A non-empty caption shows the label; an empty one hides it.
            if (text != string.Empty)
            {
                if (cameraText.Visibility != System.Windows.Visibility.Visible)
                    cameraText.Visibility = System.Windows.Visibility.Visible;

                cameraText.Text = text;

                return;
            }
            else
            {
                // The label is only cleared and hidden when it is visible, which avoids repeating
                // property sets on every frame.
                if (cameraText.Visibility == System.Windows.Visibility.Visible)
                {
                    cameraText.Text = string.Empty;
                    cameraText.Visibility = System.Windows.Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Синхронное получение изображения с фильтрами
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public drawingBitmap GetImageEffects(int width, int height)
        {
            if (camera.Source == null)
                return null;

            // A GDI bitmap comes back only when the displayed source is a WriteableBitmap, as
            // ApplyCameraSource produces when effects run; any other source gives null.
            if (camera.Source is WriteableBitmap)
            {
                var wBmp = (WriteableBitmap)camera.Source;
                return wBmp.ToImageGdi(width, height);
            }
            else
                return null;
        }

        /// <summary>
        /// Устанавливает ширину и высоту элемента Camera
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void Resize(int width, int height)
        {
            camera.Width = width;
            camera.Height = height;
        }

        /// <summary>
        /// Освобождает ресурсы
        /// </summary>
        public void Dispose()
        {
            // Unsubscribing keeps the effects object from calling ApplyCameraSource on this
            // control after its fields are cleared.
            if (imageEffects != null)
            {
                imageEffects.PropertyChanged -= ImageEffectsChanged;
            }

            try
            {
                camera.Source = null;
            }
            catch { }

            try
            {
                camera = null;
            }
            catch { }

            try
            {
                cameraText = null;
            }
            catch { }

            try
            {
                bitmapSource = null;
            }
            catch { }
        }

        /// <summary>
        /// Применяет эффекты к картинке
        /// </summary>
        private void ApplyCameraSource()
        {
            // With no frame stored yet, an effects change leaves the current Source as it is.
            if (bitmapSource != null)
            {
                if (imageEffects == null)
                {
                    camera.Source = bitmapSource;
                    return;
                }

                if (!imageEffects.Enabled)
                {
                    camera.Source = bitmapSource;
                    return;
                }

                // Effects are applied to the converted bitmap. The stored bitmapSource is what
                // every rerun starts from.
                var wBmp = BitmapFactory.ConvertToPbgra32Format(bitmapSource);
                wBmp.ApplyEffects(imageEffects);
                camera.Source = wBmp;
            }
        }

        /// <summary>
        /// Реагирует на изменение в эффектах камеры
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImageEffectsChanged(object sender, PropertyChangedEventArgs e)
        {
            // Rebuilds the displayed image from the last stored frame with the new effect
            // settings.
            ApplyCameraSource();
        }
    }
}
