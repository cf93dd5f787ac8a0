/*
 * Draws a solid overlay with a transparent window in its centre, shaped as a rectangle, square or
 * ellipse. The overlay is painted once into a bitmap matching the view's size, and each OnDraw
 * copies that bitmap to the canvas. Recycle frees the bitmap, and the next draw builds it again.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace SelreBex.MiscUtilsXamarin
{
	public class TransparentHoleView : View
	{
		public enum HoleStyle
		{
			Rectangle,
			Square,
			Circle,
		}

		Bitmap overlayBitmap;
		Canvas overlayCanvas;
		Paint eraser;

		public HoleStyle Style { get; set; }

		public float HoleWidthAsPercentageOfViewWidth { get; set; } = 0.9f;
		public float HoleHeightAsPercentageOfViewHeight { get; set; } = 0.9f;
		public Color drawColor {get; set;} = Color.White;

		public TransparentHoleView (Context context)
			: base(context)
		{
			Initialize ();
		}

		public TransparentHoleView (Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			Initialize ();
		}

		public TransparentHoleView (Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
			Initialize ();
		}

		public void Recycle ()
		{
			if (overlayBitmap != null) {
				overlayCanvas = null;
				overlayBitmap.Recycle ();
				overlayBitmap = null;
				Java.Lang.JavaSystem.Gc ();
			}
		}

		protected override void OnDraw (Canvas canvas)
		{
			// The cached overlay is rebuilt only when it is missing or its size no longer matches
			// the view. Changes to Style, drawColor or the hole percentages after the first draw
			// therefore show only after Recycle or a size change.
			if (overlayBitmap == null || overlayBitmap.Width != Width || overlayBitmap.Height != Height) {
				Recycle ();

				overlayBitmap = Bitmap.CreateBitmap (Width, Height, Bitmap.Config.Argb8888);
				overlayCanvas = new Canvas (overlayBitmap);

				eraser = new Paint ();
				eraser.AntiAlias = true;
				eraser.Color = Color.White;
				// Clear mode makes the eraser set the pixels it covers to fully transparent
				// instead of painting them white.
				eraser.SetXfermode (new PorterDuffXfermode (PorterDuff.Mode.Clear));

				overlayBitmap.EraseColor ((int)Color.Transparent);
				overlayCanvas.DrawColor (drawColor);

				// With the default 0.9 on a 1000×800 view, the hole is 900×720 at left 50, top 40.
				int holeWidth = (int)(Width * HoleWidthAsPercentageOfViewWidth);
				int holeHeight = (int)(Height * HoleHeightAsPercentageOfViewHeight);

				// Square uses the width for both sides. On the same 1000×800 view, the hole is
				// 900×900 with top -50, running past the top and bottom edges.
				if (Style == HoleStyle.Square) {
					holeHeight = holeWidth;
				}

				int holeLeft = (Width - holeWidth) / 2;
				int holeTop = (Height - holeHeight) / 2;
				RectF holeRect = new RectF (holeLeft, holeTop, holeLeft + holeWidth, holeTop + holeHeight);

				if (Style == HoleStyle.Rectangle || Style == HoleStyle.Square) {
					overlayCanvas.DrawRect (holeRect, eraser);
				} else if (Style == HoleStyle.Circle) {
					// The oval fills the hole rectangle, so it is a true circle only when that
					// rectangle is square.
					overlayCanvas.DrawOval (holeRect, eraser);
				}
			}

			canvas.DrawBitmap (overlayBitmap, 0, 0, null);
		}

		void Initialize ()
		{
		}
	}
}
