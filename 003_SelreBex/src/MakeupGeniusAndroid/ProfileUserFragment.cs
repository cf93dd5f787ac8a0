/*
 * Shows the signed-in user's profile screen and acts as the passive view for ProfileUserViewModel.
 * It inflates the Profile layout, looks up its child views once in OnViewCreated, and routes every
 * tap and collection selection to a view-model method. The view model answers through the explicit
 * IProfileUserView members, which fill in the name, banner image and lists or start other
 * activities. Each list section has an Update/Hide pair that swaps visibility between the
 * collection and a placeholder layout holding a browse or create button. The cached view
 * properties are null until OnViewCreated has run, so no interface callback can be served before
 * then.
 */
using System;
using Android.Views;
using Android.OS;
using Android.Widget;
using System.Linq;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MiscUtilsXamarin;

using SelreBex.MakeupGeniusShared;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using SelreBex.FacePaintSDKXamarin;
using Android.Content;

namespace SelreBex.MakeupGeniusAndroid
{
    public class ProfileUserFragment : BaseFragment, ProfileUserViewModel.IProfileUserView
    {
        #region private properties
        
        private NetworkImageView ProfileImageView { get; set; }
        private TextView UserNameTextView { get; set; }
        private LooksCollection LooksListView { get; set; }
        private VariantsCollection ProductsListView { get; set; }
        private UserLooksCollection MyLooksListView { get; set; }
        private Button BrowseLooksButton { get; set; }
        private Button BrowseProductsButton { get; set; }
        private Button CreateLookButton { get; set; }
        private RelativeLayout CreateLookLayout { get; set; }
        private RelativeLayout BrowseLooksLayout { get; set; }
        private RelativeLayout BrowseProductsLayout { get; set; }
        private LinearLayout SocialMediaButtonsContainer { get; set; }
        private LinearLayout SocialMediaContainer { get; set; }

        #endregion

        /// <summary>
        /// Typed view of the base view model; the `as` cast yields null if the base holds anything
        /// other than the ProfileUserViewModel that CreateViewModel builds.
        /// </summary>
        protected ProfileUserViewModel ViewModel
        {
      get { return base.ViewModel as ProfileUserViewModel;}
        }

        #region BaseFragment callback overrides
        
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      return inflater.Inflate(Resource.Layout.Profile, container, false);
    }

    /// <summary>
    /// The base call runs first, and ViewModel is dereferenced while the handlers are attached, so
    /// the view model must already exist at this point.
    /// </summary>
    public override void OnViewCreated(View view, Bundle savedInstanceState)
    {
      base.OnViewCreated(view, savedInstanceState);

      // save references to views for future lookups
      ProfileImageView = view.FindViewById<NetworkImageView>(Resource.Id.profile_user_image);
      UserNameTextView = view.FindViewById<TextView>(Resource.Id.profile_user_profile_name_txt);
      ProductsListView = view.FindViewById<VariantsCollection>(Resource.Id.profile_user_favorite_products_list);
      LooksListView = view.FindViewById<LooksCollection>(Resource.Id.profile_user_looks_list);
      BrowseLooksButton = view.FindViewById<Button>(Resource.Id.profile_user_browse_looks_btn);
      BrowseProductsButton = view.FindViewById<Button>(Resource.Id.profile_user_browse_products_btn);
      MyLooksListView = view.FindViewById<UserLooksCollection>(Resource.Id.users_created_looks_list);
      CreateLookButton = view.FindViewById<Button>(Resource.Id.profile_user_create_new_look);
      CreateLookLayout = view.FindViewById<RelativeLayout>(Resource.Id.profile_user_create_new_look_txt);
      BrowseLooksLayout = view.FindViewById<RelativeLayout>(Resource.Id.profile_user_browse_looks_txt);
    BrowseProductsLayout = view.FindViewById<RelativeLayout>(Resource.Id.profile_user_browse_products_txt);
      SocialMediaContainer = view.FindViewById<LinearLayout>(Resource.Id.profile_user_social_media_section);
      SocialMediaButtonsContainer = view.FindViewById<LinearLayout>(Resource.Id.profile_user_social_media_linearlayout);

      // respond to collection events
      ProductsListView.OnVariantSelected += ViewModel.OnUserSelectedProductVariant;
      LooksListView.OnLookSelected += ViewModel.OnUserSelectedLook;
      // Turns on the per-look try button, whose taps go to OnUserTappedTryLook rather than
      // OnUserTappedLook.
      LooksListView.ShowTryButton = true;
      LooksListView.OnTryLookSelected += ViewModel.OnUserTappedTryLook;
      MyLooksListView.OnLookSelected += ViewModel.OnUserSelectedUserLook;

      TitleBar.LeftButton.Click += (sender, e) => ViewModel.OnUserTappedSettings();
      TitleBar.RightButton.Click += (sender, e) => ViewModel.OnUserTappedShoppingCart();

      // These edit labels are not kept as fields; they are looked up only to attach their click
      // handlers.
      view.FindViewById<TextView>(Resource.Id.profile_user_edit_looks).Click += (sender, e) => ViewModel.OnUserTappedEditLooks();
      view.FindViewById<TextView>(Resource.Id.profile_user_edit_products).Click += (sender, e) => ViewModel.OnUserTappedEditProducts();
      view.FindViewById<TextView>(Resource.Id.profile_user_edit_my_looks_button).Click += (sender, e) => ViewModel.OnUserTappedEditSavedLooks();

      BrowseLooksButton.Click += (sender, e) => ViewModel.OnUserTappedBrowseLooks();
      BrowseProductsButton.Click += (sender, e) => ViewModel.OnUserTappedBrowseProducts();
      CreateLookButton.Click += (sender, e) => ViewModel.OnUserTappedCreateNewLook();
    }

