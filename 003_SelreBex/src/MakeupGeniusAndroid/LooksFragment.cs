/*
 * Shows a two-column grid of looks under a row of tabs and forwards each user action to a
 * LooksViewModel, which calls back through the ILooksView methods to fill the tabs and grid, move
 * the tab selection, open detail screens or dismiss. The isTopLevel flag travels in the fragment's
 * argument bundle, so both the view model and the title bar can read it after Android recreates
 * the fragment. The shared save-look and login helpers reach the platform through the other two
 * interfaces, which show their dialogs on the hosting activity. Saving a look opens a separate
 * activity, and the callback passed with it is kept until that activity's result arrives in
 * OnActivityResult.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using SelreBex.MakeupGeniusShared;
using static SelreBex.MakeupGeniusShared.LooksViewModel;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
    public class LooksFragment
        : BaseFragment, ILooksView
        , MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget
        , MakeupGeniusShared.LoginUtils.ILoginUtilsTarget
    {
        public const string IsTopLevelKey = "IsTopLevel";

        /// <summary>
        /// Set by the host to close this screen; ILooksView.Dismiss calls it only when it has been
        /// set, so while it is null a dismiss request does nothing.
        /// </summary>
        public Action Dismiss;

        /// <summary>
        /// Returns the view model held by the base class, cast to LooksViewModel; it is null if the
        /// base holds another type.
        /// </summary>
        protected LooksViewModel ViewModel
        { get { return base.ViewModel as LooksViewModel; } }

        /// <summary>
        /// Callback from the last ShowSaveUserLookView call, held until the save activity returns
        /// and then cleared.
        /// </summary>
        private Action _DismissAction;

        /// <summary>
        /// Puts the flag in Arguments rather than a field so the value survives recreation from
        /// saved state; MainActivity passes true for its looks tab.
        /// </summary>
        public static LooksFragment CreateInstance(bool isTopLevel)
        {
            LooksFragment frag = new LooksFragment();
            Bundle bundle = new Bundle();
            bundle.PutBoolean(IsTopLevelKey, isTopLevel);
            frag.Arguments = bundle;
            return frag;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.screen_looks_container, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            TitleBar.LeftButton.Click += (sender, e) => { ViewModel.OnUserTappedClose(); };
            // A top-level instance hides the left (close) button; a missing bundle or key counts
            // as false and leaves the button visible.
            if (Arguments != null && Arguments.GetBoolean(IsTopLevelKey, false))
            {
                TitleBar.SetLeftButtonVisibility(false);
            }

            TitleBar.RightButton.Click += (sender, e) => { ViewModel.OnUserTappedShoppingCart(); };

            TabsLayout = view.FindViewById<CustomTabLayout>(Resource.Id.LooksTabs);
            LooksListView = view.FindViewById<RecyclerView>(Resource.Id.LooksList);

            // Two columns, vertical scrolling, not reversed.
            LooksListView.SetLayoutManager(new GridLayoutManager(this.Activity, 2, GridLayoutManager.Vertical, false));
            LooksListView.AddItemDecoration(new GridSpacingItemDecoration(2, 2, true));
        }

        public override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Results for other request codes are ignored and leave _DismissAction untouched.
            if (requestCode == SaveLookActivity.ShowSaveUserLookViewCode)
            {
                // The callback runs only when the save screen reports Ok, and it is cleared in
                // every case, so a cancelled save never fires it later.
                if (resultCode == Result.Ok && _DismissAction != null)
                {
                    _DismissAction();
                }

                _DismissAction = null;
            }
        }

        protected override BaseViewModel CreateViewModel()
        {
            // Reads the same flag as OnViewCreated, defaulting to false when no arguments were
            // set.
            bool isTopLevel = Arguments != null && Arguments.GetBoolean(IsTopLevelKey, false);
            return new LooksViewModel(this, isTopLevel);
        }

        void ILooksView.LoadTabs(List<string> tabs)
        {
            // Clearing first lets repeated calls replace the tab row instead of appending to it.
            TabsLayout.RemoveAllTabs();
            for (int i = 0; i < tabs.Count; i++)
            {
                // Copying the loop counter gives each lambda its own index; capturing i directly
                // would give every tab the value tabs.Count once the loop ends.
                int index = i;
                TabsLayout.AddTab(tabs[i], new CustomTabLayout.TabSelectedEvent(() => { ViewModel.OnUserSelectedTab(index); }));
            }
        }

        void ILooksView.UpdateSelectedTab(int index)
        {
            TabsLayout.SelectTab(index);
        }

        void ILooksView.LoadLooks(List<LookModel> looks)
        {
            // The mode comes from the hosting activity's intent extra "Mode", defaulting to 0 when
            // absent.
            LooksActivity.LooksActivityMode mode = (LooksActivity.LooksActivityMode)Activity.Intent.GetIntExtra("Mode", 0);
            Action<LookModel> tapAction = null;
            Action<LookModel> tryAction = null;
            Action<LookModel> infoAction = null;

            // ShowDetailsOnSelect opens details on tap and adds a try button; TryOnSelect tries
            // the look on when tapped and puts details behind an info button; any other mode
            // leaves all three actions null.
            switch (mode)
            {
                case LooksActivity.LooksActivityMode.ShowDetailsOnSelect:
                    tapAction = ViewModel.OnUserSelectedLook;
                    tryAction = ViewModel.OnUserSelectedTryOnLook;
                    break;
                case LooksActivity.LooksActivityMode.TryOnSelect:
                    tapAction = ViewModel.OnUserSelectedTryOnLook;
                    infoAction = ViewModel.OnUserSelectedLook;
                    break;
            }

            // A new adapter is set on each call, so the whole grid is rebound from the given list.
            LooksListView.SetAdapter(new LooksAdapter(looks, tapAction, tryAction, infoAction));
        }

        void ILooksView.ShowLookDetailView(LookModel look)
        {
            Intent intent = new Intent(Activity, typeof(LookDetailActivity));
            // Only the look's id is passed to the detail activity, under the key "Look".
            intent.PutExtra("Look", look.id);
            Activity.StartActivity(intent);
        }

        void ILooksView.Dismiss()
        {
            if (Dismiss != null)
            {
                Dismiss();
            }
        }

        Task<bool> MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget.PromptToSaveLook(string title, string message, string saveButton, string deleteButton)
        {
            return SaveLookUtils.PromptToSaveLook(Activity, title, message, saveButton, deleteButton);
        }

        Task<bool> MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget.PromptToOverrideLook(string title, string message, string saveButton, string overrideButton)
        {
            return SaveLookUtils.PromptToOverrideLook(Activity, title, message, saveButton, overrideButton);
        }

        /// <summary>
        /// Stores the callback before starting the activity so OnActivityResult can find it when
        /// the ShowSaveUserLookViewCode result comes back; a second call before then replaces the
        /// first callback.
        /// </summary>
        void MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget.ShowSaveUserLookView(Action dismissAction)
        {
            _DismissAction = dismissAction;
            StartActivityForResult(new Intent(Activity, typeof(SaveLookActivity)), SaveLookActivity.ShowSaveUserLookViewCode);
        }

        Task<bool> MakeupGeniusShared.LoginUtils.ILoginUtilsTarget.PromptForLogin(string title, string message)
        {
            return LoginUtils.PromptForLogin(Activity, title, message);
        }

        void MakeupGeniusShared.LoginUtils.ILoginUtilsTarget.ShowLoginFailureAlert(string title, string message, Action okAction)
        {
            LoginUtils.ShowLoginFailureAlert(Activity, title, message, okAction);
        }

        private CustomTabLayout TabsLayout
        { get; set; }

        private RecyclerView LooksListView
        { get; set; }

        /// <summary>
        /// Binds one grid cell; its click handlers are wired once per holder and read Look at tap
        /// time, so a recycled holder reports the look it currently shows.
        /// </summary>
        private class LookViewHolder : RecyclerView.ViewHolder
        {
            private LookModel _Look;

            public LookViewHolder(GridItemView itemView, Action<LookModel> clickAction, Action<LookModel> tryAction, Action<LookModel> infoAction) : base(itemView)
            {
                itemView.Click += (sender, e) => { clickAction(Look); };

                // The try and info buttons appear only when their actions exist, so each cell's
                // buttons follow the mode chosen in LoadLooks.
                if (tryAction != null)
                {
                    itemView.ShowTryButton = true;
                    itemView.TryOnClicked = () => { tryAction(Look); };
                }
                else
                {
                    itemView.ShowTryButton = false;
                }

                if (infoAction == null)
                {
                    itemView.ShowInfoButton = false;
                }
                else
                {
                    itemView.ShowInfoButton = true;
                    itemView.InfoClicked = () => { infoAction(Look); };
                }
            }

            public GridItemView ItemView
            { get { return base.ItemView as GridItemView; } }

            public LookModel Look
            {
                get
                {
                    return _Look;
                }
                // Fills the cell as the look is assigned; for example a look named "Rose" gets the
                // heading "ROSE", and the upper-cased designer name is placed into the
                // LookCardSubhead format string.
                set
                {
                    _Look = value;
                    ItemView.ThumbnailUrl = _Look.listThumbnailUrl;
                    ItemView.Heading = _Look.name.ToUpper();
                    ItemView.Subheading = string.Format(ItemView.Context.Resources.GetString(Resource.String.LookCardSubhead), _Look.designer.name.ToUpper());
                    ItemView.ShowGradient = false;
                }
            }
        }

        /// <summary>
        /// Holds the looks list and the three actions, and gives every holder it creates the same
        /// actions.
        /// </summary>
        private class LooksAdapter : RecyclerView.Adapter
        {
            private Action<LookModel> SelectAction;
            private Action<LookModel> TryAction;
            private Action<LookModel> InfoAction;

            private List<LookModel> Looks
            { get; set; }

            public LooksAdapter(List<LookModel> looks, Action<LookModel> selectAction, Action<LookModel> tryAction, Action<LookModel> infoAction)
            {
                Looks = looks;
                SelectAction = selectAction;
                TryAction = tryAction;
                InfoAction = infoAction;
            }

            public override int ItemCount
            {
                get
                {
                    return Looks.Count;
                }
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                return new LookViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.grid_item_two_column_content, parent, false) as GridItemView, SelectAction, TryAction, InfoAction);
            }

            /// <summary>
            /// Assigning through the Look setter is what fills the recycled cell with this
            /// position's data.
            /// </summary>
            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                (holder as LookViewHolder).Look = Looks[position];
            }
        }
    }
}
