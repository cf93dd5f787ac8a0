/*
 * Plays video scaled to cover its slot while keeping the video's aspect ratio, cropping the
 * overflow equally on both sides. SetVideoDimentions stores the video size and requests a new
 * layout. OnMeasure then makes the view larger than the offered space along one axis and records
 * how far it must shift back. Layout adds that shift to the bounds it is given. Until both video
 * dimensions are non-zero, measuring falls through to VideoView's own behaviour.
 */
using Android.Content;
using Android.Widget;
using Android.Util;
using Android.Runtime;
using Android.Graphics;
using Android.Media;
using Android.Views;

namespace SelreBex.MiscUtilsXamarin
{
    public class CenterCropVideoView : VideoView
    {
        public CenterCropVideoView(Context context) : base(context)
        {
            Initialize();
        }

        public CenterCropVideoView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public CenterCropVideoView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        /// <summary>
        /// Negative pixel shifts computed in OnMeasure and applied in Layout so the oversized view
        /// stays centred; zero means no shift on that axis.
        /// </summary>
        private int leftAdjustment;
        private int topAdjustment;


        void Initialize()
        {
        }
        private int videoWidth;
        private int videoHeight;
        /// <summary>
        /// Both values must be non-zero for the crop sizing to take effect; RequestLayout makes
        /// OnMeasure run again with them.
        /// </summary>
        public void SetVideoDimentions(int w, int h)
        {
            videoWidth = w;
            videoHeight = h;
            this.RequestLayout();
        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (this.videoWidth == 0 || this.videoHeight == 0)
            {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
                return;
            }
            // With a default size of 0, GetDefaultSize yields the spec's size for exact and
            // at-most specs and 0 for unspecified ones.
            int width = GetDefaultSize(0, widthMeasureSpec);
            int height = GetDefaultSize(0, heightMeasureSpec);
            SetMeasuredDimension(width, height);
            int finalWidth = GetDefaultSize(0, widthMeasureSpec);
            int finalHeight = GetDefaultSize(0, heightMeasureSpec);
            // Ratios are height over width, so a larger value means a taller shape.
            float viewAspectRatio = (float)finalHeight / finalWidth;
            float videoAspectRatio = (float)this.videoHeight / this.videoWidth;

            // Example: a 1080x1920 view (ratio 1.78) showing 1920x1080 video (ratio 0.5625) takes
            // this branch. newWidth is 1920 / 0.5625 = 3413, and leftAdjustment is -(3413 - 1080)
            // / 2 = -1166.
            if (viewAspectRatio > videoAspectRatio) // materialize top/bottom
            {
                int newWidth = (int)(finalHeight / videoAspectRatio);
                SetMeasuredDimension(newWidth, finalHeight);
                if (newWidth != finalWidth)
                {
                    leftAdjustment = -(newWidth - finalWidth) / 2;
                }
                this.topAdjustment = 0;
            }
            else // materialize left/right
            {
                // Example: a 1080x1080 view (ratio 1) with 1080x1920 video (ratio 1.78) gives
                // newHeight 1920 and topAdjustment -(1920 - 1080) / 2 = -420.
                int newHeight = (int)(videoAspectRatio * finalWidth);
                SetMeasuredDimension(finalWidth, newHeight);
                if (newHeight != finalHeight)
                {
                    this.topAdjustment = -(newHeight - finalHeight) / 2;
                }
                this.leftAdjustment = 0;
            }
        }

        /// <summary>
        /// Applies the offsets from OnMeasure. In a RelativeLayout it does so only when neither the
        /// CenterInParent rule nor that axis's CenterHorizontal or CenterVertical rule is set (the
        /// layout centres the view itself under those rules); outside a RelativeLayout it always does.
        /// </summary>
        public override void Layout(int l, int t, int r, int b)
        {
            int left = l;
            int top = t;
            int right = r;
            int bottom = b;
            var parameters = LayoutParameters as Android.Widget.RelativeLayout.LayoutParams;
            if (null != parameters)
            {
                int[] rule = parameters.GetRules();
                if (-1 != rule[(int)LayoutRules.CenterInParent])
                {
                    if (-1 != rule[(int)LayoutRules.CenterHorizontal] && 0 != leftAdjustment)
                    {
                        left += leftAdjustment;
                        right += leftAdjustment;
                    }
                    if (-1 != rule[(int)LayoutRules.CenterVertical] && 0 != topAdjustment)
                    {
                        top += topAdjustment;
                        bottom += topAdjustment;
                    }
                }
            }
            else
            {
                left += leftAdjustment;
                right += leftAdjustment;
                top += topAdjustment;
                bottom += topAdjustment;
            }
            base.Layout(left, top, right, bottom);
        }
    }
}
