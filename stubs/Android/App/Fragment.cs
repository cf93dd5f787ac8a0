// Stand-in for android.app.Fragment, ListFragment, FragmentManager and FragmentTransaction: a
// committed transaction runs on the main thread (or at once through ExecutePendingTransactions)
// and takes each fragment through its lifecycle, putting its view into the container view, and
// started and resumed as far as its activity (or parent fragment) is, its children's views going
// and coming back with its own; a transaction added to the back stack is undone by PopBackStack.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Fragment : Java.Lang.Object
    {
        public Fragment() { }

        public Activity Activity { get; internal set; }

        public Bundle Arguments { get; set; }

        public View View { get; internal set; }

        public string Tag { get; internal set; }

        public int Id { get; internal set; }

        /// <summary>
        /// A detached fragment keeps its Activity here, so IsAdded stays true after Detach, whereas
        /// Android's isAdded gives false once a fragment is detached.
        /// </summary>
        public bool IsAdded => Activity != null;

        public bool IsDetached { get; internal set; }

        internal bool Created;

        internal FragmentManager Manager;

        /// <summary>
        /// The view a fragment element of a layout put the fragment in.
        /// </summary>
        internal ViewGroup InlineParent;

        // Its view shown, and its lifecycle state, which follows its host's (the activity's or
        // the parent fragment's).
        internal bool Shown;
        internal bool Started;
        internal bool Resumed;

        internal FragmentManager ChildManagerIfAny => _ChildFragmentManager;

        FragmentManager _ChildFragmentManager;

        public FragmentManager FragmentManager => Manager;

        public FragmentManager ChildFragmentManager => _ChildFragmentManager ?? (_ChildFragmentManager = new FragmentManager(Activity, this));

        public Android.Content.Res.Resources Resources => Activity.Resources;

        public virtual void OnAttach(Context context) { }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }

        public virtual void OnActivityCreated(Bundle savedInstanceState) { }

        public virtual void OnStart() { }

        public virtual void OnResume() { }

        public virtual void OnPause() { }

        public virtual void OnStop() { }

        public virtual void OnDestroyView() { }

        public virtual void OnDestroy() { }

        public virtual void OnDetach() { }

        public virtual void OnSaveInstanceState(Bundle outState) { }

        public virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        /// <summary>
        /// The result comes back to this fragment's OnActivityResult.
        /// </summary>
        public void StartActivityForResult(Intent intent, int requestCode) => AndroidStandIn.Device.StartActivity(new AndroidStandIn.ActivityStart { From = Activity, Intent = intent, RequestCode = requestCode, Fragment = this });
    }

    /// <summary>
    /// A fragment showing a ListView over its ListAdapter; a tap on a row calls OnListItemClick.
    /// </summary>
    public class ListFragment : Fragment
    {
        IListAdapter _ListAdapter;

        public ListView ListView { get; private set; }

        public IListAdapter ListAdapter
        {
            get => _ListAdapter;
            set
            {
                _ListAdapter = value;
                if (ListView != null)
                    ListView.Adapter = value;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The view returned is the ListView itself, whereas Android's ListFragment returns a
            // frame holding the list along with its empty and progress views.
            ListView = new ListView(Activity) { Id = Android.Resource.Id.List };
            ListView.ItemClick += (sender, e) => OnListItemClick(ListView, e.View, e.Position, e.Id);
            ListView.Adapter = _ListAdapter;
            return ListView;
        }

        public virtual void OnListItemClick(ListView l, View v, int position, long id) { }
    }

    public class FragmentManager : Java.Lang.Object
    {
        readonly Activity _Activity;
        readonly Fragment _Parent;
        readonly List<Fragment> _Fragments = new List<Fragment>();
        readonly List<FragmentTransaction> _Pending = new List<FragmentTransaction>();
        readonly List<FragmentTransaction> _BackStack = new List<FragmentTransaction>();

        internal FragmentManager(Activity activity, Fragment parent)
        {
            _Activity = activity;
            _Parent = parent;
        }

        internal IEnumerable<Fragment> Fragments => _Fragments.ToArray();

        public int BackStackEntryCount => _BackStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        /// <summary>
        /// Only fragments this manager now holds are searched, the last added first, and the same
        /// goes for FindFragmentById; Android also finds a fragment that a back-stack transaction
        /// removed.
        /// </summary>
        public Fragment FindFragmentByTag(string tag) => tag == null ? null : _Fragments.LastOrDefault(f => f.Tag == tag);

        public T FindFragmentByTag<T>(string tag) where T : Fragment => FindFragmentByTag(tag) as T;

        public Fragment FindFragmentById(int id) => _Fragments.LastOrDefault(f => f.Id == id);

        internal void Enqueue(FragmentTransaction transaction)
        {
            lock (_Pending)
                _Pending.Add(transaction);
            new Handler(Looper.MainLooper).Post(() => ExecutePendingTransactions());
        }

        public bool ExecutePendingTransactions()
        {
            bool any = false;
            while (true)
            {
                FragmentTransaction next;
                lock (_Pending)
                {
                    if (_Pending.Count == 0)
                        return any;
                    next = _Pending[0];
                    _Pending.RemoveAt(0);
                }
                any = true;
                next.Run();
                if (next.AddedToBackStack)
                    _BackStack.Add(next);
            }
        }

        /// <summary>
        /// Undoes the last transaction put on the back stack; false when the stack is empty.
        /// </summary>
        public bool PopBackStackImmediate()
        {
            ExecutePendingTransactions();
            if (_BackStack.Count == 0)
                return false;
            var last = _BackStack[_BackStack.Count - 1];
            _BackStack.RemoveAt(_BackStack.Count - 1);
            last.Undo();
            return true;
        }

        ViewGroup Container(int containerViewId) => containerViewId == 0 ? null : (_Parent != null ? _Parent.View?.FindViewById<ViewGroup>(containerViewId) : _Activity.FindViewById<ViewGroup>(containerViewId));

        internal void Add(Fragment fragment, int containerViewId, string tag)
        {
            fragment.Manager = this;
            // A null tag keeps the old one, any other tag overwrites it, and the id always becomes
            // the container's; Android throws instead when a transaction changes a fragment's tag
            // or container id.
            fragment.Tag = tag ?? fragment.Tag;
            fragment.Id = containerViewId;
            fragment.IsDetached = false;
            _Fragments.Add(fragment);
            fragment.Activity = _Activity;
            fragment.OnAttach(_Activity);
            if (!fragment.Created)
            {
                fragment.Created = true;
                // OnCreate and the view callbacks after it always get a null savedInstanceState
                // here, where Android passes the state saved before the fragment was re-created.
                fragment.OnCreate(null);
            }
            ShowView(fragment);
        }

        /// <summary>
        /// Adds the fragment a layout's fragment element names, its view into the element's parent
        /// with the element's id.
        /// </summary>
        internal void AddInline(Fragment fragment, ViewGroup parent, int id, string tag)
        {
            fragment.InlineParent = parent;
            Add(fragment, id, tag);
        }

        void ShowView(Fragment fragment)
        {
            var container = fragment.InlineParent ?? Container(fragment.Id);
            var view = fragment.OnCreateView(_Activity.LayoutInflater, container, null);
            fragment.View = view;
            if (view != null)
            {
                if (fragment.InlineParent != null && view.Id == View.NoId)
                    view.Id = fragment.Id;
                // When a nonzero id finds no container view, the view is left out of the hierarchy
                // without error, whereas Android throws an IllegalArgumentException saying no view
                // was found for the id.
                container?.AddView(view);
                fragment.OnViewCreated(view, null);
            }
            fragment.OnActivityCreated(null);
            fragment.Shown = true;
            fragment.ChildManagerIfAny?.ShowViews();
            Move(fragment, _Parent != null ? _Parent.Started : _Activity.IsStarted, _Parent != null ? _Parent.Resumed : _Activity.IsResumed);
        }

        /// <summary>
        /// Brings the shown fragments (and theirs) to the host's state: started, resumed, or back.
        /// </summary>
        internal void Dispatch(bool started, bool resumed)
        {
            foreach (var fragment in _Fragments.Where(f => f.Shown).ToArray())
                Move(fragment, started, resumed);
        }

        static void Move(Fragment fragment, bool started, bool resumed)
        {
            if (started && !fragment.Started)
            {
                fragment.Started = true;
                fragment.OnStart();
            }
            if (resumed && !fragment.Resumed)
            {
                fragment.Resumed = true;
                fragment.OnResume();
            }
            if (!resumed && fragment.Resumed)
            {
                fragment.Resumed = false;
                fragment.OnPause();
            }
            if (!started && fragment.Started)
            {
                fragment.Started = false;
                fragment.OnStop();
            }
            fragment.ChildManagerIfAny?.Dispatch(fragment.Started, fragment.Resumed);
        }

        void HideView(Fragment fragment)
        {
            Move(fragment, false, false);
            fragment.Shown = false;
            fragment.ChildManagerIfAny?.HideViews();
            if (fragment.View != null)
            {
                fragment.OnDestroyView();
                (fragment.View.Parent as ViewGroup)?.RemoveView(fragment.View);
                fragment.View = null;
            }
        }

        /// <summary>
        /// The views of the attached fragments go with their parent's view and come back with it.
        /// </summary>
        internal void HideViews()
        {
            foreach (var fragment in _Fragments.Where(f => f.Shown).ToArray())
                HideView(fragment);
        }

        internal void ShowViews()
        {
            foreach (var fragment in _Fragments.Where(f => !f.IsDetached && !f.Shown).ToArray())
                ShowView(fragment);
        }

        internal void Remove(Fragment fragment)
        {
            if (!_Fragments.Remove(fragment))
                return;
            if (!fragment.IsDetached)
                HideView(fragment);
            // Each removal here destroys and detaches the fragment, and undoing it attaches and
            // creates it again. Android calls onDestroy and onDetach only when the removing
            // transaction is not on the back stack, and keeps a back-stacked fragment created.
            fragment.OnDestroy();
            fragment.Created = false;
            fragment.OnDetach();
            fragment.Activity = null;
        }

        internal void Detach(Fragment fragment)
        {
            if (fragment == null || fragment.IsDetached || !_Fragments.Contains(fragment))
                return;
            fragment.IsDetached = true;
            HideView(fragment);
        }

        internal void Attach(Fragment fragment)
        {
            if (fragment == null || !fragment.IsDetached)
                return;
            fragment.IsDetached = false;
            ShowView(fragment);
        }

        internal IEnumerable<Fragment> In(int containerViewId) => _Fragments.Where(f => f.Id == containerViewId).ToArray();
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager _Manager;
        readonly List<Action> _Ops = new List<Action>();
        readonly List<Action> _Undo = new List<Action>();

        internal FragmentTransaction(FragmentManager manager) { _Manager = manager; }

        internal bool AddedToBackStack { get; private set; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            _Ops.Add(() =>
            {
                _Manager.Add(fragment, containerViewId, tag);
                _Undo.Insert(0, () => _Manager.Remove(fragment));
            });
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            _Ops.Add(() =>
            {
                foreach (var old in _Manager.In(containerViewId))
                {
                    _Manager.Remove(old);
                    _Undo.Insert(0, () => _Manager.Add(old, containerViewId, old.Tag));
                }
                _Manager.Add(fragment, containerViewId, tag);
                _Undo.Insert(0, () => _Manager.Remove(fragment));
            });
            return this;
        }

        public FragmentTransaction Detach(Fragment fragment)
        {
            _Ops.Add(() =>
            {
                _Manager.Detach(fragment);
                _Undo.Insert(0, () => _Manager.Attach(fragment));
            });
            return this;
        }

        public FragmentTransaction Attach(Fragment fragment)
        {
            _Ops.Add(() =>
            {
                _Manager.Attach(fragment);
                _Undo.Insert(0, () => _Manager.Detach(fragment));
            });
            return this;
        }

        public FragmentTransaction AddToBackStack(string name)
        {
            // The name is ignored. Android keeps it so that the stack can be popped back to that
            // entry.
            AddedToBackStack = true;
            return this;
        }

        public int Commit()
        {
            _Manager.Enqueue(this);
            // This always returns 0, where Android returns the back stack entry's identifier, or a
            // negative number when the transaction is not on the back stack. A second Commit
            // queues the transaction again, where Android throws.
            return 0;
        }

        public int CommitAllowingStateLoss() => Commit();

        internal void Run()
        {
            foreach (var op in _Ops)
                op();
        }

        internal void Undo()
        {
            foreach (var op in _Undo.ToArray())
                op();
        }
    }
}
