/*
 * Ties a view model's lifecycle to an Android fragment, mirroring the activity base above.
 * OnCreate sets a logger tagged with the concrete type name and builds the view model through the
 * overridable CreateViewModel; OnViewCreated then picks up the optional title bar from the
 * inflated view. OnActivityCreated, OnResume, OnPause and OnDestroy forward to the view model's
 * OnEnter, OnResume, OnPause and OnExit, each skipped when no view model was created. Through
 * IBaseView the view model can open the shopping cart or show a toast, both routed through the
 * hosting activity.
 */
using Android.OS;
using Android.Views;

using Serilog;

using SelreBex.MakeupGeniusShared;
using Plugin.Permissions;

namespace SelreBex.MakeupGeniusAndroid
{
    public abstract class BaseFragment : Android.App.Fragment, BaseViewModel.IBaseView
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Logger = Serilog.Log.ForContext("TAG", GetType().Name);

            ViewModel = CreateViewModel();
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Looked up here because the fragment's view only exists from this point; TitleBar
            // stays null when the layout has no titlebar_view.
            TitleBar = view.FindViewById<TitleBarView>(Resource.Id.titlebar_view);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);                      

            if (ViewModel != null)
            {
                // No flag guards this call, unlike the activity base, so OnEnter runs each time
                // the framework calls OnActivityCreated on this instance.
                ViewModel.OnEnter();
            }
        }
    
        public override void OnResume()
        {
            base.OnResume();

            if (ViewModel != null)
            {
                ViewModel.OnResume();
            }
        }

        public override void OnPause()
        {
            base.OnPause();

            if (ViewModel != null)
            {
                ViewModel.OnPause();
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            if (ViewModel != null)
            {
                ViewModel.OnExit();
            }
        }

        /// <summary>
        /// Empty and without a base call, so nothing is written into outState by this fragment.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Hands permission results to the Permissions plugin so requests made through it can
            // complete.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Returning null leaves ViewModel null, and every lifecycle forward above then does
        /// nothing.
        /// </summary>
        protected virtual BaseViewModel CreateViewModel()
        {
            return null;
        }

        /// <summary>
        /// The base reports false; subclasses override to report through the return value whether
        /// they acted on the back press.
        /// </summary>
        public virtual bool OnBackPressed()
        {
            return false;
        }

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
            // Activity is null while the fragment is detached, so this and ReleaseScreenOn must be
            // called only while attached.
            Activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        protected void ReleaseScreenOn()
        {
            Activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
        }

        void BaseViewModel.IBaseView.ShowShoppingCart()
        {
            Activity.StartActivity(typeof(ShoppingCartActivity));
        }

        void BaseViewModel.IBaseView.ShowShoppingCartNotSupportedMessage(string message, float onScreenDuration, float fadeOutDuration)
        {
            // onScreenDuration and fadeOutDuration are not used; CustomToast shows with its short
            // default length and a shadow.
            CustomToast.Show(this.Activity, message, true);
        }
    }
}
