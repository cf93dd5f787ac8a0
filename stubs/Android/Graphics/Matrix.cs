// Stand-in for android.graphics.Matrix: a 2D transform, kept as a SkiaSharp matrix.
using SkiaSharp;

namespace Android.Graphics
{
    public class Matrix : Java.Lang.Object
    {
        internal SKMatrix Skia = SKMatrix.Identity;

        public void SetTranslate(float dx, float dy) => Skia = SKMatrix.CreateTranslation(dx, dy);
    }
}
