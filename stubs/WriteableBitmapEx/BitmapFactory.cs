// Stand-in for the WriteableBitmapEx library's BitmapFactory (not served here): the one call the
// X1 camera (quaviVia.Player.Camera.Camera) makes, a WPF bitmap converted to a writable Pbgra32 copy.
namespace System.Windows.Media.Imaging
{
    public static class BitmapFactory
    {
        public static WriteableBitmap ConvertToPbgra32Format(BitmapSource source)
        {
            if (source.Format == PixelFormats.Pbgra32)
                return new WriteableBitmap(source);
            return new WriteableBitmap(new FormatConvertedBitmap(source, PixelFormats.Pbgra32, null, 0));
        }
    }
}
