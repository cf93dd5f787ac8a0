// Stand-in for android.view.View and ViewGroup: the view tree with ids, visibility, layout
// parameters, bounds, measure/layout/draw passes and children, as the app's views use them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = -2147483648,
    }

    public interface IViewParent : IJavaObject
    {
        void RequestLayout();
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    public enum LayerType
    {
        None = 0,
        Software = 1,
        Hardware = 2,
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        Center = 17,
        Start = 8388611,
        End = 8388613,
    }

    public enum DescendantFocusability
    {
        BeforeDescendants = 131072,
        AfterDescendants = 262144,
        BlockDescendants = 393216,
    }

    public partial class View : Java.Lang.Object
    {
        public const int NoId = -1;

        public View(Context context) { Context = context; }

        public View(Context context, IAttributeSet attrs) : this(context) { }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context, attrs) { }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }

        public virtual int Id { get; set; } = NoId;

        ViewStates _Visibility;

        /// <summary>
        /// A view that goes or comes back asks for a new layout.
        /// </summary>
        public virtual ViewStates Visibility
        {
            get => _Visibility;
            set
            {
                bool relayout = (value == ViewStates.Gone) != (_Visibility == ViewStates.Gone);
                _Visibility = value;
                if (relayout)
                    RequestLayout();
            }
        }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public IViewParent Parent { get; internal set; }

        public Drawable Background { get; set; }

        public Android.Content.Res.Resources Resources => Context?.Resources;

        public virtual bool Enabled { get; set; } = true;

        public bool Clickable { get; set; }

        public virtual bool Selected { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public bool NestedScrollingEnabled { get; set; } = true;

        public bool HorizontalScrollBarEnabled { get; set; } = true;

        public float TranslationX { get; set; }

        public float TranslationY { get; set; }

        public LayerType LayerType { get; private set; }

        /// <summary>
        /// The paint is ignored here; Android uses it when composing the layer.
        /// </summary>
        public void SetLayerType(LayerType layerType, Android.Graphics.Paint paint) => LayerType = layerType;

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void SetBackgroundResource(int resid) => Background = resid == 0 ? null : Resources.GetDrawable(resid);

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
            RequestLayout();
        }

        public int MinimumHeight { get; private set; }

        /// <summary>
        /// Only stores the value: nothing here reads it and no layout is requested, while Android's
        /// SetMinimumHeight requests a layout and its default measure uses the minimum.
        /// </summary>
        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

        /// <summary>
        /// The view itself when it has the id; a group also searches its children.
        /// </summary>
        public View FindViewById(int id) => FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewTraversal(id);

        protected internal virtual View FindViewTraversal(int id) => id != NoId && Id == id ? this : null;

        /// <summary>
        /// Called once the inflater has added the view's children from its layout.
        /// </summary>
        protected internal virtual void OnFinishInflate() { }

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        internal ViewTreeObserver _ViewTreeObserver;

        public ViewTreeObserver ViewTreeObserver => _ViewTreeObserver ?? (_ViewTreeObserver = new ViewTreeObserver());

        /// <summary>
        /// The view's top-left corner on the screen: its bounds and translation added up the parents.
        /// </summary>
        public void GetLocationOnScreen(int[] location)
        {
            float x = 0, y = 0;
            // Sums only bounds and translation up the views; Android also subtracts scroll offsets
            // and adds the window's place on the screen.
            for (View view = this; view != null; view = view.Parent as View)
            {
                x += view.Left + view.TranslationX;
                y += view.Top + view.TranslationY;
            }
            location[0] = (int)x;
            location[1] = (int)y;
        }

        public Android.Views.Animations.Animation Animation { get; set; }

        /// <summary>
        /// Only stores the animation, which nothing here runs; Android starts it and redraws the
        /// view.
        /// </summary>
        public void StartAnimation(Android.Views.Animations.Animation animation) => Animation = animation;

        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        IOnClickListener _ClickListener;
        IOnTouchListener _TouchListener;
        EventHandler _Click;
        EventHandler<LongClickEventArgs> _LongClick;
        EventHandler<TouchEventArgs> _Touch;

        public event EventHandler Click
        {
            add { _Click += value; Clickable = true; }
            remove { _Click -= value; }
        }

        public event EventHandler<LongClickEventArgs> LongClick
        {
            add { _LongClick += value; }
            remove { _LongClick -= value; }
        }

        public event EventHandler<TouchEventArgs> Touch
        {
            add { _Touch += value; }
            remove { _Touch -= value; }
        }

        public void SetOnClickListener(IOnClickListener l)
        {
            _ClickListener = l;
            if (l != null)
                Clickable = true;
        }

        public void SetOnTouchListener(IOnTouchListener l) => _TouchListener = l;

        /// <summary>
        /// Calls the click listener and the Click handlers; false when the view has none.
        /// </summary>
        public virtual bool PerformClick()
        {
            if (_ClickListener == null && _Click == null)
                return false;
            _ClickListener?.OnClick(this);
            _Click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Raises LongClick; true when a handler consumed it.
        /// </summary>
        public virtual bool PerformLongClick()
        {
            if (_LongClick == null)
                return false;
            var args = new LongClickEventArgs(true);
            _LongClick(this, args);
            _LongPressed = args.Handled;
            return args.Handled;
        }

        bool _LongPressed;

        /// <summary>
        /// The touch listener first, then the Touch handlers, then the view's own handling; a
        /// disabled view only reaches its own handling.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (Enabled && _TouchListener != null && _TouchListener.OnTouch(this, e))
                return true;
            if (Enabled && _Touch != null)
            {
                var args = new TouchEventArgs(true, e);
                _Touch(this, args);
                if (args.Handled)
                    return true;
            }
            return OnTouchEvent(e);
        }

        /// <summary>
        /// A clickable, enabled view clicks when the touch is lifted, unless the touch was a long
        /// press that was taken.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            // Unlike Android, no long press is ever started from a held touch, and an Up clicks
            // wherever it lands, even with no Down before it or after a Cancel; Android clicks
            // only while the view is still pressed and the touch stays inside it.
            if (!Clickable)
                return false;
            if (e.Action == MotionEventActions.Down)
                _LongPressed = false;
            if (Enabled && e.Action == MotionEventActions.Up && !_LongPressed)
                PerformClick();
            if (e.Action == MotionEventActions.Up)
                _LongPressed = false;
            return true;
        }

        public int Left { get; private set; }

        public int Top { get; private set; }

        public int Right { get; private set; }

        public int Bottom { get; private set; }

        public int Width => Right - Left;

        public int Height => Bottom - Top;

        public int MeasuredWidth { get; private set; }

        public int MeasuredHeight { get; private set; }

        public bool WillNotDraw { get; private set; }

        public void SetWillNotDraw(bool willNotDraw) => WillNotDraw = willNotDraw;

        public static class MeasureSpec
        {
            public const MeasureSpecMode Exactly = MeasureSpecMode.Exactly;

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;

            public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;

            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & unchecked((int)0xC0000000));
        }

        /// <summary>
        /// The spec's size when it is AtMost or Exactly, else the given size.
        /// </summary>
        public static int GetDefaultSize(int size, int measureSpec)
        {
            var mode = MeasureSpec.GetMode(measureSpec);
            return mode == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize(measureSpec);
        }

        /// <summary>
        /// The size wanted, as the spec allows: at most its size, exactly its size, or any.
        /// </summary>
        public static int ResolveSize(int size, int measureSpec)
        {
            switch (MeasureSpec.GetMode(measureSpec))
            {
                case MeasureSpecMode.AtMost: return Math.Min(size, MeasureSpec.GetSize(measureSpec));
                case MeasureSpecMode.Exactly: return MeasureSpec.GetSize(measureSpec);
                default: return size;
            }
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

        /// <summary>
        /// Measures as 0 under Unspecified specs; Android's View uses its suggested minimum size,
        /// from the minimum width and height and the background, instead of 0.
        /// </summary>
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) =>
            SetMeasuredDimension(GetDefaultSize(0, widthMeasureSpec), GetDefaultSize(0, heightMeasureSpec));

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public virtual void Layout(int l, int t, int r, int b)
        {
            bool changed = l != Left || t != Top || r != Right || b != Bottom;
            Left = l;
            Top = t;
            Right = r;
            Bottom = b;
            OnLayout(changed, l, t, r, b);
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }

        public virtual void RequestLayout() => Parent?.RequestLayout();

        /// <summary>
        /// Does nothing here; Android schedules the view to be drawn again.
        /// </summary>
        public void Invalidate() { }

        /// <summary>
        /// The background is not drawn here, unlike Android, whose Draw paints it before OnDraw.
        /// </summary>
        public virtual void Draw(Canvas canvas)
        {
            if (!WillNotDraw)
                OnDraw(canvas);
            DispatchDraw(canvas);
        }

        protected virtual void OnDraw(Canvas canvas) { }

        protected virtual void DispatchDraw(Canvas canvas) { }
    }

    public partial class ViewGroup : View, IViewParent
    {
        readonly List<View> _Children = new List<View>();

        public DescendantFocusability DescendantFocusability { get; set; } = DescendantFocusability.BeforeDescendants;

        public bool DisallowInterceptTouchEvent { get; private set; }

        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
            DisallowInterceptTouchEvent = disallowIntercept;
            Parent?.RequestDisallowInterceptTouchEvent(disallowIntercept);
        }

        protected internal override View FindViewTraversal(int id)
        {
            if (base.FindViewTraversal(id) != null)
                return this;
            foreach (var child in _Children.ToArray())
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        public ViewGroup(Context context) : base(context) { SetWillNotDraw(true); }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { SetWillNotDraw(true); }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { SetWillNotDraw(true); }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { SetWillNotDraw(true); }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public int Width;
            public int Height;

            public LayoutParams(int width, int height) { Width = width; Height = height; }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height) { }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public int LeftMargin;
            public int TopMargin;
            public int RightMargin;
            public int BottomMargin;

            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public MarginLayoutParams(LayoutParams source) : base(source) { }
        }

        public int ChildCount => _Children.Count;

        public View GetChildAt(int index) => index >= 0 && index < _Children.Count ? _Children[index] : null;

        public int IndexOfChild(View child) => _Children.IndexOf(child);

        public virtual void AddView(View child) => AddView(child, -1, child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent));

        public virtual void AddView(View child, int index) => AddView(child, index, child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent));

        public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.LayoutParameters = @params;
            child.Parent = this;
            // An index past the end appends the child here; Android throws
            // IndexOutOfBoundsException for it.
            _Children.Insert(index < 0 || index > _Children.Count ? _Children.Count : index, child);
            RequestLayout();
        }

        public virtual void RemoveView(View view)
        {
            if (_Children.Remove(view))
            {
                view.Parent = null;
                RequestLayout();
            }
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in _Children)
                child.Parent = null;
            _Children.Clear();
            RequestLayout();
        }

        /// <summary>
        /// The spec of a child of that size (or match_parent, wrap_content) in the group's spec,
        /// less the padding, as the platform gives it.
        /// </summary>
        public static int GetChildMeasureSpec(int spec, int padding, int childDimension)
        {
            var mode = MeasureSpec.GetMode(spec);
            int size = Math.Max(0, MeasureSpec.GetSize(spec) - padding);
            if (childDimension >= 0)
                return MeasureSpec.MakeMeasureSpec(childDimension, MeasureSpecMode.Exactly);
            // Gives size 0 under an Unspecified spec, as Android does only for apps targeting API
            // levels below 23; newer targets pass the parent's size less the padding.
            if (mode == MeasureSpecMode.Unspecified)
                return MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            return MeasureSpec.MakeMeasureSpec(size, childDimension == LayoutParams.MatchParent ? mode : MeasureSpecMode.AtMost);
        }

        internal static int[] Margins(View child) => child.LayoutParameters is MarginLayoutParams m ? new[] { m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin } : new int[4];

        /// <summary>
        /// Measures the child in the group's specs, less the padding, its margins and the space used.
        /// </summary>
        protected void MeasureChildWithMargins(View child, int widthMeasureSpec, int widthUsed, int heightMeasureSpec, int heightUsed)
        {
            var lp = child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            var m = Margins(child);
            child.Measure(GetChildMeasureSpec(widthMeasureSpec, PaddingLeft + PaddingRight + m[0] + m[2] + widthUsed, lp.Width),
                GetChildMeasureSpec(heightMeasureSpec, PaddingTop + PaddingBottom + m[1] + m[3] + heightUsed, lp.Height));
        }

        internal IEnumerable<View> Shown() => _Children.ToArray().Where(c => c.Visibility != ViewStates.Gone);

        /// <summary>
        /// A frame's measure: the group is as large as its largest child unless its spec fixes its
        /// size; the children that match it are measured again at that size.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Every group measures and lays out as a frame in this stub; Android's ViewGroup keeps
            // View's measure and leaves OnLayout abstract for each layout to define.
            int width = 0, height = 0;
            foreach (var child in Shown())
            {
                MeasureChildWithMargins(child, widthMeasureSpec, 0, heightMeasureSpec, 0);
                var m = Margins(child);
                width = Math.Max(width, child.MeasuredWidth + m[0] + m[2]);
                height = Math.Max(height, child.MeasuredHeight + m[1] + m[3]);
            }
            SetMeasuredDimension(ResolveSize(width + PaddingLeft + PaddingRight, widthMeasureSpec), ResolveSize(height + PaddingTop + PaddingBottom, heightMeasureSpec));
            if (MeasureSpec.GetMode(widthMeasureSpec) == MeasureSpecMode.Exactly && MeasureSpec.GetMode(heightMeasureSpec) == MeasureSpecMode.Exactly)
                return;
            foreach (var child in Shown().Where(c => c.LayoutParameters != null && (c.LayoutParameters.Width == LayoutParams.MatchParent || c.LayoutParameters.Height == LayoutParams.MatchParent)))
                MeasureChildWithMargins(child, MeasureSpec.MakeMeasureSpec(MeasuredWidth, MeasureSpecMode.Exactly), 0, MeasureSpec.MakeMeasureSpec(MeasuredHeight, MeasureSpecMode.Exactly), 0);
        }

        /// <summary>
        /// A frame's layout: each child at the top left, inside the padding and its margins, at its
        /// measured size.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            foreach (var child in Shown())
            {
                var m = Margins(child);
                // Children always sit at the top left here; Android's FrameLayout also places them
                // by their layout gravity.
                child.Layout(PaddingLeft + m[0], PaddingTop + m[1], PaddingLeft + m[0] + child.MeasuredWidth, PaddingTop + m[1] + child.MeasuredHeight);
            }
        }

        protected override void DispatchDraw(Canvas canvas)
        {
            foreach (var child in _Children.ToArray())
            {
                // Children draw onto the same canvas without being moved to their Left and Top,
                // unlike Android, which translates and clips the canvas to each child first; a
                // child with an animation is not drawn unless Visible, where Android also draws
                // it.
                if (child.Visibility == ViewStates.Visible)
                    child.Draw(canvas);
            }
        }
    }
}

namespace Android.Util
{
    /// <summary>
    /// The attributes of a view's element in its layout XML, as the inflater read them.
    /// </summary>
    public interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
    }
}
