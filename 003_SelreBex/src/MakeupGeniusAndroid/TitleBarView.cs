/*
 * Reusable title bar that inflates its own layout into itself and exposes its left and right image
 * buttons, title, badge and divider line. Initialize finds the child views, then reads the custom
 * XML attributes and applies them through the same public setters that callers use later, so XML
 * defaults and runtime changes follow one path. The buttons, title and line are hidden as
 * Invisible, which keeps their space, while the badge container uses Gone.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace SelreBex.MakeupGeniusAndroid
{
    public class TitleBarView : RelativeLayout
    {

        public ImageButton LeftButton { get; private set; }
        public ImageButton RightButton { get; private set; }
        public TextView TitleTextView { get; private set; }
        public TextView BadgeTextView { get; private set; }
        public View HorizontalLine { get; private set; }

        View TitleView { get; set; }
        /// <summary>
        /// Container whose visibility SetBadgeVisibility toggles, rather than the badge text view
        /// itself.
        /// </summary>
        View BadgeView { get; set; }

        public TitleBarView(Context context) : base(context)
        {
            Initialize(context, null, 0);
        }

        public TitleBarView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context, attrs, 0);
        }

        public TitleBarView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context, attrs, defStyle);
        }

        public void SetTitleText(int resId)
        {
            TitleTextView.SetText(resId);
        }

        public void SetTitleText(string text)
        {
            TitleTextView.Text = text;
        }

        public void SetTitleTextVisibility(bool visible)
        {
            // Invisible keeps the title's space in the layout, so the views around it do not
            // shift.
            TitleTextView.Visibility = visible ? ViewStates.Visible : ViewStates.Invisible;
        }

        public void SetBadgeText(int resId)
        {
            BadgeTextView.SetText(resId);
        }

        public void SetBadgeText(string text)
        {
            BadgeTextView.Text = text;
        }

        /// <summary>
        /// Showing the badge also shifts the title. With titlebar_spacing at 20 px, the title gets
        /// a left margin of 20, a right margin of -20 and right padding of 20; hiding the badge
        /// resets all three to 0. The layout parameters are changed in place on the title view.
        /// </summary>
        public void SetBadgeVisibility(bool visible)
        {
            // Gone takes the badge out of the layout entirely, unlike the other parts of the bar.
            BadgeView.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;

            // Grava formula compensada para calcular a margem ideal
            // assim evita que o texto do titulo "encobre" os 
            // badges
        	var spacing = Resources.GetDimensionPixelOffset (Resource.Dimension.titlebar_spacing);
        	var layoutParams = TitleTextView.LayoutParameters as RelativeLayout.LayoutParams;

        	layoutParams.RightMargin = visible ? -spacing : 0;
        	layoutParams.LeftMargin = visible ? spacing : 0;

		    TitleTextView.SetPadding (0, 0, visible ? spacing : 0, 0);
        }

		public void SetLeftButtonDrawable(int resId)
        {
            LeftButton.SetImageResource(resId);
        }

        public void SetLeftButtonVisibility(bool visible)
        {
            LeftButton.Visibility = visible ? ViewStates.Visible : ViewStates.Invisible;
        }

        public void SetRightButtonDrawable(int resId)
        {
            RightButton.SetImageResource(resId);
        }

        public void SetRightButtonVisibility(bool visible)
        {
            RightButton.Visibility = visible ? ViewStates.Visible : ViewStates.Invisible;
        }

        public void SetHorizontalLineVisible(bool visible)
        {
            HorizontalLine.Visibility = visible ? ViewStates.Visible : ViewStates.Invisible;
        }

        /// <summary>
        /// The child views must be found before any setter runs, because every setter writes to
        /// them.
        /// </summary>
        private void Initialize(Context context, IAttributeSet attrs, int defStyle)
        {
            ((LayoutInflater)context.GetSystemService(Context.LayoutInflaterService)).Inflate(Resource.Layout.TitleBarView, this);

            LeftButton = FindViewById<ImageButton>(Resource.Id.leftButton);
            RightButton = FindViewById<ImageButton>(Resource.Id.rightButton);
            TitleTextView = FindViewById<TextView>(Resource.Id.titleTextView);
            BadgeTextView = FindViewById<TextView>(Resource.Id.badgeTextView);
            HorizontalLine = FindViewById<View>(Resource.Id.horizontalLine);

            TitleView = FindViewById<View>(Resource.Id.titleView);
            BadgeView = FindViewById<View>(Resource.Id.badgeView);

            Android.Content.Res.TypedArray attributes = null;

            try
            {
                // Reads the TitleBarView attribute set from the XML attributes and the given
                // default style. When an attribute is absent, the drawable ids are 0, both buttons
                // and the title are visible, the line and badge are hidden, and the texts are
                // null.
                attributes = context.Theme.ObtainStyledAttributes(
                    attrs, Resource.Styleable.TitleBarView, defStyle, 0);

                var leftButtonDrawableId = attributes.GetResourceId(Resource.Styleable.TitleBarView_LeftButtonDrawable, 0);
                var rightButtonDrawableId = attributes.GetResourceId(Resource.Styleable.TitleBarView_RightButtonDrawable, 0);

                var leftButtonVisible = attributes.GetBoolean(Resource.Styleable.TitleBarView_LeftButtonVisible, true);
                var rightButtonVisible = attributes.GetBoolean(Resource.Styleable.TitleBarView_RightButtonVisible, true);

                var titleText = attributes.GetString(Resource.Styleable.TitleBarView_TitleText);
                var titleTextVisible = attributes.GetBoolean(Resource.Styleable.TitleBarView_TitleTextVisible, true);

                var horizontalLineVisible = attributes.GetBoolean(Resource.Styleable.TitleBarView_HorizontalLineVisible, false);

                var badgeText = attributes.GetString(Resource.Styleable.TitleBarView_BadgeText);
                var badgeTextVisible = attributes.GetBoolean(Resource.Styleable.TitleBarView_BadgeVisible, false);

                // Drawables
                SetLeftButtonDrawable(leftButtonDrawableId);
                SetRightButtonDrawable(rightButtonDrawableId);

                // Visibility
                SetLeftButtonVisibility(leftButtonVisible);
                SetRightButtonVisibility(rightButtonVisible);

                // Title
                SetTitleText(titleText);
                SetTitleTextVisibility(titleTextVisible);

                // Horizontal line
                SetHorizontalLineVisible(horizontalLineVisible);

                // Badge
                SetBadgeText(badgeText);
                SetBadgeVisibility(badgeTextVisible);
            }
            finally
            {
                // A TypedArray must be recycled once it has been read; the finally block does this
                // even if a setter throws.
                attributes.Recycle();
            }
        }
    }
}
