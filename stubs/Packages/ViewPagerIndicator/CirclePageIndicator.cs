// Stand-in for ViewPagerIndicator's CirclePageIndicator (not served): one circle per page of
// its pager, the current page's filled; it follows the pager's selected page.
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace ViewPagerIndicator
{
    public class CirclePageIndicator : View, ViewPager.IOnPageChangeListener
    {
        ViewPager _ViewPager;

        public CirclePageIndicator(Context context) : base(context) { }

        public CirclePageIndicator(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public CirclePageIndicator(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public int CurrentPage { get; private set; }

        public int PageCount => _ViewPager?.Adapter?.Count ?? 0;

        public bool Snap { get; private set; }

        public void SetSnap(bool snap) => Snap = snap;

        public void SetViewPager(ViewPager view)
        {
            if (view.Adapter == null)
                throw new Java.Lang.IllegalStateException("ViewPager does not have adapter instance.");
            _ViewPager?.RemoveOnPageChangeListener(this);
            _ViewPager = view;
            _ViewPager.AddOnPageChangeListener(this);
            CurrentPage = view.CurrentItem;
            Invalidate();
        }

        /// <summary>
        /// Across its whole width, one row of circles high (3dp circles), with its padding.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) =>
            SetMeasuredDimension(GetDefaultSize(0, widthMeasureSpec), ResolveSize((int)(2 * 3 * AndroidStandIn.Device.Density) + PaddingTop + PaddingBottom, heightMeasureSpec));

        public void OnPageScrollStateChanged(int state) { }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }

        public void OnPageSelected(int position)
        {
            CurrentPage = position;
            Invalidate();
        }
    }
}
