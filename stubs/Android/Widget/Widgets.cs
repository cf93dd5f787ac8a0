// Stand-in for the android.widget classes the app's views derive from or create: the layouts
// (RelativeLayout, LinearLayout, FrameLayout, the scroll views), TextView and EditText, ImageView,
// ProgressBar and VideoView.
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
        AlignParentLeft = 9,
        AlignParentTop = 10,
        AlignParentRight = 11,
        AlignParentBottom = 12,
        CenterInParent = 13,
        CenterHorizontal = 14,
        CenterVertical = 15,
        AlignParentStart = 20,
        AlignParentEnd = 21,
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

        /// <summary>
        /// Each child at the top left, or at the parent's end, bottom or centre as its rules say, or
        /// below the sibling it names.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            foreach (var child in Shown())
            {
                // Only the Below, parent-alignment and centring rules are applied, and
                // AlignParentEnd always means the right edge, where Android uses the left one in a
                // right-to-left layout.
                var rules = (child.LayoutParameters as LayoutParams)?.GetRules() ?? new int[22];
                var m = Margins(child);
                int w = child.MeasuredWidth, h = child.MeasuredHeight;
                int x = PaddingLeft + m[0], y = PaddingTop + m[1];
                // The named view must already be laid out, so it has to come earlier among the
                // children; Android's RelativeLayout orders children by their rules.
                if (rules[(int)LayoutRules.Below] != 0 && FindViewById(rules[(int)LayoutRules.Below]) is View above)
                    y = above.Bottom + Margins(above)[3] + m[1];
                if (rules[(int)LayoutRules.AlignParentRight] != 0 || rules[(int)LayoutRules.AlignParentEnd] != 0)
                    x = r - l - PaddingRight - m[2] - w;
                if (rules[(int)LayoutRules.AlignParentBottom] != 0)
                    y = b - t - PaddingBottom - m[3] - h;
                if (rules[(int)LayoutRules.CenterInParent] != 0 || rules[(int)LayoutRules.CenterHorizontal] != 0)
                    x = (r - l - w) / 2;
                if (rules[(int)LayoutRules.CenterInParent] != 0 || rules[(int)LayoutRules.CenterVertical] != 0)
                    y = (b - t - h) / 2;
                child.Layout(x, y, x + w, y + h);
            }
        }
    }

    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Orientation Orientation { get; set; }

        public new class LayoutParams : MarginLayoutParams
        {
            public float Weight;

            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }

        bool Vertical => Orientation == Orientation.Vertical;

        /// <summary>
        /// The children one after another along the orientation; what space is left (or wanting)
        /// is shared among the weighted ones; across, the group is as wide as its widest child that
        /// does not match it, and those that do are measured again at that size.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int along = 0, across = 0;
            float weights = 0;
            var children = Shown().ToList();
            foreach (var child in children)
            {
                weights += (child.LayoutParameters as LayoutParams)?.Weight ?? 0;
                MeasureChildWithMargins(child, widthMeasureSpec, Vertical ? 0 : along, heightMeasureSpec, Vertical ? along : 0);
                along += Along(child);
            }
            int spec = Vertical ? heightMeasureSpec : widthMeasureSpec, crossSpec = Vertical ? widthMeasureSpec : heightMeasureSpec;
            int padding = Vertical ? PaddingTop + PaddingBottom : PaddingLeft + PaddingRight;
            if (weights > 0 && MeasureSpec.GetMode(spec) != MeasureSpecMode.Unspecified)
            {
                int left = MeasureSpec.GetSize(spec) - padding - along;
                foreach (var child in children.Where(c => (c.LayoutParameters as LayoutParams)?.Weight > 0))
                {
                    int size = Math.Max(0, (Vertical ? child.MeasuredHeight : child.MeasuredWidth) + (int)(left * ((LayoutParams)child.LayoutParameters).Weight / weights));
                    Remeasure(child, size, crossSpec);
                }
                along = MeasureSpec.GetSize(spec) - padding;
            }
            bool fixedAcross = MeasureSpec.GetMode(crossSpec) == MeasureSpecMode.Exactly;
            var matching = children.Where(c => !fixedAcross && CrossDimension(c) == ViewGroup.LayoutParams.MatchParent).ToList();
            foreach (var child in children.Count == matching.Count ? children : children.Except(matching))
                across = Math.Max(across, Across(child));
            int crossPadding = Vertical ? PaddingLeft + PaddingRight : PaddingTop + PaddingBottom;
            int alongSize = ResolveSize(along + padding, spec), acrossSize = ResolveSize(across + crossPadding, crossSpec);
            SetMeasuredDimension(Vertical ? acrossSize : alongSize, Vertical ? alongSize : acrossSize);
            foreach (var child in matching)
                Remeasure(child, Vertical ? child.MeasuredHeight : child.MeasuredWidth, MeasureSpec.MakeMeasureSpec(acrossSize, MeasureSpecMode.Exactly));
        }

        int Along(View child)
        {
            var m = Margins(child);
            return Vertical ? child.MeasuredHeight + m[1] + m[3] : child.MeasuredWidth + m[0] + m[2];
        }

        int Across(View child)
        {
            var m = Margins(child);
            return Vertical ? child.MeasuredWidth + m[0] + m[2] : child.MeasuredHeight + m[1] + m[3];
        }

        int CrossDimension(View child) => child.LayoutParameters == null ? ViewGroup.LayoutParams.WrapContent : Vertical ? child.LayoutParameters.Width : child.LayoutParameters.Height;

        void Remeasure(View child, int alongSize, int crossSpec)
        {
            var m = Margins(child);
            int alongSpec = MeasureSpec.MakeMeasureSpec(alongSize, MeasureSpecMode.Exactly);
            int cross = GetChildMeasureSpec(crossSpec, Vertical ? PaddingLeft + PaddingRight + m[0] + m[2] : PaddingTop + PaddingBottom + m[1] + m[3], CrossDimension(child));
            child.Measure(Vertical ? cross : alongSpec, Vertical ? alongSpec : cross);
        }

        /// <summary>
        /// Children go one after another from the top or left, and no gravity, the layout's or a
        /// child's, moves them as it does on Android.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            int position = Vertical ? PaddingTop : PaddingLeft;
            foreach (var child in Shown())
            {
                var m = Margins(child);
                int x = Vertical ? PaddingLeft + m[0] : position + m[0], y = Vertical ? position + m[1] : PaddingTop + m[1];
                child.Layout(x, y, x + child.MeasuredWidth, y + child.MeasuredHeight);
                position += Along(child);
            }
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }

        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }

        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public HorizontalScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public HorizontalScrollView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        /// <summary>
        /// Only stored: this class never stretches its child to fill the viewport, as Android does
        /// when this is true.
        /// </summary>
        public bool FillViewport { get; set; }
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        string _Text = string.Empty;

        Android.Text.IInputFilter[] _Filters = new Android.Text.IInputFilter[0];

        /// <summary>
        /// The shown text; each input filter may change text that is set, as on a device.
        /// </summary>
        public virtual string Text
        {
            get => _Text;
            set
            {
                var text = value ?? string.Empty;
                foreach (var filter in _Filters)
                {
                    var filtered = filter.FilterFormatted(new Java.Lang.String(text), 0, text.Length, new Android.Text.SpannableString(new Java.Lang.String(string.Empty)), 0, 0);
                    if (filtered != null)
                        text = filtered.ToString();
                }
                bool changed = text != _Text;
                _Text = text;
                if (changed)
                    RequestLayout();
            }
        }

        public Java.Lang.ICharSequence TextFormatted
        {
            get => new Java.Lang.String(Text);
            set => Text = value?.ToString();
        }

        public void SetText(int resid) => Text = Resources.GetString(resid);

        public void SetFilters(Android.Text.IInputFilter[] filters) => _Filters = filters ?? new Android.Text.IInputFilter[0];

        public Color TextColor { get; private set; } = Color.Black;

        public void SetTextColor(Color color) => TextColor = color;

        public Color HighlightColor { get; private set; }

        public void SetHighlightColor(Color color) => HighlightColor = color;

        public Color LinkTextColor { get; private set; }

        public void SetLinkTextColor(Color color) => LinkTextColor = color;

        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }

        public GravityFlags Gravity { get; set; }

        public PaintFlags PaintFlags { get; set; } = PaintFlags.AntiAlias;

        public Typeface Typeface { get; private set; }

        /// <summary>
        /// The style is dropped; Android applies it, faking bold or italic that the typeface lacks.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;

        /// <summary>
        /// The drawables shown at the start, top, end and bottom of the text (0 for none).
        /// </summary>
        public int[] CompoundDrawables { get; private set; } = new int[4];

        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(int start, int top, int end, int bottom) => CompoundDrawables = new[] { start, top, end, bottom };

        public float TextSize { get; set; } = 14 * AndroidStandIn.Device.Density;

        /// <summary>
        /// Always 0 here, and the measure ignores compound drawables; on Android the compound
        /// padding is the padding plus any drawable on that side and its gap, and the drawables add
        /// to the size.
        /// </summary>
        public int CompoundPaddingLeft => 0;

        public int CompoundPaddingRight => 0;

        /// <summary>
        /// The laid-out text, one line per line break, each glyph half the text size wide.
        /// </summary>
        public Android.Text.Layout Layout => new Android.Text.Layout((Text ?? string.Empty).Split('\n').Select(line => line.Length * TextSize / 2).ToArray());

        /// <summary>
        /// As wide as its widest line and as tall as its lines, with its padding.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var layout = Layout;
            float widest = Enumerable.Range(0, layout.LineCount).Max(layout.GetLineWidth);
            SetMeasuredDimension(ResolveSize((int)Math.Ceiling(widest) + PaddingLeft + PaddingRight, widthMeasureSpec),
                ResolveSize((int)Math.Ceiling(layout.LineCount * TextSize * 1.2f) + PaddingTop + PaddingBottom, heightMeasureSpec));
        }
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

        /// <summary>
        /// An image of another size asks for a new layout.
        /// </summary>
        public virtual void SetImageDrawable(Drawable drawable)
        {
            bool resized = drawable?.IntrinsicWidth != Drawable?.IntrinsicWidth || drawable?.IntrinsicHeight != Drawable?.IntrinsicHeight;
            Drawable = drawable;
            if (resized)
                RequestLayout();
        }

        public virtual void SetImageBitmap(Bitmap bm) => SetImageDrawable(bm == null ? null : new BitmapDrawable(Context?.Resources, bm));

        public void SetImageResource(int resId) => SetImageDrawable(resId == 0 ? null : Resources.GetDrawable(resId));

        public int MaxHeight { get; private set; } = int.MaxValue;

        public void SetMaxHeight(int maxHeight) => MaxHeight = maxHeight;

        /// <summary>
        /// AdjustViewBounds and MaxHeight are only stored and the measure below uses neither, while
        /// Android caps the measured height at MaxHeight and, with AdjustViewBounds, keeps the
        /// image's aspect ratio.
        /// </summary>
        public bool AdjustViewBounds { get; private set; }

        public void SetAdjustViewBounds(bool adjustViewBounds) => AdjustViewBounds = adjustViewBounds;

        /// <summary>
        /// The size of its image, with its padding.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) =>
            SetMeasuredDimension(ResolveSize(Math.Max(0, Drawable?.IntrinsicWidth ?? 0) + PaddingLeft + PaddingRight, widthMeasureSpec),
                ResolveSize(Math.Max(0, Drawable?.IntrinsicHeight ?? 0) + PaddingTop + PaddingBottom, heightMeasureSpec));
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        int _Max = 100;
        int _Progress;

        public virtual int Max
        {
            get => _Max;
            set
            {
                _Max = Math.Max(0, value);
                if (_Progress > _Max)
                    Progress = _Max;
            }
        }

        /// <summary>
        /// Kept between 0 and Max.
        /// </summary>
        public virtual int Progress
        {
            get => _Progress;
            set => SetProgress(value, false);
        }

        internal void SetProgress(int progress, bool fromUser)
        {
            progress = Math.Max(0, Math.Min(_Max, progress));
            if (progress == _Progress)
                return;
            _Progress = progress;
            OnProgressChanged(fromUser);
        }

        internal virtual void OnProgressChanged(bool fromUser) { }

        /// <summary>
        /// The platform's bar is 48dp high (and wide), with its padding.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int size = (int)(48 * AndroidStandIn.Device.Density);
            SetMeasuredDimension(ResolveSize(size + PaddingLeft + PaddingRight, widthMeasureSpec), ResolveSize(size + PaddingTop + PaddingBottom, heightMeasureSpec));
        }
    }

    public class VideoView : View
    {
        public VideoView(Context context) : base(context) { }

        public VideoView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public VideoView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected VideoView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        Android.Media.MediaPlayer _Player;
        int _Playback;

        public event EventHandler Prepared;

        public event EventHandler Completion;

        public bool IsPlaying { get; private set; }

        /// <summary>
        /// Does not advance while playing: it stays at the last seek until the end is reached,
        /// where it becomes 0, while Android reports the position playback has reached.
        /// </summary>
        public int CurrentPosition { get; private set; }

        /// <summary>
        /// Opens the video and reports it prepared on the main thread, with its player as sender.
        /// </summary>
        public void SetVideoURI(Android.Net.Uri uri)
        {
            _Player = Android.Media.MediaPlayer.Open(uri.ToString().StartsWith("file://") ? uri.ToString().Substring(7) : uri.ToString());
            IsPlaying = false;
            CurrentPosition = 0;
            var player = _Player;
            if (player != null)
                new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => Prepared?.Invoke(player, EventArgs.Empty));
        }

        /// <summary>
        /// A seek while playing does not move the end that Start already scheduled from the old
        /// position.
        /// </summary>
        public void SeekTo(int msec) => CurrentPosition = Math.Max(0, msec);

        /// <summary>
        /// Plays from the current position to the end, then starts over when the player loops or
        /// reports completion.
        /// </summary>
        public void Start()
        {
            if (_Player == null)
                return;
            IsPlaying = true;
            int playback = ++_Playback;
            new Android.OS.Handler(Android.OS.Looper.MainLooper).PostDelayed(() =>
            {
                if (playback != _Playback)
                    return;
                CurrentPosition = 0;
                if (_Player.Looping)
                {
                    Start();
                    return;
                }
                IsPlaying = false;
                Completion?.Invoke(_Player, EventArgs.Empty);
            }, Math.Max(0, _Player.Duration - CurrentPosition));
        }

        public void Pause()
        {
            // Bumping the count cancels the pending end; as the position has not moved, a later
            // Start waits the whole time from the last seek, while Android resumes where playback
            // paused.
            _Playback++;
            IsPlaying = false;
        }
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

        public sealed partial class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
            public const int List = 16908298;
        }

        public sealed partial class Drawable
        {
            public const int IcDialogAlert = 17301543;
        }

        public sealed partial class String
        {
            public const int No = 17039369;
            public const int Yes = 17039379;
        }

        public sealed partial class Integer
        {
            public const int ConfigMediumAnimTime = 17694721;
        }
    }
}
