/*
 * Text view that sets its width to its widest wrapped line rather than the width the base class
 * chose, so multi-line text takes only the horizontal space it needs.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Widget;

namespace SelreBex.MiscUtilsXamarin
{
	public class WrapWidthTextView : TextView
	{
		public WrapWidthTextView (Context context)
			: base (context)
		{
			Initialize ();
		}

		public WrapWidthTextView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
			Initialize ();
		}

		public WrapWidthTextView (Context context, IAttributeSet attrs, int defStyle)
			: base (context, attrs, defStyle)
		{
			Initialize ();
		}

		void Initialize ()
		{
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) 
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

			Layout layout = Layout;
			if(layout != null)
			{
				// Lines of 120.3 and 98.0 pixels with 8 pixels of padding on each side give
				// ceil(120.3) + 16 = 137. The height from base.OnMeasure is kept.
				int width = (int)Math.Ceiling(GetMaxLineWidth(layout)) + CompoundPaddingLeft + CompoundPaddingRight;
				int height = MeasuredHeight;
				SetMeasuredDimension(width, height);
			}
		}

		/// <summary>
		/// Returns 0 for text with no lines, which leaves only the padding as the width.
		/// </summary>
		private float GetMaxLineWidth(Layout layout)
		{
			float max_width = 0.0f;
			int lines = layout.LineCount;
			for (int i = 0; i < lines; i++)
			{
				if(layout.GetLineWidth(i) > max_width)
					max_width = layout.GetLineWidth(i);
			}
			return max_width;
		}
	}
}