        /// <summary>
        /// Passes this fragment as the IProfileUserView the view model calls back into.
        /// </summary>
        protected override BaseViewModel CreateViewModel()
        {
            return new ProfileUserViewModel(this);
        }
        #endregion

        #region ProfileUserViewModel.IProfileUserView Interface

        void ProfileUserViewModel.IProfileUserView.ShowProfileSettingsView()
        {
            Activity.StartActivity(typeof(ProfileSettingsActivity));
        }

        void ProfileUserViewModel.IProfileUserView.UpdateUserBannerImage(string url)
        {
            ProfileImageView.Url = url;
        }

        void ProfileUserViewModel.IProfileUserView.UpdateUserName(string name)
        {
            UserNameTextView.Text = name;
        }

        /// <summary>
        /// The collection is made visible and the browse placeholder hidden before the looks are
        /// assigned; HideSavedLooks reverses the same two visibilities.
        /// </summary>
        void ProfileUserViewModel.IProfileUserView.UpdateSavedLooks(List<LookModel> looks)
        {
            LooksListView.Visibility = ViewStates.Visible;
            BrowseLooksLayout.Visibility = ViewStates.Gone;
            LooksListView.Looks = looks;
        }

        void ProfileUserViewModel.IProfileUserView.HideSavedLooks()
        {
            LooksListView.Visibility = ViewStates.Gone;
            BrowseLooksLayout.Visibility = ViewStates.Visible;
        }

        void ProfileUserViewModel.IProfileUserView.UpdateSavedProductVariants(List<ProductVariantModel> variants)
        {
            ProductsListView.Visibility = ViewStates.Visible;
            BrowseProductsLayout.Visibility = ViewStates.Gone;
            ProductsListView.Variants = variants;
        }

        void ProfileUserViewModel.IProfileUserView.HideSavedProductVariants()
        {
            ProductsListView.Visibility = ViewStates.Gone;
            BrowseProductsLayout.Visibility = ViewStates.Visible;
        }

        void ProfileUserViewModel.IProfileUserView.ShowEditLooksView()
        {
            Activity.StartActivity(typeof(EditFavoriteLooksActivity));
        }

        void ProfileUserViewModel.IProfileUserView.ShowEditProductsView()
        {
            Activity.StartActivity(typeof(EditFavoriteProductsActivity));
        }

        /// <summary>
        /// Only the look's id travels in the intent under the "Look" key, not the model itself.
        /// </summary>
        void ProfileUserViewModel.IProfileUserView.ShowLookDetailView(LookModel look)
        {
            var intent = new Intent(Activity, typeof(LookDetailActivity));
            intent.PutExtra("Look", look.id);
            StartActivity(intent);
        }

        /// <summary>
        /// Likewise, only the variant id is sent, under the "ProductVariant" key.
        /// </summary>
        void ProfileUserViewModel.IProfileUserView.ShowProductVariantDetailView(ProductVariantModel variant)
        {
            var intent = new Intent(Activity, typeof(ProductDetailActivity));
            intent.PutExtra("ProductVariant", variant.id);
            StartActivity(intent);
        }

