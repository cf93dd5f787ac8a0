// Stand-in for android.graphics.drawable Drawable, BitmapDrawable and ColorDrawable.
namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public interface ICallback : Android.Runtime.IJavaObject
        {
        }

        public ICallback Callback { get; set; }

        /// <summary>
        /// The drawable's own size; -1 for one that has none.
        /// </summary>
        public virtual int IntrinsicWidth => -1;

        public virtual int IntrinsicHeight => -1;
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }

        /// <summary>
        /// Resources are ignored in this stub; Android scales the intrinsic size to their display
        /// density.
        /// </summary>
        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }

        public Bitmap Bitmap { get; }

        public override int IntrinsicWidth => Bitmap?.Width ?? -1;

        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
    }
}
