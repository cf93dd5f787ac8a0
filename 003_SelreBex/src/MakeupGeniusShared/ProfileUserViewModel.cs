/*
 * Fills the logged-in profile screen. OnEnter shows or hides social links from the current
 * country's app data. OnResume rereads the banner image, display name, favourite looks, favourite
 * product variants and the user's own looks from the app-wide managers each time the screen comes
 * back. The other handlers log the tap, then ask the view to open a detail or edit screen, open a
 * link, or make a look current through UserLookManager and switch MainViewModel to try-it-on or
 * browsing.
 */
using System;
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public class ProfileUserViewModel : BaseViewModel
	{
		public interface IProfileUserView : BaseViewModel.IBaseView
		{
			void UpdateUserBannerImage(string url);
			void UpdateUserName(string name);
			void UpdateSavedLooks(List<LookModel> looks);
			void HideSavedLooks();
			void UpdateSavedProductVariants(List<ProductVariantModel> variants);
			void HideSavedProductVariants();
			void UpdateMyLooks(List<UserLook> looks);
			void HideMyLooks();
			void ShowSocialMediaButtons(List<LinkModel> links);
			void HideSocialMediaButtons();

			void ShowProfileSettingsView();
			void ShowEditLooksView();
			void ShowEditProductsView();
			void ShowLookDetailView(LookModel look);
			void ShowProductVariantDetailView(ProductVariantModel variant);
			void ShowEditSavedLooksView();
		}

		protected override string AnalyticsViewName { get { return "ProfileUserView"; } }

		protected IProfileUserView View { get { return base.View as IProfileUserView; } }

		/// <summary>
		/// These properties read App on every access rather than storing a reference, so they
		/// always return what App holds at that moment.
		/// </summary>
		private ProfileViewModel ProfileViewModel { get { return App.ViewManager.MainViewModel.ProfileViewModel; } }

		private ProfileManager Profile { get { return App.ProfileManager; } }
		private FavoritesManager Favorites { get { return App.FavoritesManager; } }

		public ProfileUserViewModel(BaseViewModel.IBaseView view) : base(view)
        {
		}

		public override void OnEnter()
		{
			base.OnEnter();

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

		public override void OnResume()
		{
			base.OnResume();

			// Nothing is refreshed until the app reports it is initialized.
			if (!App.IsInitialized)
				return;

			View.UpdateUserBannerImage(Profile.UserProfilePictureUrl);

			// First name wins, then full name, both upper-cased, then a localized placeholder; a
			// first name "ana" shows as "ANA" even when a full name exists.
			if (!string.IsNullOrEmpty(Profile.UserProfileFirstName))
			    View.UpdateUserName(Profile.UserProfileFirstName.ToUpper());
			else if (!string.IsNullOrEmpty(Profile.UserProfileName))
			    View.UpdateUserName(Profile.UserProfileName.ToUpper());
			else
			    View.UpdateUserName(MiscUtils.Localized("Unknown User", "profile_nameless_user"));

			// Each section is hidden when IsNullOrEmpty holds for its list; otherwise the list is
			// passed to the view as is.
			if (Favorites.FavoriteLooks.IsNullOrEmpty())
				View.HideSavedLooks();
			else
				View.UpdateSavedLooks(Favorites.FavoriteLooks);

			if (Favorites.FavoriteVariants.IsNullOrEmpty())
				View.HideSavedProductVariants();
			else
				View.UpdateSavedProductVariants(Favorites.FavoriteVariants);

			if (App.UserLookManager.UserLooks.IsNullOrEmpty())
				View.HideMyLooks();
			else
				View.UpdateMyLooks(App.UserLookManager.UserLooks);
		}

		public void OnUserTappedSettings()
		{
			Logger.Information("OnUserTappedSettings");
			View.ShowProfileSettingsView();
		}

		public void OnUserTappedEditLooks()
		{
			Logger.Information("OnUserTappedEditLooks");
			View.ShowEditLooksView();
		}

		internal void OnUserTappedEditSavedLooks()
		{
			Logger.Information("OnUserTappedEditLooks");
			View.ShowEditSavedLooksView();
		}

		public void OnUserTappedEditProducts()
		{
			Logger.Information("OnUserTappedEditProducts");
			View.ShowEditProductsView();
		}

		public void OnUserTappedSocialMediaButton(string url)
		{
			Logger.Information("OnUserTappedSocialMediaButton {0}", url);
			MiscUtils.OpenUrl(url);
		}

		public void OnUserSelectedProductVariant(ProductVariantModel productVariant)
		{
			Logger.Information("OnUserSelectedProductVariant {0}", productVariant.name);
			// Only opens the detail view; nothing is made current here.
			View.ShowProductVariantDetailView(productVariant);
		}

		public void OnUserSelectedLook(LookModel look)
		{
			Logger.Information("OnUserSelectedLook {0}", look.name);
			View.ShowLookDetailView(look);
		}

		public void OnUserSelectedUserLook(UserLook look)
		{
			Logger.Information("OnUserSelectedUserLook {0}", look.Name);
			// The look is set as current before MainViewModel switches to try-it-on.
			App.UserLookManager.SetCurrentLook(look);
			App.ViewManager.MainViewModel.ShowTryItOnView();
		}

		public void OnUserTappedBrowseLooks()
		{
			Logger.Information("OnUserTappedBrowseLooks");
			App.ViewManager.MainViewModel.ShowLooksView();
		}

		public void OnUserTappedBrowseProducts()
		{
			Logger.Information("OnUserTappedBrowseProducts");
			App.ViewManager.MainViewModel.ShowProductsView();
		}

		public void OnUserTappedTryLook(LookModel look)
		{
			Logger.Information("OnUserTappedTryLook");
			// Same sequence as OnUserSelectedUserLook, but for a catalogue LookModel.
			App.UserLookManager.SetCurrentLook(look);
			App.ViewManager.MainViewModel.ShowTryItOnView();
		}

		public void OnUserTappedCreateNewLook()
		{
			// Switches to try-it-on without changing the current look here.
			App.ViewManager.MainViewModel.ShowTryItOnView();
		}
    }
}
