/*
 * Drives the screen shown to a user who has no profile. On entry it fills the country picker and
 * shows or hides social links from the current country's app data. A login attempt through
 * ProfileManager ends in AuthenticationCompleted, which on success tells the shared
 * ProfileViewModel to switch to the user screen. Choosing another country runs LoadCountry, which
 * sets App.CountryCode, refreshes content and then the feed, and puts the previous code back if
 * either step fails or throws.
 */
using System;
using System.Collections.Generic;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public class ProfileCreateViewModel : BaseViewModel
	{
		/// <summary>
		/// Contract the platform screen implements; the View property casts base.View to it.
		/// </summary>
		public interface IProfileCreateView : BaseViewModel.IBaseView
		{
			void UpdateCountryList(List<CountryModel> countries);
			void UpdateCurrentCountry(CountryModel currentCountry);

			void EnableCountryPicker();
			void DisableCountryPicker();
			void ShowCountryPicker();
			void HideCountryPicker();
			void ShowSocialMediaButtons(List<LinkModel> links);
			void HideSocialMediaButtons();

			void ShowLoginFailureAlert(string title, string message, Action okAction);
			void ShowMustBeConnectedMessage(string title, string message, Action okAction);
			void ShowActivityIndicator(string text);
			void HideActivityIndicator();
			void ShowTermsAndConditionsView();
		}

		protected override string AnalyticsViewName { get { return "ProfileView"; } }

		/// <summary>
		/// The "as" cast gives null when base.View is null or does not implement
		/// IProfileCreateView; AuthenticationCompleted checks for that case.
		/// </summary>
		protected IProfileCreateView View { get { return base.View as IProfileCreateView; } }

		private ProfileViewModel ProfileViewModel { get; set; }
		private ProfileManager ProfileManager { get; set; }

		public ProfileCreateViewModel(BaseViewModel.IBaseView view)
			: base(view)
		{
			// Read once at construction, so this instance keeps whatever ProfileViewModel was
			// registered on MainViewModel at that moment.
			ProfileViewModel = App.ViewManager.MainViewModel.ProfileViewModel;
			ProfileManager = App.ProfileManager;
		}

		public override async void OnEnter()
		{
			base.OnEnter();

			// Nothing is loaded or shown until the app reports it is initialized.
			if (!App.IsInitialized)
				return;

			// The picker stays disabled until the list arrives, and stays disabled if loading
			// throws.
			View.DisableCountryPicker();

			try
			{
				// The progress callback does nothing; only the finished list is used.
				CountriesModel countries = await ContentManager.GetCountryList((int p) => { });

				View.UpdateCountryList(countries.availableCountries);
				View.UpdateCurrentCountry(ContentManager.GetCountry());
				View.EnableCountryPicker();
			}
			catch (Exception)
			{
				// Any exception while loading countries ends here, and the social-link step below
				// still runs.
				View.ShowMustBeConnectedMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("Error loading country data", "profile_settings_error_changing_countries"), () => { });
			}

			// Runs whether or not the country list loaded.
			var appData = App.ContentManager.GetCountryAppData();
			var links = appData.links;

			// A null list makes links?.Count null, and null > 0 is false, so null and empty lists
			// both hide the buttons.
			if (links?.Count > 0)
			{
				View.ShowSocialMediaButtons(links);
			}
			else
			{
				View.HideSocialMediaButtons();
			}
		}

		public async void OnUserTappedCreateProfile()
		{
			Logger.Information("OnUserTappedCreateProfile");
			// Only Success and Failure are handled; any other result leaves the screen unchanged.
			var result = await ProfileManager.Login();

			switch (result)
			{
				case ProfileManager.LoginResult.Success:
					AuthenticationCompleted(true);
					break;
				case ProfileManager.LoginResult.Failure:
					AuthenticationCompleted(false);
					break;
			}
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

			// Reached only for a different country; picking the current one returns early and
			// leaves the picker open.
			View.HideCountryPicker();
			LoadCountry(country);
		}

		public void OnUserCanceledCountrySelection()
		{
			Logger.Information("OnUserCanceledCountrySelection");
			View.HideCountryPicker();
		}

		public void OnUserTappedTermsAndConditions()
		{
			Logger.Information("OnUserTappedTermsAndConditions");
			View.ShowTermsAndConditionsView();
		}

		public void OnUserTappedSocialMediaButton(string url)
		{
			Logger.Information("OnUserTappedSocialMediaButton {0}", url);
			MiscUtils.OpenUrl(url);
		}

		#region Private Methods

		void AuthenticationCompleted(bool success)
		{
			Logger.Information("AuthenticationCompleted {0}", success);

			// Both outcomes run through MiscUtils.RunOnUIThread, and View is read again when the
			// lambda runs, not when it is queued.
			MiscUtils.RunOnUIThread(() => {
				if (success)
				{
					ProfileViewModel.OnUserLoggedIn();
				}
				else if (View != null)
				{
					var title = MiscUtils.Localized("Authentication Failed", "login_failed_title");
					var message = MiscUtils.Localized("Check your login credentials and try again", "login_failed_message");
					// No OK action is passed, so closing the alert triggers nothing further.
					View.ShowLoginFailureAlert(title, message, null);
				}
				else
				{
					Logger.Error("View is null. Can't show login failed");
				}
			});
		}

		/// <summary>
		/// async void: callers cannot await it, so every failure is handled inside and reported to
		/// the view.
		/// </summary>
		private async void LoadCountry(CountryModel country)
		{
			View.ShowActivityIndicator(MiscUtils.Localized("Loading country data...", "profile_settings_loading_country_data"));

			// Keep current country code around in case we need to revert
			string prevCountryCode = App.CountryCode;
			// Stays true unless both refreshes succeed, and the finally block uses it to decide
			// whether to restore prevCountryCode.
			bool resetCountryCode = true;

			try
			{
				// Set before refreshing because the refresh call below is passed App.CountryCode.
				App.CountryCode = country.code;

				bool countryRefreshComplete = await ContentManager.RefreshMonolithicWithCountryCode(App.CountryCode);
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

						// Cleared after the UI update is queued; the return still passes through
						// finally, which then keeps the new code.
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
				// For example, switching from "FR" to "DE" where the feed refresh returns false
				// leaves resetCountryCode true, so the code goes back to "FR".
				App.CountryCode = resetCountryCode ? prevCountryCode : App.CountryCode;
			}

			// Reached when a refresh returns false or throws; the picker shows the country
			// ContentManager now reports, not the one the user chose.
			MiscUtils.RunOnUIThread(() =>
			{
				View.HideActivityIndicator();
				View.UpdateCurrentCountry(ContentManager.GetCountry());

				View.ShowMustBeConnectedMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("Error loading country data", "profile_settings_error_changing_countries"), () => { });
			});
		}

		#endregion Private Methods

	}
}
