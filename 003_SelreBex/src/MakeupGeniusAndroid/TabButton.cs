/*
 * Button used as one tab in a row. It upper-cases its label, takes an equal share of a horizontal
 * LinearLayout through a weight of 1, uses a bundled font asset, and marks selection with an
 * underline.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;

namespace SelreBex.MakeupGeniusAndroid
{
	public class TabButton : Button
	{
		bool _TabSelected;

		public TabButton (Context context, string name) 
			: base(context, (Android.Util.IAttributeSet)null, 0, Resource.Style.TabButton)
		{
			Text = name.ToUpper();
			Gravity = GravityFlags.Center;
			LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.MatchParent, 1) { 
				LeftMargin = Resources.GetDimensionPixelSize (Resource.Dimension.spacing), 
				RightMargin = Resources.GetDimensionPixelSize (Resource.Dimension.spacing_right) 
			};

			this.SetTypeface (Typeface.CreateFromAsset(this.Context.Assets, "Fonts/Gotham-Light.otf"), TypefaceStyle.Normal);
			// GetDimension returns pixels while TextSize takes scaled pixels, so dividing by
			// density converts back: 32 px at density 2 gives 16.
			this.TextSize = Context.Resources.GetDimension (Resource.Dimension.TextSizeMedium) / Resources.DisplayMetrics.Density;
			TabSelected = false;
		}

		public bool TabSelected {
			get {
				return _TabSelected;
			}
			// Sets or clears only the underline flag and leaves the other paint flags untouched.
			set {
				_TabSelected = value;
				if (_TabSelected)
				{
					PaintFlags = PaintFlags | PaintFlags.UnderlineText;
				}
				else
				{
					PaintFlags &= ~PaintFlags.UnderlineText;		
				}
			}
		}
	}
}
