/*
 * Hosts the app's main screen: a bottom row of toolbar buttons and a root frame in which one tab
 * fragment is attached at a time. Button taps and lifecycle events go to the shared MainViewModel,
 * taken from the application's view manager, and the view model calls back through IMainView to
 * switch tabs, highlight buttons or start other activities. Tab fragments are found by fixed tags,
 * and switching detaches the current one and attaches or creates the next, so a tab's fragment is
 * kept for reuse. LastTabTag records which tab is showing and has to match the attached fragment
 * for tab switching and back handling to work.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using SelreBex.MakeupGeniusShared;
using static SelreBex.MakeupGeniusShared.MainViewModel;
using SelreBex.MiscUtilsXamarin;
using Serilog;
using Calligraphy;
using Android.Content;

namespace SelreBex.MakeupGeniusAndroid
{
    [Activity(Label = "@string/app_name", MainLauncher = true,
              Icon = "@drawable/icon",
              Theme = "@style/AppTheme.NoTitleBar",
              ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class MainActivity : AppCompatActivity, IMainView
    {
        /// <summary>
        /// Log entries from this class carry the property TAG with the value MainActivity.
        /// </summary>
        private static readonly ILogger Logger = Serilog.Log.ForContext("TAG", "MainActivity", false);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Replaces the theme named in the Activity attribute with AppTheme before the layout
            // is inflated, so the content view is built with AppTheme.
            SetTheme(Resource.Style.AppTheme);

            this.SetContentView(Resource.Layout.main);

            SupportActionBar.Hide();

            InitializeUI();

            // Runs after InitializeUI, so the buttons already exist if the view model calls back
            // into IMainView at once.
            ViewModel.OnEnter(this);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // With SingleTop launch mode a relaunch arrives here instead of creating a new
            // activity; replacing Intent makes later reads see the newest extras.
            this.Intent = intent;
        }

        public override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // An existing Home fragment means the fragments came back with restored state, so no
            // new one is added.
            if (FragmentManager.FindFragmentByTag(HomeTag) != null)
            {
                // Tabs were restored with the activity; keep the one that is still attached.
                foreach (var tag in new[] { HomeTag, ProductsTag, LooksTag, ProfileTag })
                {
                    Fragment restored = FragmentManager.FindFragmentByTag(tag);
                    if (restored != null && !restored.IsDetached)
                    {
                        // Later tags overwrite earlier ones, so if more than one is attached the
                        // last in this order wins.
                        LastTabTag = tag;
                    }
                }
                return;
            }

            var transaction = FragmentManager.BeginTransaction();
            transaction.Add(Resource.Id.RootFrame, new HomeFragment(), HomeTag);
            // Allowing state loss lets the commit go ahead even if the activity state has already
            // been saved.
            transaction.CommitAllowingStateLoss();

            // Runs the add at once, so FindFragmentByTag(HomeTag) finds it when ActivateTab next
            // looks up LastTabTag.
            FragmentManager.ExecutePendingTransactions();

            LastTabTag = HomeTag;
        }

        protected override void OnResume()
        {
            base.OnResume();
            ViewModel.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
            ViewModel.OnPause();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            ViewModel.OnExit();
        }

        public override void OnBackPressed()
        {
            // The showing tab's fragment handles the back press first; if its OnBackPressed
            // returns true nothing else happens.
            if (LastTabTag != null)
            {
                BaseFragment frag = (BaseFragment)FragmentManager.FindFragmentByTag(LastTabTag);
                if (frag != null && frag.OnBackPressed())
                {
                    return;
                }
            }

            if (FragmentManager.BackStackEntryCount == 0)
            {
                // No fragment in the stack; move the app task to the background
                Logger.Debug("Back stack empty. Moving task to back");
                // Sends the whole task to the background, so the activity is not finished and its
                // tabs stay as they are.
                MoveTaskToBack(false);
            }
            else
            {
                Logger.Debug("Back stack not empty. Calling base.OnBackPressed()");
                base.OnBackPressed();
            }
        }

        protected override void AttachBaseContext(Context @base)
        {
            // Wrapping the base context with Calligraphy lets its custom fonts apply to views this
            // activity inflates.
            base.AttachBaseContext(CalligraphyContextWrapper.Wrap(@base));
        }

        #region IMainView
        /// <summary>
        /// Values other than these four cases change no tab.
        /// </summary>
        void IMainView.ShowTopLevelView(TopLevelViewType viewType)
        {
            switch (viewType)
            {
                case TopLevelViewType.Home:
                    ActivateTab(HomeTag);
                    break;
                case TopLevelViewType.Products:
                    ActivateTab(ProductsTag);
                    break;
                case TopLevelViewType.Looks:
                    ActivateTab(LooksTag);
                    break;
                case TopLevelViewType.Profile:
                    ActivateTab(ProfileTag);
                    break;
            }
        }

        void IMainView.HighlightTopLevelView(TopLevelViewType viewType)
        {
            // At most one of the four buttons ends up selected; the Live button is never
            // highlighted here.
            HomeButton.Selected = (viewType == TopLevelViewType.Home);
            ProductsButton.Selected = (viewType == TopLevelViewType.Products);
            LooksButton.Selected = (viewType == TopLevelViewType.Looks);
            ProfileButton.Selected = (viewType == TopLevelViewType.Profile);
        }

        void IMainView.ShowTryItOnView(ProductVariantModel editVariant)
        {
            var intent = new Intent(this, typeof(TryItOnActivity));
            // SingleTop with ClearTop reuses a running TryItOnActivity and closes activities above
            // it instead of stacking a second copy.
            intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
            // With a null variant the null-conditional operator stores a null id.
            intent.PutExtra(TryItOnActivity.EditVariantKey, editVariant?.id);

            // Starts the activity only if a new instance is needed to handle the intent; request
            // code 0 is passed.
            StartActivityIfNeeded(intent, 0);
        }

        void IMainView.ShowSplashView()
        {
            StartActivity(typeof(SplashActivity));
        }

        void IMainView.ShowOnboardingView()
        {
            StartActivity(typeof(OnboardingActivity));
        }

        void IMainView.ShowLookDetailView(LookModel look)
        {
            var intent = new Intent(this, typeof(LookDetailActivity));
            intent.PutExtra("Look", look.id);
            StartActivity(intent);
        }

        void IMainView.ShowProductDetailView(ProductVariantModel productVariant)
        {
            var intent = new Intent(this, typeof(ProductDetailActivity));
            intent.PutExtra("ProductVariant", productVariant.id);
            StartActivity(intent);
        }

        void IMainView.ShowEventDetailView(EventModel evnt)
        {
            var intent = new Intent(this, typeof(EventDetailActivity));
            intent.PutExtra("Event", evnt.id);
            StartActivity(intent);
        }

        void IMainView.ShowErrorMessage(string title, string message, Action okAction)
        {
            new Android.Support.V7.App.AlertDialog.Builder(this)
            .SetIcon(Android.Resource.Drawable.IcDialogAlert)
            .SetTitle(title)
            .SetMessage(message)
            .SetPositiveButton(MiscUtils.Localized("OK", "alert_ok"), (sender, e) =>
            {
                // okAction may be null; the button then just closes the dialog.
                if (okAction != null)
                {
                    okAction();
                }
            })
            .Show();
        }

        void IMainView.DismissTryItOnView()
        {
        }
        #endregion

        #region UI

        private ImageButton HomeButton
        { get; set; }

        private ImageButton ProductsButton
        { get; set; }

        private ImageButton LiveButton
        { get; set; }

        private ImageButton LooksButton
        { get; set; }

        private ImageButton ProfileButton
        { get; set; }

        /// <summary>
        /// Looks up the five toolbar buttons and sends each tap to its own view model method;
        /// OnCreate runs it before the view model is entered.
        /// </summary>
        private void InitializeUI()
        {
            HomeButton = FindViewById<ImageButton>(Resource.Id.HomeButton);
            ProductsButton = FindViewById<ImageButton>(Resource.Id.ProductsButton);
            LiveButton = FindViewById<ImageButton>(Resource.Id.LiveButton);
            LooksButton = FindViewById<ImageButton>(Resource.Id.LooksButton);
            ProfileButton = FindViewById<ImageButton>(Resource.Id.MyProfileButton);

            HomeButton.Click += (sender, e) => { ViewModel.OnUserTappedToolbarHome(); };
            ProductsButton.Click += (sender, e) => { ViewModel.OnUserTappedToolbarProducts(); };
            LiveButton.Click += (sender, e) => { ViewModel.OnUserTappedToolbarLive(); };
            LooksButton.Click += (sender, e) => { ViewModel.OnUserTappedToolbarLooks(); };
            ProfileButton.Click += (sender, e) => { ViewModel.OnUserTappedToolbarProfile(); };
        }
        #endregion

        #region Tabs
        /// <summary>
        /// Tags under which the tab fragments are added, used to find them again after switches and
        /// restores.
        /// </summary>
        private const string HomeTag = "HomeFragment";
        private const string ProductsTag = "ProductsFragment";
        private const string LooksTag = "LooksFragment";
        private const string ProfileTag = "ProfileFragment";

        private ApplicationManagerAndroid App
        { get { return ApplicationManagerAndroid.Instance; } }

        /// <summary>
        /// Fetched on every access rather than stored, so it always reaches the view model the
        /// application currently holds.
        /// </summary>
        private MainViewModel ViewModel
        { get { return App.ViewManager.MainViewModel; } }

        /// <summary>
        /// Tag of the attached tab, or null until OnAttachedToWindow sets the first one.
        /// </summary>
        private string LastTabTag
        { get; set; }

        /// <summary>
        /// Switching from Home to Looks, for example, detaches Home (its instance stays in the
        /// manager), then attaches the existing Looks fragment or creates one with
        /// CreateInstance(true).
        /// </summary>
        private void ActivateTab(string tabTag)
        {
            // Reselecting the current tab returns early instead of detaching and reattaching the
            // same fragment.
            if (tabTag == LastTabTag)
            {
                return;
            }

            var transaction = FragmentManager.BeginTransaction();

            Fragment lastFragment = FragmentManager.FindFragmentByTag(LastTabTag);
            transaction.Detach(lastFragment);

            Fragment frag = FragmentManager.FindFragmentByTag(tabTag);
            if (frag == null)
            {
                switch(tabTag)
                {
                    case HomeTag:
                        frag = new HomeFragment();
                        break;
                    case ProductsTag:
                        frag = ProductsFragment.CreateInstance(true);
                        break;
                    case LooksTag:
                        frag = LooksFragment.CreateInstance(true);
                        break;
                    case ProfileTag:
                        frag = new ProfileFragment();
                        break;
                }

                // New fragments go into RootFrame under their tag so the next switch can find
                // them.
                transaction.Add(Resource.Id.RootFrame, frag, tabTag);
            }
            else
            {
                transaction.Attach(frag);
            }

            transaction.CommitAllowingStateLoss();

            // Updated as soon as the commit is queued; the transaction itself runs later.
            LastTabTag = tabTag;
        }
        #endregion
    }
}
