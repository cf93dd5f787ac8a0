// Stand-in for android.graphics.ImageFormat and SurfaceTexture: the preview formats and their bit
// depths; a surface texture is a name the camera may draw to (nothing is drawn).
namespace Android.Graphics
{
    public enum ImageFormatType
    {
        Unknown = 0,
        Rgb565 = 4,
        Nv16 = 16,
        Nv21 = 17,
        Yuy2 = 20,
        Jpeg = 256,
        Yv12 = 842094169,
    }

    public static class ImageFormat
    {
        public static int GetBitsPerPixel(ImageFormatType format)
        {
            switch (format)
            {
                case ImageFormatType.Rgb565: case ImageFormatType.Nv16: case ImageFormatType.Yuy2: return 16;
                case ImageFormatType.Nv21: case ImageFormatType.Yv12: return 12;
                default: return -1;
            }
        }
    }

    public class SurfaceTexture : Java.Lang.Object
    {
        public SurfaceTexture(int texName) { TexName = texName; }

        public int TexName { get; }

        public void Release() => Dispose();
    }
}
