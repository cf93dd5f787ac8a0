// Stand-in for the support library's v4 and percent parts the app uses: ViewPager with its
// PagerAdapter, DrawerLayout, ResourcesCompat, ContextCompat and PercentRelativeLayout. A pager
// puts all of its adapter's pages in when the adapter is set and shows the current one.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new Java.Lang.UnsupportedOperationException("Required method instantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue) => throw new Java.Lang.UnsupportedOperationException("Required method destroyItem was not overridden");

        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object objectValue);
    }

    public class ViewPager : ViewGroup
    {
        PagerAdapter _Adapter;
        readonly List<Java.Lang.Object> _Pages = new List<Java.Lang.Object>();
        readonly List<IOnPageChangeListener> _Listeners = new List<IOnPageChangeListener>();
        int _CurrentItem;

        public ViewPager(Context context) : base(context) { }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }

        public PagerAdapter Adapter
        {
            get => _Adapter;
            // Every page of the adapter is instantiated here at once, without StartUpdate or
            // FinishUpdate calls, whereas Android's ViewPager creates pages lazily, only those
            // within its offscreen limit of the current one.
            set
            {
                for (int i = 0; _Adapter != null && i < _Pages.Count; i++)
                    _Adapter.DestroyItem(this, i, _Pages[i]);
                _Pages.Clear();
                _Adapter = value;
                _CurrentItem = 0;
                for (int i = 0; value != null && i < value.Count; i++)
                    _Pages.Add(value.InstantiateItem(this, i));
            }
        }

        /// <summary>
        /// The page shown; choosing another tells the listeners it was selected.
        /// </summary>
        public int CurrentItem
        {
            get => _CurrentItem;
            set
            {
                // The change is immediate and only OnPageSelected is sent, whereas Android also
                // reports OnPageScrolled and scroll state changes while it scrolls.
                int item = Math.Max(0, Math.Min((_Adapter?.Count ?? 1) - 1, value));
                if (item == _CurrentItem)
                    return;
                _CurrentItem = item;
                foreach (var listener in _Listeners.ToArray())
                    listener.OnPageSelected(item);
            }
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => _Listeners.Add(listener);

        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => _Listeners.Remove(listener);
    }
}

namespace Android.Support.V4.Widget
{
    /// <summary>
    /// A layout whose first child is the content and whose other children are drawers, closed
    /// until opened.
    /// </summary>
    public class DrawerLayout : ViewGroup
    {
        readonly List<IDrawerListener> _Listeners = new List<IDrawerListener>();
        readonly HashSet<Android.Views.View> _Open = new HashSet<Android.Views.View>();

        public DrawerLayout(Context context) : base(context) { }

        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public interface IDrawerListener : IJavaObject
        {
            void OnDrawerClosed(Android.Views.View drawerView);
            void OnDrawerOpened(Android.Views.View drawerView);
            void OnDrawerSlide(Android.Views.View drawerView, float slideOffset);
            void OnDrawerStateChanged(int newState);
        }

        public void AddDrawerListener(IDrawerListener listener) => _Listeners.Add(listener);

        public void RemoveDrawerListener(IDrawerListener listener) => _Listeners.Remove(listener);

        public bool IsDrawerOpen(Android.Views.View drawer) => _Open.Contains(drawer);

        /// <summary>
        /// Any view is accepted and opens at once with only OnDrawerOpened, whereas Android throws
        /// for a view that is not a drawer child and animates with OnDrawerSlide and
        /// OnDrawerStateChanged.
        /// </summary>
        public void OpenDrawer(Android.Views.View drawer)
        {
            if (_Open.Add(drawer))
            {
                foreach (var listener in _Listeners.ToArray())
                    listener.OnDrawerOpened(drawer);
            }
        }

        public void CloseDrawer(Android.Views.View drawer)
        {
            if (_Open.Remove(drawer))
            {
                foreach (var listener in _Listeners.ToArray())
                    listener.OnDrawerClosed(drawer);
            }
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static Android.Graphics.Drawables.Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
    }
}

namespace Android.Support.V4.Content.Res
{
    public static class ResourcesCompat
    {
        public static Android.Graphics.Drawables.Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetDrawable(id, theme);
    }
}

namespace Android.Support.Percent
{
    /// <summary>
    /// No measuring is added, so the percentages and aspect ratio in PercentLayoutInfo never change
    /// a child's size, unlike the support library's layout.
    /// </summary>
    public class PercentRelativeLayout : Android.Widget.RelativeLayout
    {
        public PercentRelativeLayout(Context context) : base(context) { }

        public PercentRelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public new class LayoutParams : Android.Widget.RelativeLayout.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }

            public PercentLayoutHelper.PercentLayoutInfo PercentLayoutInfo { get; } = new PercentLayoutHelper.PercentLayoutInfo();
        }
    }

    public class PercentLayoutHelper : Java.Lang.Object
    {
        /// <summary>
        /// A child's sizes as fractions of its parent, and its width-to-height ratio.
        /// </summary>
        public class PercentLayoutInfo : Java.Lang.Object
        {
            public float WidthPercent = -1;
            public float HeightPercent = -1;
            public float AspectRatio;
        }
    }
}
