// Stand-in for android.app.Activity, the result codes an activity hands back, the attributes that
// declare activities to the manifest, and the application's activity lifecycle callbacks. The
// host (the stand-in device) starts activities and runs their lifecycle; each lifecycle method's
// base reports to the application's callbacks as the platform does.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
    }

    public class Activity : ContextWrapper
    {
        public Activity() { }

        protected Activity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        Window _Window;

        public Window Window => _Window ?? (_Window = new Window(this));

        public IWindowManager WindowManager => (IWindowManager)GetSystemService(WindowService);

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        FragmentManager _FragmentManager;

        public FragmentManager FragmentManager => _FragmentManager ?? (_FragmentManager = new FragmentManager(this, null));

        public Application Application => AndroidStandIn.Device.Application;

        public Intent Intent { get; set; }

        public string Title { get; set; }

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed { get; private set; }

        /// <summary>
        /// The result handed back to the activity that started this one for a result.
        /// </summary>
        public Result ResultCode { get; private set; } = Result.Canceled;

        public Intent ResultData { get; private set; }

        public int ThemeResId { get; private set; }

        /// <summary>
        /// Each read builds a new Theme from the stored id, and SetTheme here only records that id.
        /// Android instead keeps one Theme object per activity, applies the theme to it, and
        /// returns that same object.
        /// </summary>
        public override Android.Content.Res.Resources.Theme Theme => new Android.Content.Res.Resources.Theme(ThemeResId);

        public virtual void SetTheme(int resid) => ThemeResId = resid;

        protected virtual void OnCreate(Bundle savedInstanceState) => AndroidStandIn.Device.Application.DispatchActivityLifecycle(this, (c, a) => c.OnActivityCreated(a, savedInstanceState));

        protected virtual void OnPostCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() => AndroidStandIn.Device.Application.DispatchActivityLifecycle(this, (c, a) => c.OnActivityStarted(a));

        protected virtual void OnResume() => AndroidStandIn.Device.Application.DispatchActivityLifecycle(this, (c, a) => c.OnActivityResumed(a));

        protected virtual void OnPause() => AndroidStandIn.Device.Application.DispatchActivityLifecycle(this, (c, a) => c.OnActivityPaused(a));

        protected virtual void OnStop() => AndroidStandIn.Device.Application.DispatchActivityLifecycle(this, (c, a) => c.OnActivityStopped(a));

        protected virtual void OnDestroy()
        {
            IsDestroyed = true;
            AndroidStandIn.Device.Application.DispatchActivityLifecycle(this, (c, a) => c.OnActivityDestroyed(a));
        }

        protected virtual void OnNewIntent(Intent intent) { }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual void OnAttachedToWindow() { }

        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }

        /// <summary>
        /// Pops the fragment back stack first; with none left the activity finishes.
        /// </summary>
        public virtual void OnBackPressed()
        {
            if (!FragmentManager.PopBackStackImmediate())
                Finish();
        }

        public virtual void SetContentView(int layoutResID)
        {
            var content = Window.Content;
            content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, content, true);
        }

        public virtual void SetContentView(View view) => SetContentView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));

        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            var content = Window.Content;
            content.RemoveAllViews();
            content.AddView(view, @params);
        }

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById<T>(id);

        public override void StartActivity(Intent intent) => AndroidStandIn.Device.StartActivity(new AndroidStandIn.ActivityStart { From = this, Intent = intent });

        public void StartActivityForResult(Intent intent, int requestCode) => AndroidStandIn.Device.StartActivity(new AndroidStandIn.ActivityStart { From = this, Intent = intent, RequestCode = requestCode });

        public void StartActivityForResult(Type type, int requestCode) => StartActivityForResult(new Intent(this, type), requestCode);

        /// <summary>
        /// Starts the activity unless it is this one (a single-top relaunch of itself); true when
        /// a new activity was started.
        /// </summary>
        public bool StartActivityIfNeeded(Intent intent, int requestCode)
        {
            if (intent.Component == GetType())
                return false;
            StartActivityForResult(intent, requestCode);
            return true;
        }

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            AndroidStandIn.Device.FinishActivity(this);
        }

        /// <summary>
        /// nonRoot is ignored in this stub. On Android, false moves the task only when this
        /// activity is the root of its task, and otherwise returns false.
        /// </summary>
        public bool MoveTaskToBack(bool nonRoot) => AndroidStandIn.Device.MoveTaskToBack(this);

        /// <summary>
        /// Asks the user for the permissions; the answer comes to OnRequestPermissionsResult.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) => AndroidStandIn.Device.RequestPermissions(this, permissions, requestCode);

        /// <summary>
        /// True when the user refused the permission before and has not granted it since.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission)
        {
            lock (AndroidStandIn.Device.GrantedPermissions)
                return AndroidStandIn.Device.RefusedPermissions.Contains(permission);
        }

        // ---- the host's side: the stand-in device runs the lifecycle through these ----

        /// <summary>
        /// The start that made this activity, whose caller gets its result.
        /// </summary>
        internal AndroidStandIn.ActivityStart StartedBy;

        internal bool IsStarted { get; private set; }

        internal bool IsResumed { get; private set; }

        bool _WindowAttached;

        internal void PerformCreate(Context baseContext)
        {
            AttachBaseContext(baseContext);
            // Saved state is always null in this stub. Android passes the bundle saved before a
            // recreated activity was destroyed.
            OnCreate(null);
        }

        internal void PerformStart()
        {
            if (IsStarted)
                return;
            IsStarted = true;
            OnStart();
            _FragmentManager?.Dispatch(true, false);
        }

        /// <summary>
        /// As with OnCreate, saved state is always null here, unlike Android when an activity is
        /// recreated.
        /// </summary>
        internal void PerformPostCreate() => OnPostCreate(null);

        /// <summary>
        /// Resumes the activity; its window is attached at its first resume with content.
        /// </summary>
        internal void PerformResume()
        {
            if (IsResumed)
                return;
            IsResumed = true;
            OnResume();
            _FragmentManager?.Dispatch(true, true);
            // Here the window counts as attached only once content has been set. On Android the
            // decor view is attached after the first resume whether or not SetContentView was
            // called.
            if (!_WindowAttached && Window.Content.ChildCount > 0)
            {
                _WindowAttached = true;
                OnAttachedToWindow();
            }
        }

        internal void PerformPause()
        {
            if (!IsResumed)
                return;
            IsResumed = false;
            _FragmentManager?.Dispatch(true, false);
            OnPause();
        }

        internal void PerformStop()
        {
            PerformPause();
            if (!IsStarted)
                return;
            IsStarted = false;
            _FragmentManager?.Dispatch(false, false);
            OnStop();
        }

        internal void PerformDestroy()
        {
            PerformStop();
            if (!IsDestroyed)
                OnDestroy();
        }

        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }
}

