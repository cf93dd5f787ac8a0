// Stand-in for android.widget's lists: AdapterView, ListView and the list adapters (BaseAdapter,
// ArrayAdapter). A list view shows one child per item of its adapter, made by the adapter's
// GetView when the adapter is set.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public interface IListAdapter : IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        long GetItemId(int position);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual long GetItemId(int position) => position;
    }

    /// <summary>
    /// An adapter over a list of items; its default view is the layout resource, a TextView
    /// showing the item's text.
    /// </summary>
    public class ArrayAdapter : BaseAdapter
    {
        readonly IList _Objects;
        readonly int _Resource;

        public ArrayAdapter(Context context, int resource, IList objects)
        {
            Context = context;
            _Resource = resource;
            _Objects = objects;
        }

        public Context Context { get; }

        public override int Count => _Objects.Count;

        public override Java.Lang.Object GetItem(int position) => _Objects[position] as Java.Lang.Object ?? (_Objects[position] == null ? null : new Java.Lang.String(_Objects[position].ToString()));

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = (TextView)(convertView ?? LayoutInflater.From(Context).Inflate(_Resource, parent, false));
            view.Text = _Objects[position]?.ToString();
            return view;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, (IList)new List<T>(objects)) { }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void RemoveAllViews() => throw new Java.Lang.RuntimeException("removeAllViews() is not supported in AdapterView");

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null)
                return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }
    }

    public class ListView : AdapterView
    {
        IListAdapter _Adapter;
        readonly HashSet<int> _Checked = new HashSet<int>();

        public ListView(Context context) : base(context) { }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public IListAdapter Adapter
        {
            get => _Adapter;
            set
            {
                _Adapter = value;
                while (ChildCount > 0)
                    RemoveView(GetChildAt(0));
                // Android's ListView makes and recycles views only for the rows on screen, but
                // here every item gets its own view, made once with no view to reuse, so changes
                // to the data show only when Adapter is set again.
                for (int i = 0; value != null && i < value.Count; i++)
                    AddView(value.GetView(i, null, this));
            }
        }

        /// <summary>
        /// Kept whatever the choice mode; Android's ListView ignores this with no choice mode set
        /// and, in single choice, unchecks the other rows.
        /// </summary>
        public void SetItemChecked(int position, bool value)
        {
            if (value)
                _Checked.Add(position);
            else
                _Checked.Remove(position);
        }

        public bool IsItemChecked(int position) => _Checked.Contains(position);
    }
}
