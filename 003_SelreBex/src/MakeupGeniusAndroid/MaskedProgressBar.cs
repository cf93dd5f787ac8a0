/*
 * Draws a progress bar with a bitmap mask composited over it using DstIn, so the bar stays visible
 * only where the mask is opaque. Each constructor passes its attributes to Initialize, which loads
 * the mask and sets up the blending paint.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace SelreBex.MakeupGeniusAndroid
{
    public class MaskedProgressBar : ProgressBar
    {
        private Bitmap _Mask;
        private PorterDuffXfermode _Xfermode;
        private Paint _Paint = new Paint(PaintFlags.AntiAlias);

        public MaskedProgressBar(Context context)
            : base(context)
        {
            Initialize(null, 0);
        }
        public MaskedProgressBar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize(attrs, 0);
        }

        public MaskedProgressBar(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize(attrs, defStyle);
        }

        private void Initialize(IAttributeSet attrs, int defStyle)
        {
            Android.Content.Res.TypedArray a = null;
            try
            {
                a = Context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.MaskedProgressBar, defStyle, 0);

                // The mask is the first attribute of the MaskedProgressBar styleable.
                int maskResource = a.GetResourceId(0, 0);
                _Mask = BitmapFactory.DecodeResource(Resources, maskResource);

                // DstIn keeps what is already drawn, scaled by the mask's alpha.
                _Xfermode = new PorterDuffXfermode(PorterDuff.Mode.DstIn);
                _Paint.SetXfermode(_Xfermode);
                _Paint.SetStyle(Paint.Style.Stroke);

                // A hardware layer gives the view its own buffer, so the blend acts on the bar
                // alone rather than on what lies beneath it.
                SetLayerType(Android.Views.LayerType.Hardware, null);
            }
            finally
            {
                if (a != null)
                {
                    // Recycled in the finally block, so this happens even when reading the
                    // attributes throws.
                    a.Recycle();
                }
            }
        }

        public override void Draw(Canvas canvas)
        {
            // The bar is drawn first so the mask has pixels to blend with.
            base.Draw(canvas);
            if (_Mask != null)
            {
                // Centres the mask in the view. For example, a 200-wide view with a 100-wide mask
                // gives left = 50.
                int left = (Width - _Mask.Width) / 2;
                int top = (Height - _Mask.Height) / 2;
                canvas.DrawBitmap(_Mask, left, top, _Paint);
            }
        }
    }
}
