using System;
using System.Drawing;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms.Integration;
using quaviVia.Player.Effects;

namespace quaviVia.Player.Camera
{
    /// <summary>
    /// Контейнер для WPF-канвы камеры
    /// </summary>
    internal class CameraHost : ElementHost
    {
        /// <summary>
        /// Событие вызывается при щелчке кнопкой мыши по канве
        /// </summary>
        public event EventHandler MouseClick;

        /// <summary>
        /// Событие вызывается при перемещении курсара мыши по канве
        /// </summary>
        public event EventHandler MouseMove;

        /// <summary>
        /// Событие вызывается при покидании курсором мыши канвы
        /// </summary>
        public event EventHandler MouseLeave;


        /// <summary>
        /// WPF-канва камеры
        /// </summary>
        private Camera camera;


        /// <summary>
        /// Эффекты камеры
        /// </summary>
        public ImageAdjustX1 ImageEffects
        {
            set
            {
                camera.ImageEffects = value;
            }
        }



        /// <summary>
        /// Конструктор
        /// </summary>
        public CameraHost()
            : base()
        {
            camera = new Camera();
            // WPF mouse events from the canvas are forwarded as WinForms-side events with this
            // host as sender and empty EventArgs. Position and button are not passed on.
            camera.MouseMove += CameraMouseMove;
            camera.MouseDown += CameraMouseDown;
            camera.MouseLeave += CameraMouseLeave;
            // The WPF canvas is hosted inside this WinForms control.
            Child = camera;
        }



        /// <summary>
        /// Вызывается при изменении размера контрола
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SuspendLayout();
            // The Image element is kept at the host's size on every resize.
            camera.Resize(Width, Height);
            ResumeLayout();
        }

        /// <summary>
        /// Освобождает ресурсы
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Each step is wrapped separately, so one failing step does not skip the rest and
            // base.Dispose still runs. A second call finds camera null, and the exceptions that
            // follow are swallowed.
            try
            {
                camera.MouseMove -= CameraMouseMove;
            }
            catch { }

            try
            {
                camera.MouseDown -= CameraMouseDown;
            }
            catch { }

            try
            {
                camera.MouseLeave -= CameraMouseLeave;
            }
            catch { }

            try
            {
                camera.Dispose();
            }
            catch { }

            try
            {
                camera = null;
            }
            catch { }

            try
            {
                Child = null;
            }
            catch { }

            try
            {
                Parent = null;
            }
            catch { }

            // The second Collect reclaims objects whose finalizers ran during
            // WaitForPendingFinalizers.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            try
            {
                base.Dispose(disposing);
            }
            catch { }
        }

        /// <summary>
        /// Устанавливает картинку с веб-камеры
        /// </summary>
        /// <param name="bitmapSource"></param>
        /// <param name="text"></param>
        public void SetImage(System.Windows.Media.Imaging.BitmapSource bitmapSource, string text)
        {
            camera.SetImage(bitmapSource, text);
        }

        /// <summary>
        /// Синхронное получение изображения с фильтрами
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public Image GetImageEffects(int width, int height)
        {
            return camera.GetImageEffects(width, height);
        }



        /// <summary>
        /// Реагирует на событие перемещения курсора мыши по канве
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CameraMouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMove != null)
                MouseMove(this, new EventArgs());
        }

        /// <summary>
        /// Реагирует на щелчок кнопкой мыши по канве
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CameraMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Any mouse button raises MouseClick, and it fires on press rather than release.
            if (MouseClick != null)
                MouseClick(this, new EventArgs());
        }

        /// <summary>
        /// Реагирует на событие покидания курсором мыши канвы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CameraMouseLeave(object sender, MouseEventArgs e)
        {
            if (MouseLeave != null)
                MouseLeave(this, new EventArgs());
        }
    }
}
