/*
 * Drives the settings screen of a logged-in profile. On entry it shows the user's picture and name
 * and loads the country picker; taps are passed to the view, to ProfileManager or to LoadCountry.
 * Disconnecting needs confirmation in a view dialog; on accept, ProfileManager.Logout runs, and
 * its callback dismisses the screen and tells the shared ProfileViewModel that the user logged
 * out. A country change first shows a warning dialog. LoadCountry then sets App.CountryCode and
 * refreshes content and feed. On failure it restores the previous code, reloads content for it if
 * the new country's content had already loaded, and shows an error.
 */
using System;
using System.Collections.Generic;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public class ProfileSettingsViewModel : BaseViewModel
    {
        public interface IProfileSettingsView : BaseViewModel.IBaseView
        {
            void UpdateUserProfileImage(string url);
            void UpdateUserName(string name);
            void UpdateCountryList(List<CountryModel> countries);
            void UpdateCurrentCountry(CountryModel currentCountry);

            void ShowCountrySwitchMessage(string title, string message, Action okAction);
            void ShowDisconnectMessage(string title, string message, string disconnectButton, string cancelButton, Action okAction, Action cancelAction);
            void ShowMustBeConnectedMessage(string title, string message, Action okAction);
            void ShowCountryPicker();
            void HideCountryPicker();
            void EnableCountryPicker();
            void DisableCountryPicker();
            void ShowActivityIndicator(string text);
            void HideActivityIndicator();
            void ShowTermsAndConditionsView();
            void Dismiss();
        }

        protected override string AnalyticsViewName { get { return "ProfileView"; } }

        /// <summary>
        /// The "as" cast gives null when base.View is missing or does not implement
        /// IProfileSettingsView; the Logout callback checks for that case.
        /// </summary>
        protected IProfileSettingsView View { get { return base.View as IProfileSettingsView; } }

        private ProfileViewModel ProfileViewModel { get; set; }
        private ProfileManager ProfileManager { get; set; }

        public ProfileSettingsViewModel(BaseViewModel.IBaseView view)
            : base(view)
        {
            // Captured once at construction, so later changes to MainViewModel.ProfileViewModel
            // are not seen by this instance.
            ProfileViewModel = App.ViewManager.MainViewModel.ProfileViewModel;
            ProfileManager = App.ProfileManager;
        }

        public override async void OnEnter()
        {
            base.OnEnter();

            // Returns before any view update until the app is initialized.
            if (!App.IsInitialized)
                return;

            View.UpdateUserProfileImage(ProfileManager.UserProfilePictureUrl);

            // A present name is shown upper-cased; a null or empty name falls back to a localized
            // placeholder.
            if (!string.IsNullOrEmpty(ProfileManager.UserProfileName))
                View.UpdateUserName(ProfileManager.UserProfileName.ToUpper());
            else
                View.UpdateUserName(MiscUtils.Localized("Unknown User", "profile_nameless_user"));

            // The picker stays disabled until the country list arrives, and stays disabled if
            // loading throws.
            View.DisableCountryPicker();

            try
            {
                // The progress callback is a no-op; only the final list is used.
                CountriesModel countries = await ContentManager.GetCountryList((int p) => { });

                View.UpdateCountryList(countries.availableCountries);
                View.UpdateCurrentCountry(ContentManager.GetCountry());
                View.EnableCountryPicker();
            }
            catch (Exception)
            {
                View.ShowMustBeConnectedMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("Error loading country data", "profile_settings_error_changing_countries"), () => { });
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // The analytics tag is sent on every resume, while profile and country data are loaded
            // only in OnEnter.
            OpenScreenAnalytics.TagEditProfile();
        }

        public void OnUserTappedCloseButton()
        {
            Logger.Information("OnUserTappedCloseButton");
            View.Dismiss();
        }

        public void OnUserTappedDisconnectButton()
        {
            Logger.Information("OnUserTappedDisconnectButton");
            string title = MiscUtils.Localized("Are you sure you want to disconnect your profile?", "profile_settings_disconnect_title");
            string message = MiscUtils.Localized("Once you disconnect, you will lose your custom looks, favorite looks, and saved products. Want to continue?", "profile_settings_disconnect_message");
            string disconnectButton = MiscUtils.Localized("Disconnect", "alert_disconnect");
            string cancelButton = MiscUtils.Localized("Cancel", "alert_cancel");
            // The first lambda runs only if the user confirms; the second only logs the cancel.
            View.ShowDisconnectMessage(title, message, disconnectButton, cancelButton, () =>
            {
                Logger.Information("OnUserAcceptedDisconnect");
                ProfileManager.Logout(() =>
                {
                    // View may be gone by the time Logout calls back, so Dismiss is skipped then,
                    // but ProfileViewModel is still notified.
                    if (View != null)
                        View.Dismiss();

                    ProfileViewModel.OnUserLoggedOut();
                });
            }, () =>
            {
                Logger.Information("OnUserCanceledDisconnect");
            });
        }

        public void OnUserTappedCountryButton()
        {
            Logger.Information("OnUserTappedCountryButton");
            View.ShowCountryPicker();
        }

        public void OnUserSelectedCountry(CountryModel country)
        {
            Logger.Information("OnUserSelectedCountry {0}", country.code);

            // Selected current country
            if (country.code == App.CountryCode)
                return;

            // The picker closes before the warning, and LoadCountry runs only from the dialog's OK
            // action.
            View.HideCountryPicker();
            View.ShowCountrySwitchMessage(MiscUtils.Localized("Warning", "alert_warning_title"), MiscUtils.Localized("Your saved looks and favourites will be available when you switch back.", "profile_settings_change_countries_message"), () =>
            {
                LoadCountry(country);
            });
        }

        public void OnUserCanceledCountrySelection()
        {
            Logger.Information("OnUserCanceledCountrySelection");
            View.HideCountryPicker();
        }

        public void OnUserTappedTermsAndConditionsButton()
        {
            Logger.Information("OnUserTappedTermsAndConditionsButton");
            View.ShowTermsAndConditionsView();
        }

        #region Private Methods

        /// <summary>
        /// async void: callers cannot await it, so failures are caught here and reported through
        /// the view.
        /// </summary>
        private async void LoadCountry(CountryModel country)
        {
            View.ShowActivityIndicator(MiscUtils.Localized("Loading country data...", "profile_settings_loading_country_data"));

            // Keep current country code around in case we need to revert
            string prevCountryCode = App.CountryCode;
            // Stays true unless both the content and feed refreshes succeed; the finally block
            // uses it to restore prevCountryCode.
            bool resetCountryCode = true;
            // Declared outside the try so the code after finally knows whether content for the new
            // code was loaded before the failure.
            bool countryRefreshComplete = false;

            try
            {
                // Set first because the content refresh below reads App.CountryCode.
                App.CountryCode = country.code;

                countryRefreshComplete = await ContentManager.RefreshMonolithicWithCountryCode(App.CountryCode);
                if (countryRefreshComplete)
                {
                    bool feedRefreshComplete = await App.FeedManager.RefreshFeed(country.id);
                    if (feedRefreshComplete)
                    {
                        MiscUtils.RunOnUIThread(() =>
                        {
                            View.HideActivityIndicator();
                            View.UpdateCurrentCountry(country);

                            ProfileViewModel.OnUserChangedCountry();
                        });

                        // Cleared after the success UI is queued; the return still runs finally,
                        // which keeps the new code.
                        resetCountryCode = false;
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error(e, "Failed to query country data");
            }
            finally
            {
                // Keeps the new code only on full success; every other path puts prevCountryCode
                // back.
                App.CountryCode = resetCountryCode ? prevCountryCode : App.CountryCode;
            }

            // Content was already loaded for the new country, so load it again for the restored code.
            if (countryRefreshComplete)
            {
                // For example, switching from "FR" to "DE": the content refresh for "DE" returns
                // true but the feed refresh returns false, so the code reverts to "FR" and content
                // is reloaded for "FR". If the content refresh itself fails or throws, no reload
                // happens.
                try
                {
                    // Passed prevCountryCode directly; App.CountryCode already equals it after the
                    // finally block.
                    await ContentManager.RefreshMonolithicWithCountryCode(prevCountryCode);
                }
                catch (Exception e)
                {
                    // A failed restore is only logged; the error dialog below is shown either way.
                    Logger.Error(e, "Failed to restore country data");
                }
            }

            MiscUtils.RunOnUIThread(() =>
            {
                View.HideActivityIndicator();
                // Shows the country ContentManager now reports, not the one the user picked.
                View.UpdateCurrentCountry(ContentManager.GetCountry());

                View.ShowMustBeConnectedMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("Error loading country data", "profile_settings_error_changing_countries"), () => { });
            });
        }

        #endregion Private Methods
    }
}
