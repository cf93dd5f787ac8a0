/*
 * A RecyclerView whose height can be capped by a maxHeight layout attribute. The constructors read
 * the attribute into MaxHeight, and OnMeasure turns any non-exact height request into an at-most
 * request bounded by that cap. Without the attribute it measures like a plain RecyclerView.
 */
using Android.Support.V7.Widget;
using Android.Content;
using Android.Util;
using Android.Views;

namespace SelreBex.MakeupGeniusAndroid
{
    public class LimitedHeightRecyclerView : RecyclerView
    {
        /// <summary>
        /// -1 means no cap. It stays -1 when the view is built from code or the attribute is
        /// absent.
        /// </summary>
        int MaxHeight = -1;

        public LimitedHeightRecyclerView(Context context) : base(context)
        {
            init(context, null, 0, 0);
        }

        public LimitedHeightRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init(context, attrs, 0, 0);
        }

        public LimitedHeightRecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            init(context, attrs, defStyleAttr, 0);
        }

        private void init(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
        {
            if (attrs != null)
            {
                var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.LimitedHeightRecyclerView, defStyleAttr, defStyleRes);
                // Converts the dimension to pixels; for example, 200dp at density 2.0 gives 400.
                MaxHeight = a.GetDimensionPixelSize(Resource.Styleable.LimitedHeightRecyclerView_maxHeight, -1);
                // The TypedArray has to be recycled once its values are read.
                a.Recycle();
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // An Exactly spec, such as a fixed layout height, is left alone. Any other spec
            // becomes AtMost MaxHeight, so with a cap of 400 and an Unspecified parent the list
            // grows to at most 400 pixels.
            if (MaxHeight != -1 && View.MeasureSpec.GetMode(heightMeasureSpec) != View.MeasureSpec.Exactly)
                heightMeasureSpec = View.MeasureSpec.MakeMeasureSpec(MaxHeight, MeasureSpecMode.AtMost);

            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
