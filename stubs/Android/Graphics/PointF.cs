// Stand-in for android.graphics.PointF: a point with float coordinates.
namespace Android.Graphics
{
    public class PointF : Java.Lang.Object
    {
        public float X;
        public float Y;
        public PointF() { }
        public PointF(float x, float y) { X = x; Y = y; }
    }
}