        /// <summary>
        /// Same swap as the saved looks, but the placeholder here is the create-new-look layout.
        /// </summary>
        void ProfileUserViewModel.IProfileUserView.UpdateMyLooks(List<UserLook> looks)
        {
            MyLooksListView.Visibility = ViewStates.Visible;
            CreateLookLayout.Visibility = ViewStates.Gone;
            MyLooksListView.Looks = looks;
        }

        void ProfileUserViewModel.IProfileUserView.HideMyLooks()
        {
            MyLooksListView.Visibility = ViewStates.Gone;
            CreateLookLayout.Visibility = ViewStates.Visible;
        }

        void ProfileUserViewModel.IProfileUserView.ShowEditSavedLooksView()
        {
            Activity.StartActivity(typeof(EditSavedLooksActivity));
        }

        /// <summary>
        /// The margins are set from the link count first, then one image button is added per link;
        /// because a C# foreach variable is fresh on each pass, every click handler reports its own
        /// link's URL.
        /// </summary>
        void ProfileUserViewModel.IProfileUserView.ShowSocialMediaButtons(List<LinkModel> links)
        {
            SocialMediaContainer.Visibility = ViewStates.Visible;
            AdjustLinearLayoutConstraints(links.Count);

            foreach (var link in links)
            {
                var socialMediaImageView = new NetworkImageView(Activity);
                socialMediaImageView.Url = link.thumbnailUrl;
                // 115 by 117 pixels with weight 1, so the buttons share the container's width
                // evenly.
                var layoutParams = new LinearLayout.LayoutParams(115, 117, 1f);
                socialMediaImageView.Image.SetAdjustViewBounds(true);
                socialMediaImageView.LayoutParameters = layoutParams;
                socialMediaImageView.SetOnClickListener(new SocialMediaOnClickListener
                                                        {
                    OnClick = () =>
                    {
                      ViewModel.OnUserTappedSocialMediaButton(link.link);
                    }
                });
                SocialMediaButtonsContainer.AddView(socialMediaImageView);
            }
        }

        /// <summary>
        /// Uses Invisible rather than Gone, so the social section keeps its space in the layout
        /// while hidden.
        /// </summary>
        void ProfileUserViewModel.IProfileUserView.HideSocialMediaButtons()
        {
            SocialMediaContainer.Visibility = ViewStates.Invisible;
        }
        #endregion

        /// <summary>
        /// Centres two or three buttons by giving the container equal side margins as a share of
        /// the screen width in dp. Example: a 411 dp wide screen with three links gives (int)(411 ×
        /// 0.15) = 61 dp, after truncation; two links give (int)(411 × 0.25) = 102 dp. Any other
        /// count gets zero margins. The dp value is converted back to pixels by
        /// DeviceUtils.ConvertDpToPixels.
        /// </summary>
        private void AdjustLinearLayoutConstraints(int socialMediaCount)
        {
            var socialMediaLayoutParams = SocialMediaButtonsContainer.LayoutParameters as LinearLayout.LayoutParams;
            var metrics = Activity.Resources.DisplayMetrics;
            var screenWidthDp = metrics.WidthPixels / metrics.Density;

            var hMarginPx = 0;
            if (socialMediaCount == 2)
            {
                hMarginPx = DeviceUtils.ConvertDpToPixels(Activity, (int)(screenWidthDp * 0.25f));
            }
            else if (socialMediaCount == 3)
            {
                hMarginPx = DeviceUtils.ConvertDpToPixels(Activity, (int)(screenWidthDp * 0.15f));
            }

            socialMediaLayoutParams.LeftMargin = hMarginPx;
            socialMediaLayoutParams.RightMargin = hMarginPx;
            // Assigning the layout params back makes Android re-lay out the container with the new
            // margins.
            SocialMediaButtonsContainer.LayoutParameters = socialMediaLayoutParams;
        }

        /// <summary>
        /// Adapts a C# Action to Android's Java click-listener interface; deriving from
        /// Java.Lang.Object lets the instance be handed to Java. A null action makes clicks a
        /// no-op.
        /// </summary>
        class SocialMediaOnClickListener : Java.Lang.Object, View.IOnClickListener
        {
            public Action OnClick;

            void View.IOnClickListener.OnClick(View v)
            {
                OnClick?.Invoke();
            }
        }
    }
}
