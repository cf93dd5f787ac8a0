using System;

using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Animation;
using Android.Widget;

using Serilog;

using SelreBex.MakeupGeniusShared;
using Plugin.Settings.Abstractions;

using Calligraphy;

using Plugin.Permissions;

using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
    /// <summary>
    /// A base abstract activity that has common methods and properties available.
    /// 
    /// ``ViewModel``
    ///  The base abstract view model associated with this activity. 
    ///  For each activity, there should be an associated view model.
    /// 
    /// ``CreateViewModel``
    ///  This needs to be overriden so that a view model is created for this activity.
    /// 
    /// ``OnCreate``
    ///  Override method associated with life cycle of the activity.
    /// 
    /// ``OnResume``
    ///  Override method associated with life cycle of the activity.
    /// 
    /// ``OnPause``
    ///  Override method associated with life cycle of the activity.
    /// 
    /// ``OnDestroy``
    ///  Override method associated with life cycle of the activity.
    /// 
    /// ``App``
    ///  A singleton (of type (``ApplicationManagerAndroid``)) that is intialized at the start of the app.
    /// </summary>
    public abstract class BaseActivity : Activity, BaseViewModel.IBaseView
    {
        /// <summary>
        /// Set false again in every OnCreate, so the view model's OnEnter runs once per activity
        /// instance; OnStart alone runs again after each return from the background.
        /// </summary>
        private bool _CalledOnEnter = false;

        /// <summary>
        /// Overrides the ``OnCreate`` method of the activity. If the application is not
        /// initialized (and this is not the splash screen), the activity is finished.
        /// Otherwise it calls ``CreateViewModel``.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Each log line is tagged with the concrete subclass name, not with BaseActivity.
            Logger = Serilog.Log.ForContext("TAG", GetType().Name);

            // Launching any screen other than the splash screen before the app is initialized (for
            // example after the process was restored) closes it at once. No view model is created,
            // so ViewModel stays null and the lifecycle hooks below skip it.
            if (!App.IsInitialized && GetType() != typeof(SplashActivity))
            {
                this.Finish();
                return;
            }

            // Made after base.OnCreate, so subclasses can already use the Context when building
            // it. Subclasses that don't override CreateViewModel leave it null.
            this.ViewModel = this.CreateViewModel();
            
            this._CalledOnEnter = false;
        }

        public override void SetContentView(int layoutResID)
        {
            base.SetContentView(layoutResID);
            // Every SetContentView overload refreshes TitleBar, so it matches the layout just set.
            // Layouts without a titlebar_view leave TitleBar null.
            SetTitleBar();
        }

        public override void SetContentView(View view)
        {
            base.SetContentView(view);
            SetTitleBar();
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            base.SetContentView(view, @params);
            SetTitleBar();
        }

        /// <summary>
        /// Overrides the ``OnStart`` method of the activity. Notifies the view model
        /// that it has been entered, once per creation of the activity.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            // The null check covers screens finished during OnCreate and screens without a view
            // model.
            if (this.ViewModel != null && this._CalledOnEnter == false)
            {
                this.ViewModel.OnEnter();
                this._CalledOnEnter = true;
            }
        }

        /// <summary>
        /// Overrides the ``OnResume`` method of the activity.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            if (this.ViewModel != null)
            {
                this.ViewModel.OnResume();
            }
        }

        /// <summary>
        /// Overrides the ``OnPause`` method of the activity.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();

            if (this.ViewModel != null)
            {
                this.ViewModel.OnPause();
            }
        }

        /// <summary>
        /// Overrides the ``OnDestroy`` method of the activity.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (this.ViewModel != null)
            {
                // OnExit runs after base.OnDestroy, so the view model must not depend on the
                // activity still being in a usable state.
                this.ViewModel.OnExit();
            }
            
#pragma warning disable CS0618
            ViewUtils.UnbindDrawables(this.Window.DecorView.FindViewById(Android.Resource.Id.Content));
            System.GC.Collect();
            Java.Lang.JavaSystem.Gc();
#pragma warning restore CS0618

        }

		/// <summary>
        /// Overrides the ``AttachBaseContext`` method of the activity.
        /// </summary>
        protected override void AttachBaseContext(Context baseContext)
        {
            // Wrapping the base context lets Calligraphy apply custom fonts to every view this
            // activity inflates.
            base.AttachBaseContext(CalligraphyContextWrapper.Wrap(baseContext));
        }

        /// <summary>
        /// Overrides the ``OnRequestPermissionsResult`` method of the activity.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Passes the result to Plugin.Permissions so its pending permission requests complete.
            // base is not called.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// This must be overriden for each activity because each activity has an associated
        /// view model.
        /// </summary>
        protected virtual BaseViewModel CreateViewModel()
        {
            // A null view model is allowed. Every lifecycle hook checks for null before using it.
            return null;
        }

        /// <summary>
        /// Provides access to the application manager singleton.
        /// </summary>
        protected static ApplicationManagerAndroid App
        {
            get
            {
                return ApplicationManagerAndroid.Instance;
            }
        }

        /// <summary>
        /// Get or set the view model of type <see cref="BaseViewModel"/>
        /// </summary>
        protected BaseViewModel ViewModel { get; private set; }

        /// <summary>
        /// Get or set the logger used. Uses ``Serilog``.
        /// </summary>
        protected Serilog.ILogger Logger { get; private set; }

        protected TitleBarView TitleBar { get; private set; }

        protected void KeepScreenOn()
        {
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        protected void ReleaseScreenOn()
        {
            Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <summary>
        /// Called by the view model through IBaseView. Opens the cart on top of the current screen.
        /// </summary>
        void BaseViewModel.IBaseView.ShowShoppingCart()
        {
            StartActivity(typeof(ShoppingCartActivity));
        }

        /// <summary>
        /// Only the message is used. The on-screen and fade-out durations are ignored, and the
        /// standard short CustomToast is shown with a shadow.
        /// </summary>
        void BaseViewModel.IBaseView.ShowShoppingCartNotSupportedMessage(string message, float onScreenDuration, float fadeOutDuration)
        {
            CustomToast.Show(this, message, true);
        }

        private void SetTitleBar()
        {
            TitleBar = FindViewById<TitleBarView>(Resource.Id.titlebar_view);
        }
    }
}
