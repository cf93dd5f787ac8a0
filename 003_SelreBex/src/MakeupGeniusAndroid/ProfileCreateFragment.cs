/*
 * Drives the create-profile screen as a passive view. OnViewCreated looks up the controls, sizes
 * the country picker overlay to the screen and forwards each tap to ProfileCreateViewModel. The
 * view model then calls back through the IProfileCreateView methods to fill the country list, show
 * the picker, alerts, a progress dialog and social media buttons. The Countries list is shared by
 * UpdateCountryList, ShowCountryPicker and the picker's OK handler, so the view model must supply
 * the list and the current country before the picker is shown or confirmed. Back presses close an
 * open picker first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MakeupGeniusShared;
using static SelreBex.MakeupGeniusShared.ProfileCreateViewModel;
using File = Java.IO.File;
using SelreBex.MiscUtilsXamarin;
using Android.Content.Res;

namespace SelreBex.MakeupGeniusAndroid {
    /// <summary>
    /// Implements View.IOnTouchListener itself so the fragment can serve as the touch handler for
    /// the country picker overlay.
    /// </summary>
    public class ProfileCreateFragment: BaseFragment, IProfileCreateView, View.IOnTouchListener {

        //***********************************/
        //** UI VARIABLES
        View MainScrollView { get; set; }
        View ProfileCountryPickerOverlay { get; set; }
        Button LoginButton { get; set; }
        Button ProfileCountryButton { get; set; }
        Button ProfileTermsAndConditionsButton { get; set; }
        StringPicker CountryPicker { get; set; }
        ProgressDialog Progress { get; set; }
        LinearLayout SocialMediaButtonsContainer { get; set; }
        LinearLayout SocialMediaContainer { get; set; }
        bool SelectingCountry { get; set; }

        //***********************************/
        //** OTHERS
        public ProfileCreateViewModel ViewModel { get => base.ViewModel as ProfileCreateViewModel; }
        /// <summary>
        /// Holds the list last passed to UpdateCountryList. Its order matches the picker's Values,
        /// so a picker row index can be used directly as an index into this list.
        /// </summary>
        List<CountryModel> Countries { get; set; }
        /// <summary>
        /// Set by UpdateCurrentCountry and read by ShowCountryPicker to preselect the row with the
        /// matching code.
        /// </summary>
        CountryModel CurrentCountry { get; set; }

        // Lifecycle methods //
        // ***************************** //
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);           
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager adds the returned view to
            // container itself.
            return inflater.Inflate(Resource.Layout.ProfileScreen, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            //***********************************/
            // ** COUNTRY PICKER OVERLAY
            MainScrollView = view.FindViewById(Resource.Id.create_profile_screen_scroll_view);

            LoginButton = view.FindViewById<Button>(Resource.Id.create_profile_screen_login_button);
            ProfileCountryButton = view.FindViewById<Button>(Resource.Id.create_profile_screen_country_button);
            ProfileCountryPickerOverlay = view.FindViewById(Resource.Id.create_profile_screen_country_picker_overlay);
            ProfileTermsAndConditionsButton = view.FindViewById<Button>(Resource.Id.create_profile_screen_terms_and_conditions_button);
            // Update layout parameter size for country picker overlay //
            var countryPickerOverlayLayoutParams = ProfileCountryPickerOverlay.LayoutParameters as FrameLayout.LayoutParams;
            // Stretching the overlay to the full display width and height in pixels lets it cover
            // every control on the screen while it is visible. The cast expects the overlay to sit
            // inside a FrameLayout.
            countryPickerOverlayLayoutParams.Width = Resources.DisplayMetrics.WidthPixels;
            countryPickerOverlayLayoutParams.Height = Resources.DisplayMetrics.HeightPixels;
            ProfileCountryPickerOverlay.LayoutParameters = countryPickerOverlayLayoutParams;
            // The fragment's OnTouch consumes every touch on the overlay, so taps do not fall
            // through to the form underneath.
            ProfileCountryPickerOverlay.SetOnTouchListener(this);

            //***********************************/
            // ** HOOKING UP CONTROLS

            // Login
            LoginButton.Click += (sender, e) => ViewModel.OnUserTappedCreateProfile();
            
            // Shopping Cart (TITLE BAR)
            TitleBar.RightButton.Click += (sender, e) => ViewModel.OnUserTappedShoppingCart();
            // Terms & Conditions
            ProfileTermsAndConditionsButton.Click += (sender, e) => ViewModel.OnUserTappedTermsAndConditions();
            // Country Picker
            CountryPicker = ProfileCountryPickerOverlay.FindViewById<StringPicker>(Resource.Id.count_picker);
            // Select Country (CANCEL option)
            ProfileCountryPickerOverlay.FindViewById(Resource.Id.select_country_picker_cancel).Click += (sender, e) => ViewModel.OnUserCanceledCountrySelection();
            // Select Country (OK option)
            ProfileCountryPickerOverlay.FindViewById(Resource.Id.select_country_picker_ok).Click += (sender, e) => {
                // Current is a row index into Values, which UpdateCountryList built from Countries
                // in the same order, so row 2 maps to Countries[2]. UpdateCountryList must have
                // run before the user can confirm a choice.
                var countryIndex = CountryPicker.Current;
                var country = Countries[countryIndex];
                ViewModel.OnUserSelectedCountry(country);
            };
            // Swtich Country Selection
            ProfileCountryButton.Click += (sender, e) => ViewModel.OnUserTappedCountryButton();

            // Text Direction //
            if (MiscUtils.IsRightToLeftLanguage())
            {
                // For right-to-left languages the button text is end-aligned and the arrow is
                // placed at the relative start, which is the right-hand side in RTL layouts.
                ProfileCountryButton.Gravity = GravityFlags.End;
                ProfileCountryButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(Resource.Mipmap.right_arrow, 0, 0, 0);
                ProfileTermsAndConditionsButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(Resource.Mipmap.right_arrow, 0, 0, 0);
            }

            //***********************************/
            // ** SOCIAL MEDIA
            SocialMediaContainer = view.FindViewById<LinearLayout>(Resource.Id.social_media_container);
            SocialMediaButtonsContainer = view.FindViewById<LinearLayout>(Resource.Id.login_screen_social_media_buttons_container);
        }

        bool View.IOnTouchListener.OnTouch(View v, MotionEvent e)
        {
            // Returning true marks every event on the overlay as handled.
            return true;
        }

        protected override BaseViewModel CreateViewModel()
        {
            return new ProfileCreateViewModel(this);
        }

        public override bool OnBackPressed()
        {
            // An open country picker is closed first and the press is reported as handled.
            // Otherwise, returning false reports the press as not handled.
            if (ProfileCountryPickerOverlay.Visibility == ViewStates.Visible)
            {
                (this as IProfileCreateView).HideCountryPicker();
                return true;
            }

            return false;
        }

        //***********************************/
        //** Interface Methods
        void IProfileCreateView.ShowLoginFailureAlert(string title, string message, Action okAction)
        {
            new AlertDialog.Builder(Activity).SetTitle(title).SetMessage(message).SetPositiveButton(
                MiscUtils.Localized("OK", "alert_ok"), (s, e) =>
                {
                    // With a null okAction, the button only dismisses the dialog.
                    okAction?.Invoke();
                }).Show();
        }

        void IProfileCreateView.ShowMustBeConnectedMessage(string title, string message, Action okAction)
        {
            new AlertDialog.Builder(Activity).SetIcon(Android.Resource.Drawable.IcDialogAlert).SetTitle(title).SetMessage(message).SetPositiveButton(MiscUtils.Localized("OK", "alert_ok"),
                (sender, e) => {
                    okAction?.Invoke();
                }).Show();
        }

        void IProfileCreateView.UpdateCountryList(List<CountryModel> countries)
        {
            Countries = countries;
            // Names are uppercased for display only. The list itself keeps the original
            // CountryModel objects that the OK handler passes on.
            CountryPicker.Values = Countries.ConvertAll(c => c.name.ToUpper()).ToArray();
        }

        void IProfileCreateView.UpdateCurrentCountry(CountryModel currentCountry)
        {
            CurrentCountry = currentCountry;
            ProfileCountryButton.Text = currentCountry.name.ToUpper();
        }

        void IProfileCreateView.ShowCountryPicker()
        {
            ProfileCountryPickerOverlay.Visibility = ViewStates.Visible;
            // Preselects the row whose code matches the current country. FindIndex returns -1 when
            // no code matches.
            CountryPicker.Current = Countries.FindIndex(c => c.code == CurrentCountry.code);
        }

        void IProfileCreateView.HideCountryPicker()
        {
            ProfileCountryPickerOverlay.Visibility = ViewStates.Gone;
        }

        void IProfileCreateView.EnableCountryPicker()
        {
            ProfileCountryButton.Enabled = true;
        }

        void IProfileCreateView.DisableCountryPicker()
        {
            ProfileCountryButton.Enabled = false;
        }


        void IProfileCreateView.ShowActivityIndicator(string text)
        {
            // A new dialog is created on each call and stored in Progress so HideActivityIndicator
            // can close it. SetCancelable(false) keeps back presses from dismissing it.
            Progress = new ProgressDialog(Activity);
            Progress.SetMessage(text);
            Progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            Progress.SetCancelable(false);
            Progress.Show();
        }
        void IProfileCreateView.HideActivityIndicator()
        {
            // Expects a preceding ShowActivityIndicator. Clearing Progress after Dispose leaves no
            // reference to the released dialog.
            Progress.Hide();
            Progress.Dispose();
            Progress = null;
        }
        void IProfileCreateView.ShowTermsAndConditionsView()
        {
            Activity.StartActivity(typeof(TermsAndConditionsActivity));
        }

        void IProfileCreateView.ShowSocialMediaButtons(List<LinkModel> links)
        {
            SocialMediaContainer.Visibility = ViewStates.Visible;
            AdjustLinearLayoutConstraints(links.Count);

            foreach (var link in links)
            {
                var networkImageView = new NetworkImageView(Activity);
                networkImageView.Url = link.thumbnailUrl;
                // Each image gets a fixed 115 by 117 size with weight 1, so the row's leftover
                // width is split evenly among the buttons.
                var layoutParamsForImageView = new LinearLayout.LayoutParams(115, 117, 1f);
                networkImageView.Image.SetAdjustViewBounds(true);
                networkImageView.LayoutParameters = layoutParamsForImageView;

                var onClickListener = new SocialMediaOnClickListener();
                // The lambda captures this iteration's link, so each button reports its own URL to
                // the view model.
                onClickListener.OnClick = () => { ViewModel.OnUserTappedSocialMediaButton(link.link); };
                networkImageView.SetOnClickListener(onClickListener);
                SocialMediaButtonsContainer.AddView(networkImageView);
            }
        }

        void IProfileCreateView.HideSocialMediaButtons()
        {
            // Using Invisible rather than Gone keeps the container's space in the layout.
            SocialMediaContainer.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Centers a narrow row of social buttons by giving the container equal left and right
        /// margins, sized as a share of the screen width in dp.
        /// </summary>
        private void AdjustLinearLayoutConstraints(int socialMediaCount)
        {
            var layoutParams = SocialMediaButtonsContainer.LayoutParameters as LinearLayout.LayoutParams;
            DisplayMetrics displayMetrics = Activity.Resources.DisplayMetrics;
            // Converts the pixel width to dp; for example, 1080 px at density 2.625 gives about
            // 411.4 dp.
            float dpWidth = displayMetrics.WidthPixels / displayMetrics.Density;

            // Any count other than 2 or 3 leaves both margins at 0. With 411.4 dp, two links give
            // (int)(411.4 * 0.25) = 102 dp and three links give (int)(411.4 * 0.15) = 61 dp. Each
            // value is converted back to pixels by DeviceUtils.
            int margin = 0;
            if (socialMediaCount == 2)
            {
                margin = DeviceUtils.ConvertDpToPixels(Activity, (int)(dpWidth * 0.25f));
            }
            else if (socialMediaCount == 3)
            {
                margin = DeviceUtils.ConvertDpToPixels(Activity, (int)(dpWidth * 0.15f));
            }

            layoutParams.LeftMargin = margin;
            layoutParams.RightMargin = margin;
            SocialMediaButtonsContainer.LayoutParameters = layoutParams;
        }

        /// <summary>
        /// Adapts a C# Action to the Java click listener interface. Inheriting Java.Lang.Object
        /// lets a managed class be passed to SetOnClickListener.
        /// </summary>
        private class SocialMediaOnClickListener: Java.Lang.Object, View.IOnClickListener
        {
            public Action OnClick;
            void View.IOnClickListener.OnClick(View v)
            {
                OnClick?.Invoke();
            }
        }
    }

}
