/*
 * Runs the profile settings screen as an activity that shows the user's picture and name and lets
 * the user change country, open the terms, or disconnect. OnCreate binds the controls and forwards
 * taps to ProfileSettingsViewModel, which drives the screen back through the IProfileSettingsView
 * methods. Unlike the create-profile fragment, the country list is only stored when it arrives and
 * is loaded into the picker each time the overlay opens. Back presses close an open picker before
 * the normal back handling runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MakeupGeniusShared;
using static SelreBex.MakeupGeniusShared.ProfileSettingsViewModel;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ProfileSettingsActivity: BaseActivity, IProfileSettingsView
    {
        //***********************************/
        //** UI VARIABLES
        NetworkImageView ProfileImageView { get; set; }
        TextView UserNameTextView { get; set; }
        Button DisconnectButton { get; set; }
        ProgressDialog Progress { get; set; }
        Button TermsAndConditionButton { get; set; }
        View CountryPickerOverlay { get; set; }
        Button CountryPickerButton { get; set; }
        StringPicker CountryPicker { get; set; }
        bool SelectingCountry { get; set; }

        //***********************************/
        //** OTHERS
        protected ProfileSettingsViewModel ViewModel { get => base.ViewModel as ProfileSettingsViewModel; }
        /// <summary>
        /// Filled by UpdateCountryList. Both ShowCountryPicker and the OK handler index into it, so
        /// it must be set before the picker opens.
        /// </summary>
        List<CountryModel> Countries { get; set; }
        CountryModel CurrentCountry { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // View layout
            SetContentView(Resource.Layout.ProfileSettingsScreen);

            ProfileImageView = FindViewById<NetworkImageView>(Resource.Id.profile_settings_screen_profile_image);
            UserNameTextView = FindViewById<TextView>(Resource.Id.profile_settings_screen_user_name_text_view);
            DisconnectButton = FindViewById<Button>(Resource.Id.profile_settings_screen_disconnect_button);
            CountryPickerOverlay = FindViewById(Resource.Id.profile_settings_screen_country_picker_overlay);
            CountryPickerButton = FindViewById<Button>(Resource.Id.profile_settings_screen_country_picker_button);
            TermsAndConditionButton = FindViewById<Button>(Resource.Id.profile_settings_screen_terms_and_conditions_button);
            // Update layout parameter size for country picker overlay //
            var countryPickerOverlayLayoutParams = CountryPickerOverlay.LayoutParameters as RelativeLayout.LayoutParams;
            countryPickerOverlayLayoutParams.Width = Resources.DisplayMetrics.WidthPixels;
            countryPickerOverlayLayoutParams.Height = Resources.DisplayMetrics.HeightPixels;
            CountryPickerOverlay.LayoutParameters = countryPickerOverlayLayoutParams;
            // ConsumeAllInputListener swallows every touch on the overlay, so controls below it
            // cannot be tapped while a country is being picked.
            CountryPickerOverlay.SetOnTouchListener(new ConsumeAllInputListener());
            ProfileImageView.IsCircleCrop = true;

            // View Events
            // Close Button (TITLE BAR)
            TitleBar.LeftButton.Click += (sender, e) => { ViewModel.OnUserTappedCloseButton(); };
            // Shopping Cart (TITLE BAR)
            TitleBar.RightButton.Click += (sender, e) => { ViewModel.OnUserTappedShoppingCart(); };
            // Disconnect Button
            DisconnectButton.Click += (sender, e) => { ViewModel.OnUserTappedDisconnectButton(); };
            // Terms and Conditions
            TermsAndConditionButton.Click += (sender, e) => { ViewModel.OnUserTappedTermsAndConditionsButton(); };
            // Select Country
            CountryPicker = FindViewById<StringPicker>(Resource.Id.count_picker);
            // -> CANCEL option
            FindViewById(Resource.Id.select_country_picker_cancel).Click += (sender, e) => ViewModel.OnUserCanceledCountrySelection();
            // -> OK option
            FindViewById(Resource.Id.select_country_picker_ok).Click += (sender, e) => {
                // The picker rows were built from Countries in ShowCountryPicker, so the row index
                // selects the same CountryModel; for example, row 0 is Countries[0].
                var countryIndex = CountryPicker.Current;
                var country = Countries[countryIndex];
                ViewModel.OnUserSelectedCountry(country);
            };
            // Swtich Country Selection
            CountryPickerButton.Click += (sender, e) => ViewModel.OnUserTappedCountryButton();

            // Text Direction //
            if (MiscUtils.IsRightToLeftLanguage())
            {
                // In right-to-left languages the text is end-aligned and the arrow sits at the
                // relative start.
                CountryPickerButton.Gravity = GravityFlags.End;
                CountryPickerButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(Resource.Mipmap.right_arrow, 0, 0, 0);
                TermsAndConditionButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(Resource.Mipmap.right_arrow, 0, 0, 0);
            }
        }

        public override void OnBackPressed()
        {
            // An open picker is closed and the press consumed. Otherwise BaseActivity's back
            // handling runs.
            if (CountryPickerOverlay.Visibility == ViewStates.Visible)
            {
                (this as IProfileSettingsView).HideCountryPicker();
                return;
            }
            base.OnBackPressed();
        }

        protected override BaseViewModel CreateViewModel()
        {
            return new ProfileSettingsViewModel(this);
        }

        //***********************************/
        //** Interface Methods
        void IProfileSettingsView.UpdateUserProfileImage(string url)
        {
            ProfileImageView.Url = url;
        }

        void IProfileSettingsView.UpdateUserName(string name)
        {
            UserNameTextView.Text = name;
        }

        void IProfileSettingsView.UpdateCountryList(List<CountryModel> countries)
        {
            // Only stores the list; the picker values are set in ShowCountryPicker.
            Countries = countries;
        }

        void IProfileSettingsView.UpdateCurrentCountry(CountryModel currentCountry)
        {
            CurrentCountry = currentCountry;
            // Updates only the button label. The picker's selection is recalculated from
            // CurrentCountry the next time it opens.
            CountryPickerButton.Text = currentCountry.name.ToUpper();
        }

        void IProfileSettingsView.ShowCountrySwitchMessage(string title, string message, Action okAction)
        {
            new AlertDialog.Builder(this).SetIcon(Resource.Mipmap.alert_error).SetTitle(title).SetMessage(message).SetPositiveButton(MiscUtils.Localized("OK", "alert_ok"), (sender, e) =>
            {
                // okAction is invoked directly, so callers must pass a non-null action.
                okAction();
            }).Show();
        }

        /// <summary>
        /// Two-button confirmation: the positive button runs okAction and the negative button runs
        /// cancelAction, with button labels supplied by the caller.
        /// </summary>
        void IProfileSettingsView.ShowDisconnectMessage(string title, string message, string disconnectButton, string cancelButton, Action okAction, Action cancelAction)
        {
            new AlertDialog.Builder(this)
                .SetIcon(Android.Resource.Drawable.IcDialogAlert)
                .SetTitle(title)
                .SetMessage(message)
                .SetPositiveButton(disconnectButton, (sender, e) =>
                {
                    okAction();
                })
                .SetNegativeButton(cancelButton, (sender, e) =>
                {
                    cancelAction();
                })
                .Show();
        }

        void IProfileSettingsView.ShowMustBeConnectedMessage(string title, string message, Action okAction)
        {
            new AlertDialog.Builder(this).SetIcon(Android.Resource.Drawable.IcDialogAlert).SetTitle(
                title).SetMessage(message).SetPositiveButton(MiscUtils.Localized("OK", "alert_ok"),
                (sender, e) =>
            {
                okAction();
            }).Show();
        }

        void IProfileSettingsView.ShowCountryPicker()
        {
            CountryPickerOverlay.Visibility = ViewStates.Visible;
            // Values are rebuilt from the stored list each time the picker opens, uppercased for
            // display.
            CountryPicker.Values = Countries.ConvertAll(c => c.name.ToUpper()).ToArray();
            // Selects the row whose code equals the current country's code. FindIndex yields -1
            // when none matches.
            CountryPicker.Current = Countries.FindIndex(c => c.code == CurrentCountry.code);
        }

        void IProfileSettingsView.HideCountryPicker()
        {
            CountryPickerOverlay.Visibility = ViewStates.Gone;
        }

        void IProfileSettingsView.EnableCountryPicker()
        {
            CountryPickerButton.Enabled = true;
        }

        void IProfileSettingsView.DisableCountryPicker()
        {
            CountryPickerButton.Enabled = false;
        }


        void IProfileSettingsView.ShowActivityIndicator(string text)
        {
            // Each call creates a new, non-cancelable spinner dialog and keeps it in Progress for
            // HideActivityIndicator.
            Progress = new ProgressDialog(this);
            Progress.SetMessage(text);
            Progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            Progress.SetCancelable(false);
            Progress.Show();
        }
        void IProfileSettingsView.HideActivityIndicator()
        {
            // Needs a prior ShowActivityIndicator. The dialog is hidden and disposed, and the
            // reference is cleared.
            Progress.Hide();
            Progress.Dispose();
            Progress = null;
        }

        void IProfileSettingsView.ShowTermsAndConditionsView()
        {
            StartActivity(typeof(TermsAndConditionsActivity));
        }

        void IProfileSettingsView.Dismiss()
        {
            // Finish closes this activity and removes it from the back stack.
            Finish();
        }

        /// <summary>
        /// Touch listener that returns true for every event, marking it as handled.
        /// </summary>
        private class ConsumeAllInputListener: Java.Lang.Object, View.IOnTouchListener
        {
            public bool OnTouch(View v, MotionEvent e)
            {
                return true;
            }
        }
    }
}
