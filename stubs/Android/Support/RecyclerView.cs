// Stand-in for the support library's RecyclerView (Android.Support.V7.Widget): its adapter, view
// holders, layout managers (linear, grid, staggered grid), item decorations, scroll listeners and
// item animator. Setting the adapter or a notify from it binds one holder per item, whose views
// are the recycler's children in adapter order; the layout manager lays them out along its
// orientation, and scrolling moves them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public partial class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        Adapter _Adapter;
        LayoutManager _LayoutManager;
        ItemAnimator _ItemAnimator = new DefaultItemAnimator();
        readonly List<ViewHolder> _Holders = new List<ViewHolder>();
        readonly List<ItemDecoration> _Decorations = new List<ItemDecoration>();
        readonly List<OnScrollListener> _ScrollListeners = new List<OnScrollListener>();
        int _ScrollOffset;
        int _ScrollRange = -1;
        int _PendingScrollPosition = NoPosition;

        public RecyclerView(Context context) : base(context) { }

        public RecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        /// <summary>
        /// The layout manager its layout names (app:layoutManager, with app:spanCount and
        /// android:orientation), as the support library makes it.
        /// </summary>
        public RecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            string manager = null, span = null, orientation = null;
            for (int i = 0; attrs != null && i < attrs.AttributeCount; i++)
            {
                switch (attrs.GetAttributeName(i))
                {
                    case "app:layoutManager": manager = attrs.GetAttributeValue(i); break;
                    case "app:spanCount": span = attrs.GetAttributeValue(i); break;
                    case "android:orientation": orientation = attrs.GetAttributeValue(i); break;
                }
            }
            int spanCount = span == null ? 1 : int.Parse(span);
            int direction = orientation == "horizontal" ? LinearLayoutManager.Horizontal : LinearLayoutManager.Vertical;
            // Only the name after the last dot counts, so the three built-in managers are found
            // under any package and every custom manager throws, where the support library loads
            // the named class by reflection; reverseLayout is not read.
            switch (manager?.Substring(manager.LastIndexOf('.') + 1))
            {
                case null: break;
                case "LinearLayoutManager": SetLayoutManager(new LinearLayoutManager(context, direction, false)); break;
                case "GridLayoutManager": SetLayoutManager(new GridLayoutManager(context, spanCount, direction, false)); break;
                case "StaggeredGridLayoutManager": SetLayoutManager(new StaggeredGridLayoutManager(spanCount, direction)); break;
                default: throw new Java.Lang.IllegalStateException("Unable to find LayoutManager " + manager);
            }
        }

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The holders of the adapter before are dropped, and the new adapter makes its own.
        /// </summary>
        public void SetAdapter(Adapter adapter)
        {
            _Adapter?.Detach(this);
            _Adapter = null;
            Rebind();
            _Adapter = adapter;
            _Adapter?.Attach(this);
            Rebind();
        }

        public Adapter GetAdapter() => _Adapter;

        public void SetLayoutManager(LayoutManager layout)
        {
            _LayoutManager = layout;
            if (layout != null)
                layout.RecyclerView = this;
            Rebind();
        }

        public LayoutManager GetLayoutManager() => _LayoutManager;

        public ItemAnimator GetItemAnimator() => _ItemAnimator;

        public void SetItemAnimator(ItemAnimator animator) => _ItemAnimator = animator;

        public void AddItemDecoration(ItemDecoration decor) => _Decorations.Add(decor);

        public void AddOnScrollListener(OnScrollListener listener) => _ScrollListeners.Add(listener);

        public void ClearOnScrollListeners() => _ScrollListeners.Clear();

        /// <summary>
        /// The child's position among the views the adapter bound; -1 for a view that is not a child.
        /// </summary>
        public int GetChildAdapterPosition(View child) => _Holders.FindIndex(h => h.ItemView == child);

        public int GetChildLayoutPosition(View child) => GetChildAdapterPosition(child);

        internal ViewHolder HolderAt(int position) => position >= 0 && position < _Holders.Count ? _Holders[position] : null;

        internal int HolderCount => _Holders.Count;

        /// <summary>
        /// Makes and binds a holder for every item, reusing the holders there are.
        /// </summary>
        internal void Rebind()
        {
            int count = _Adapter == null || _LayoutManager == null ? 0 : _Adapter.ItemCount;
            while (_Holders.Count > count)
            {
                var last = _Holders[_Holders.Count - 1];
                _Holders.RemoveAt(_Holders.Count - 1);
                last.Owner = null;
                RemoveView(last.ItemView);
            }
            for (int position = 0; position < count; position++)
                Bind(position);
        }

        internal void Bind(int position)
        {
            if (position < 0 || _Adapter == null || _LayoutManager == null || position >= _Adapter.ItemCount)
                return;
            for (int earlier = _Holders.Count; earlier < position; earlier++)
                Bind(earlier);
            if (position == _Holders.Count)
            {
                var holder = _Adapter.OnCreateViewHolder(this, _Adapter.GetItemViewType(position));
                holder.Owner = this;
                holder.ItemView.LayoutParameters = _LayoutManager.GenerateLayoutParams(holder.ItemView.LayoutParameters);
                _Holders.Add(holder);
                AddView(holder.ItemView);
            }
            // An existing holder is bound again whatever GetItemViewType now returns, unlike the
            // support library, which binds only a holder of the matching view type.
            _Adapter.OnBindViewHolder(_Holders[position], position);
            RequestLayout();
        }

        /// <summary>
        /// Only a LinearLayoutManager or GridLayoutManager can lay out horizontally; a
        /// StaggeredGridLayoutManager is always vertical here, span counts and ReverseLayout are
        /// ignored, and each item takes its own row or column, unlike the support library's grids.
        /// </summary>
        bool Horizontal => _LayoutManager is LinearLayoutManager linear && linear.Orientation == LinearLayoutManager.Horizontal;

        /// <summary>
        /// Each item measured free along the orientation (unless it matches the list or has a
        /// size) and in the list's space across; the list as long as its items and as thick as the
        /// thickest, with its padding, unless its spec fixes its size.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            bool horizontal = Horizontal;
            int along = 0, across = 0;
            int free = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            foreach (var view in _Holders.Select(h => h.ItemView).Where(v => v.Visibility != ViewStates.Gone))
            {
                var lp = view.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
                int width = GetChildMeasureSpec(widthMeasureSpec, PaddingLeft + PaddingRight, lp.Width);
                int height = GetChildMeasureSpec(heightMeasureSpec, PaddingTop + PaddingBottom, lp.Height);
                view.Measure(horizontal && lp.Width == LayoutParams.WrapContent ? free : width, !horizontal && lp.Height == LayoutParams.WrapContent ? free : height);
                along += horizontal ? view.MeasuredWidth : view.MeasuredHeight;
                across = Math.Max(across, horizontal ? view.MeasuredHeight : view.MeasuredWidth);
            }
            int alongSize = along + (horizontal ? PaddingLeft + PaddingRight : PaddingTop + PaddingBottom);
            int acrossSize = across + (horizontal ? PaddingTop + PaddingBottom : PaddingLeft + PaddingRight);
            SetMeasuredDimension(ResolveSize(horizontal ? alongSize : acrossSize, widthMeasureSpec), ResolveSize(horizontal ? acrossSize : alongSize, heightMeasureSpec));
        }

        /// <summary>
        /// Lays the items out one after another along the layout manager's orientation, each
        /// moved by its decorations' offsets and by the scrolled distance, which stays within the
        /// items' length with the padding.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            bool horizontal = Horizontal;
            var state = new State { ItemCount = _Holders.Count };
            var starts = new int[_Holders.Count];
            int length = 0;
            for (int i = 0; i < _Holders.Count; i++)
            {
                starts[i] = length;
                length += Place(_Holders[i].ItemView, state, horizontal, r - l, b - t, 0);
            }
            if (_PendingScrollPosition >= 0 && _PendingScrollPosition < starts.Length)
                _ScrollOffset = starts[_PendingScrollPosition];
            _PendingScrollPosition = NoPosition;
            _ScrollRange = Math.Max(0, length + (horizontal ? PaddingLeft + PaddingRight - (r - l) : PaddingTop + PaddingBottom - (b - t)));
            _ScrollOffset = Math.Max(0, Math.Min(_ScrollRange, _ScrollOffset));
            int offset = (horizontal ? PaddingLeft : PaddingTop) - _ScrollOffset;
            foreach (var holder in _Holders)
                offset += Place(holder.ItemView, state, horizontal, r - l, b - t, offset);
        }

        /// <summary>
        /// Lays the item out at the offset; returns the length it takes with its decorations.
        /// </summary>
        int Place(View view, State state, bool horizontal, int width, int height, int offset)
        {
            var outRect = new Rect();
            // Each decoration writes into the same rect, so one that sets its offsets replaces
            // those of the decorations before it, whereas the support library adds up the offsets
            // of every decoration.
            foreach (var decoration in _Decorations)
                decoration.GetItemOffsets(outRect, view, this, state);
            var lp = view.LayoutParameters;
            int w = lp == null || lp.Width == LayoutParams.MatchParent ? width : lp.Width == LayoutParams.WrapContent ? view.MeasuredWidth : lp.Width;
            int h = lp == null || lp.Height == LayoutParams.MatchParent ? height : lp.Height == LayoutParams.WrapContent ? view.MeasuredHeight : lp.Height;
            if (horizontal)
            {
                view.Layout(offset + outRect.Left, outRect.Top, offset + outRect.Left + w, outRect.Top + h);
                return outRect.Left + w + outRect.Right;
            }
            view.Layout(outRect.Left, offset + outRect.Top, outRect.Left + w, offset + outRect.Top + h);
            return outRect.Top + h + outRect.Bottom;
        }

        /// <summary>
        /// Scrolls along the layout's orientation, telling the scroll listeners.
        /// </summary>
        public void ScrollBy(int x, int y)
        {
            bool horizontal = Horizontal;
            int delta = horizontal ? x : y;
            if (_ScrollRange >= 0)
                delta = Math.Max(-_ScrollOffset, Math.Min(_ScrollRange - _ScrollOffset, delta));
            if (delta == 0)
                return;
            _ScrollOffset += delta;
            Relayout();
            foreach (var listener in _ScrollListeners.ToArray())
                listener.OnScrolled(this, horizontal ? delta : 0, horizontal ? 0 : delta);
        }

        /// <summary>
        /// A smooth scroll settles, moves, then comes to rest, as the listeners see it.
        /// </summary>
        public void SmoothScrollBy(int dx, int dy)
        {
            // The distance is covered at once, with no animation over time as in the support
            // library.
            NotifyScrollState(ScrollStateSettling);
            ScrollBy(dx, dy);
            NotifyScrollState(ScrollStateIdle);
        }

        /// <summary>
        /// Scrolls the item to the start, at the next layout.
        /// </summary>
        public void ScrollToPosition(int position)
        {
            _PendingScrollPosition = position;
            RequestLayout();
            if (_ScrollRange >= 0)
                Relayout();
        }

        /// <summary>
        /// Lays the items out again at once, in the list's own size, measuring those bound since.
        /// </summary>
        void Relayout()
        {
            Measure(MeasureSpec.MakeMeasureSpec(Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(Height, MeasureSpecMode.Exactly));
            Layout(Left, Top, Right, Bottom);
        }

        public void SmoothScrollToPosition(int position)
        {
            // The list jumps straight to the item in one step instead of animating there.
            NotifyScrollState(ScrollStateSettling);
            ScrollToPosition(position);
            NotifyScrollState(ScrollStateIdle);
        }

        void NotifyScrollState(int newState)
        {
            foreach (var listener in _ScrollListeners.ToArray())
                listener.OnScrollStateChanged(this, newState);
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            readonly List<RecyclerView> _Recyclers = new List<RecyclerView>();

            internal void Attach(RecyclerView recycler) => _Recyclers.Add(recycler);

            internal void Detach(RecyclerView recycler) => _Recyclers.Remove(recycler);

            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public void NotifyDataSetChanged()
            {
                foreach (var recycler in _Recyclers.ToArray())
                    recycler.Rebind();
            }

            public void NotifyItemChanged(int position)
            {
                // The holder is bound at once, while the support library defers adapter updates to
                // its next layout pass.
                foreach (var recycler in _Recyclers.ToArray())
                    recycler.Bind(position);
            }

            public void NotifyItemRangeChanged(int positionStart, int itemCount)
            {
                for (int position = positionStart; position < positionStart + itemCount; position++)
                    NotifyItemChanged(position);
            }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
            }

            public View ItemView { get; }

            internal RecyclerView Owner;

            /// <summary>
            /// The holder's item position; NoPosition while it is bound to none.
            /// </summary>
            public int AdapterPosition => Owner == null ? NoPosition : Owner._Holders.IndexOf(this);

            public int LayoutPosition => AdapterPosition;
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView RecyclerView;

            public virtual LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams lp) => lp as LayoutParams ?? (lp == null ? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent) : new LayoutParams(lp));

            public View FindViewByPosition(int position) => RecyclerView?.HolderAt(position)?.ItemView;
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) => outRect.Set(0, 0, 0, 0);
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }

            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
        }

        public class State : Java.Lang.Object
        {
            public int ItemCount { get; internal set; }
        }

        /// <summary>
        /// No animation is run on this device; the animator is only stored and returned.
        /// </summary>
        public abstract class ItemAnimator : Java.Lang.Object
        {
        }
    }

    public abstract class SimpleItemAnimator : RecyclerView.ItemAnimator
    {
        public bool SupportsChangeAnimations { get; set; } = true;
    }

    public class DefaultItemAnimator : SimpleItemAnimator
    {
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        public int Orientation { get; set; }

        public bool ReverseLayout { get; set; }

        bool Shown(int position)
        {
            var view = FindViewByPosition(position);
            var recycler = RecyclerView;
            if (view == null)
                return false;
            return Orientation == Horizontal ? view.Right > 0 && view.Left < recycler.Width : view.Bottom > 0 && view.Top < recycler.Height;
        }

        /// <summary>
        /// The first item on screen; NoPosition when none is.
        /// </summary>
        public int FindFirstVisibleItemPosition()
        {
            for (int i = 0; RecyclerView != null && i < RecyclerView.HolderCount; i++)
            {
                if (Shown(i))
                    return i;
            }
            return RecyclerView.NoPosition;
        }

        public int FindLastVisibleItemPosition()
        {
            for (int i = (RecyclerView?.HolderCount ?? 0) - 1; i >= 0; i--)
            {
                if (Shown(i))
                    return i;
            }
            return RecyclerView.NoPosition;
        }
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : this(context, spanCount, Vertical, false) { }

        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
            SpanCount = spanCount;
        }

        public int SpanCount { get; set; }
    }

    public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public StaggeredGridLayoutManager(int spanCount, int orientation)
        {
            SpanCount = spanCount;
            Orientation = orientation;
        }

        public int SpanCount { get; set; }

        public int Orientation { get; set; }

        public override RecyclerView.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams lp) => lp as LayoutParams ?? (lp == null ? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent) : new LayoutParams(lp));

        public new class LayoutParams : RecyclerView.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }

            /// <summary>
            /// True for an item that spans all the columns.
            /// </summary>
            public bool FullSpan { get; set; }
        }
    }
}
