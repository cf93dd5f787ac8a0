// Stand-in for the android.widget classes the app's views derive from or create: RelativeLayout,
// TextView, ImageView, ProgressBar, VideoView and AdapterView.
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum LayoutRules
    {
        Below = 3,
        CenterInParent = 13,
        CenterHorizontal = 14,
        CenterVertical = 15,
    }

    public class RelativeLayout : ViewGroup
    {
        public const int True = -1;

        public RelativeLayout(Context context) : base(context) { }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new class LayoutParams : MarginLayoutParams
        {
            readonly int[] _Rules = new int[22];

            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }

            public void AddRule(LayoutRules verb) => _Rules[(int)verb] = True;

            public void AddRule(LayoutRules verb, int subject) => _Rules[(int)verb] = subject;

            public int[] GetRules() => _Rules;
        }
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Text { get; set; } = string.Empty;

        public float TextSize { get; set; } = 14 * AndroidStandIn.Device.Density;

        public int CompoundPaddingLeft => 0;

        public int CompoundPaddingRight => 0;

        /// <summary>
        /// The laid-out text, one line per line break, each glyph half the text size wide.
        /// </summary>
        public Android.Text.Layout Layout => new Android.Text.Layout((Text ?? string.Empty).Split('\n').Select(line => line.Length * TextSize / 2).ToArray());
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public sealed class ScaleType : Java.Lang.Object
        {
            ScaleType() { }
            public static readonly ScaleType Center = new ScaleType();
            public static readonly ScaleType CenterCrop = new ScaleType();
            public static readonly ScaleType CenterInside = new ScaleType();
            public static readonly ScaleType FitCenter = new ScaleType();
            public static readonly ScaleType FitXy = new ScaleType();
        }

        public Drawable Drawable { get; private set; }

        public ScaleType GetScaleType() => _ScaleType;

        ScaleType _ScaleType = ScaleType.FitCenter;

        public void SetScaleType(ScaleType scaleType) => _ScaleType = scaleType;

        public virtual void SetImageDrawable(Drawable drawable) => Drawable = drawable;

        public virtual void SetImageBitmap(Bitmap bm) => SetImageDrawable(bm == null ? null : new BitmapDrawable(Context?.Resources, bm));
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class VideoView : View
    {
        public VideoView(Context context) : base(context) { }

        public VideoView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public VideoView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected VideoView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void RemoveAllViews() => throw new Java.Lang.RuntimeException("removeAllViews() is not supported in AdapterView");
    }
}

namespace Android.Text
{
    public class Layout : Java.Lang.Object
    {
        readonly float[] _LineWidths;

        internal Layout(float[] lineWidths) { _LineWidths = lineWidths; }

        public int LineCount => _LineWidths.Length;

        public float GetLineWidth(int line) => _LineWidths[line];
    }
}

namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Attribute
        {
            public const int ProgressBarStyle = 16842871;
        }
    }
}
