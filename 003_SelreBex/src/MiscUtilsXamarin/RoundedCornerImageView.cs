/*
 * Image view that can draw its content clipped to a rounded rectangle the size of the view, with
 * the corner radius set through CornerRadius.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace SelreBex.MiscUtilsXamarin
{
    public class RoundedCornerImageView : ImageView
	{
		public float CornerRadius { get; set; }

		public RoundedCornerImageView (Context context)
			: base(context)
		{
			Init ();
		}

		public RoundedCornerImageView (Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			Init ();
		}

		public RoundedCornerImageView (Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
			Init ();
		}

		void Init ()
		{
		}

		protected override void OnDraw (Canvas canvas)
		{
			// A radius of zero or less draws the image unclipped. The clip must be set before
			// base.OnDraw so that the image itself is drawn inside it. A new radius shows at the
			// next redraw.
			if (CornerRadius > 0f) {
				RectF rect = new RectF (0, 0, Width, Height);
				Path path = new Path ();
				path.AddRoundRect (rect, CornerRadius, CornerRadius, Path.Direction.Cw);
				canvas.ClipPath (path);
			}
			base.OnDraw (canvas);
		}
	}
}