namespace Android.Views
{
    /// <summary>
    /// An activity's window: its flags and the decor view, a frame whose one child is the content
    /// frame (android.R.id.content) that SetContentView fills.
    /// </summary>
    public class Window : Java.Lang.Object
    {
        internal Window(Android.Content.Context context)
        {
            DecorView = new Decor(context);
            Content = new Android.Widget.FrameLayout(context) { Id = Android.Resource.Id.Content };
            ((ViewGroup)DecorView).AddView(Content, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        internal ViewGroup Content { get; }

        public View DecorView { get; }

        public WindowManagerFlags Flags { get; private set; }

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;

        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;

        /// <summary>
        /// The root of the window's views: a layout asked for by any of them is done on the main
        /// thread once the messages before it have run, at the size of the screen, and then the
        /// global layout listeners of its views are told.
        /// </summary>
        sealed class Decor : Android.Widget.FrameLayout
        {
            bool _Requested;

            public Decor(Android.Content.Context context) : base(context) { }

            public override void RequestLayout()
            {
                lock (this)
                {
                    if (_Requested)
                        return;
                    _Requested = true;
                }
                Android.OS.Looper.MainLooper.Enqueue(Traverse, 0);
            }

            void Traverse()
            {
                lock (this)
                    _Requested = false;
                int width = AndroidStandIn.Device.ScreenWidth, height = AndroidStandIn.Device.ScreenHeight;
                Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
                Layout(0, 0, width, height);
                DispatchGlobalLayout(this);
            }

            static void DispatchGlobalLayout(View view)
            {
                view._ViewTreeObserver?.DispatchOnGlobalLayout();
                if (view is ViewGroup group)
                {
                    for (int i = 0; i < group.ChildCount; i++)
                        DispatchGlobalLayout(group.GetChildAt(i));
                }
            }
        }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 128,
        Fullscreen = 1024,
    }

    public interface IMenuItem : Android.Runtime.IJavaObject
    {
        int ItemId { get; }
    }
}

namespace Android.App
{
    public partial class Application
    {
        public interface IActivityLifecycleCallbacks : Android.Runtime.IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }

        readonly System.Collections.Generic.List<IActivityLifecycleCallbacks> _LifecycleCallbacks = new System.Collections.Generic.List<IActivityLifecycleCallbacks>();

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            lock (_LifecycleCallbacks)
                _LifecycleCallbacks.Add(callback);
        }

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            lock (_LifecycleCallbacks)
                _LifecycleCallbacks.Remove(callback);
        }

        internal void DispatchActivityLifecycle(Activity activity, Action<IActivityLifecycleCallbacks, Activity> call)
        {
            IActivityLifecycleCallbacks[] callbacks;
            lock (_LifecycleCallbacks)
                callbacks = _LifecycleCallbacks.ToArray();
            foreach (var callback in callbacks)
                call(callback, activity);
        }
    }
}
