/*
 * Vertical layout holding a single NumberPicker that shows a string array instead of numbers.
 * Setting Values maps the picker's range onto the array's indices, so Current is an index into
 * Values and CurrentValue is the string at that index. Each time the values are set, the picker's
 * text is recolored white.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Serilog;
using Android.Graphics;
using Java.Lang.Reflect;

namespace SelreBex.MakeupGeniusAndroid
{
    public class StringPicker : LinearLayout
    {
		NumberPicker Picker;

		/// <summary>
		/// Each constructor builds the inner picker with the same arguments it received, so
		/// attributes given to this view also reach the picker.
		/// </summary>
		public StringPicker(Context context) : base(context)
		{
			Picker = new NumberPicker (context);

			Initialize (context, null, 0 ,0);
		}

        public StringPicker(Context context, IAttributeSet attrs) : base(context, attrs)
        {
			Picker = new NumberPicker (context, attrs);

			Initialize (context, attrs, 0, 0);
        }

        public StringPicker(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
			Picker = new NumberPicker (context, attrs, defStyle);

			Initialize (context, attrs, defStyle, 0);
        }

        public StringPicker(Context context, IAttributeSet attrs, int defStyle, int defStyleAttr) : base(context, attrs, defStyle, defStyleAttr)
        {
			Picker = new NumberPicker (context, attrs, defStyle, defStyleAttr);

			Initialize (context, attrs, defStyle, defStyleAttr);
        }

		void Initialize(Context context, IAttributeSet attrs, int defStyle, int defStyleAttr)
		{
			// Blocks focus on the picker's inner text field, so a value is chosen by scrolling
			// rather than by typing.
			Picker.DescendantFocusability = DescendantFocusability.BlockDescendants;

			AddView (Picker);

			Orientation = Orientation.Vertical;
		}

		/// <summary>
		/// Colors the picker white in two places: the EditText child that shows the selected value,
		/// and the paint of the scrolling wheel, reached through the private mSelectorWheelPaint
		/// field by Java reflection. The type check is exact, so a subclass of EditText is skipped.
		/// A failure is logged and the search moves to the next child; the first success ends the
		/// loop.
		/// </summary>
		void SetFontColor()
		{
			for (int i = 0; i < Picker.ChildCount; i++)
			{
				View child = Picker.GetChildAt (i);
				if (child.GetType () == typeof(EditText))
				{
					try {
						Field selectorWheelPaintField = Picker.Class.GetDeclaredField ("mSelectorWheelPaint");
						selectorWheelPaintField.Accessible = true;
						(child as EditText).SetTextColor (Android.Graphics.Color.White);
						((Android.Graphics.Paint)selectorWheelPaintField.Get (Picker)).Color = Android.Graphics.Color.White;
						Picker.Invalidate ();
					} catch (Exception e) {
						Serilog.Log.ForContext ("TAG", "StringPicker").Error ("Error while setting the font color", e.StackTrace);
						continue;
					}

					break;
				}
			}
		}

		public int Current
		{
			get
			{
				return Picker.Value;
			}
			set
			{
				Picker.Value = value;
			}
		}

		public string CurrentValue
		{
			get
			{
				return Values [Current];
			}
		}

		public string[] Values
		{
			get
			{
				return Picker.GetDisplayedValues ();
			}
			set
			{
				// The range runs from 0 to length - 1, so an array of three strings gives indices
				// 0, 1 and 2. The font color is applied again after the values change.
				Picker.MinValue = 0;
				Picker.MaxValue = value.Length - 1;
				Picker.SetDisplayedValues (value);
				SetFontColor ();
			}
		}
    }
}
