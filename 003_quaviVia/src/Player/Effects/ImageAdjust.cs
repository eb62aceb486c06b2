using System;
using System.ComponentModel;

namespace quaviVia.Player.Effects
{
    /// <summary>
    /// Image settings of the X1 cameras (applied to each drawn picture): hue (0..359 degrees),
    /// saturation, lightness and contrast (factors), alpha (0..1), brightness (-255..255).
    /// Changed (and PropertyChanged, which the WPF camera listens to) is raised on each change.
    /// </summary>
    public class ImageAdjustX1 : INotifyPropertyChanged
    {
        private bool enabled;
        private int hue, brightness;
        private double saturation, lightness, alpha, contrast;

        public event EventHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        public ImageAdjustX1() { Reset(); }

        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public int Hue { get { return hue; } set { hue = value; OnChanged(); } }
        public double Saturation { get { return saturation; } set { saturation = value; OnChanged(); } }
        public double Lightness { get { return lightness; } set { lightness = value; OnChanged(); } }
        public double Alpha { get { return alpha; } set { alpha = value; OnChanged(); } }
        public int Brightness { get { return brightness; } set { brightness = value; OnChanged(); } }
        public double Contrast { get { return contrast; } set { contrast = value; OnChanged(); } }

        /// <summary>The colour the picture is blended into as Alpha goes from 1 to 0.</summary>
        public System.Windows.Media.Color BlendColor { get { return System.Windows.Media.Colors.Black; } }

        /// <summary>Back to the picture as recorded; Enabled stays.</summary>
        public void Reset()
        {
            hue = 0; saturation = 0; lightness = 0; alpha = 1; brightness = 0; contrast = 1;
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(null));
        }
    }

    /// <summary>
    /// Video settings of the X2 cameras, handed to libVLC's adjust filter: hue (0..360 degrees),
    /// brightness, contrast and saturation (factors, 1 = as recorded), gamma.
    /// Changed is raised on each change.
    /// </summary>
    public class ImageAdjustX2
    {
        private bool enabled;
        private int hue;
        private float brightness, contrast, saturation, gamma;

        public event EventHandler Changed;

        public ImageAdjustX2() { Reset(); }

        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public int Hue { get { return hue; } set { hue = value; OnChanged(); } }
        public float Brightness { get { return brightness; } set { brightness = value; OnChanged(); } }
        public float Contrast { get { return contrast; } set { contrast = value; OnChanged(); } }
        public float Saturation { get { return saturation; } set { saturation = value; OnChanged(); } }
        public float Gamma { get { return gamma; } set { gamma = value; OnChanged(); } }

        /// <summary>Back to the video as recorded; Enabled stays.</summary>
        public void Reset()
        {
            hue = 0; brightness = 1; contrast = 1; saturation = 1; gamma = 1;
            OnChanged();
        }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }
}
