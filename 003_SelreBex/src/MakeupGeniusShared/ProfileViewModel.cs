/*
 * Container view model for the profile tab. It shows the create-profile child when
 * ProfileManager.IsLoggedIn is false and the user-profile child when it is true. On entry it
 * registers itself on MainViewModel, so the child view models can call OnUserLoggedIn,
 * OnUserLoggedOut and OnUserChangedCountry to switch children.
 */
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public class ProfileViewModel : BaseViewModel
	{
		public interface IProfileView : BaseViewModel.IBaseView
		{
			void ShowCreateProfileView();
			void ShowUserProfileView();
		}

		protected override string AnalyticsViewName { get { return "ProfileView"; } }

		protected IProfileView View { get { return base.View as IProfileView; } }

		private ProfileManager ProfileManager { get { return App.ProfileManager; } }

		public ProfileViewModel(BaseViewModel.IBaseView view) : base(view)
		{
		}

		public override void OnEnter()
		{
			base.OnEnter();

			// The create and settings view models read this property when they are constructed, so
			// one built before this runs keeps the earlier value.
			App.ViewManager.MainViewModel.ProfileViewModel = this;
		}

		public override void OnResume()
		{
			base.OnResume();

			if (!App.IsInitialized)
				return;

			// The child is chosen again on every resume, so a login or logout made elsewhere shows
			// up on return.
			if (ProfileManager.IsLoggedIn)
				View.ShowUserProfileView();
			else
				View.ShowCreateProfileView();

			OpenScreenAnalytics.TagProfile();
		}

		public override void OnExit()
		{
			base.OnExit();
		}

		public void OnUserLoggedIn()
		{
			Logger.Information("OnUserLoggedIn");

			if (View != null)
				View.ShowUserProfileView();
			else
				Logger.Warning("View is null. Can't show create profile view");
		}

		public void OnUserLoggedOut()
		{
			Logger.Information("OnUserLoggedOut");

			if (View != null)
				View.ShowCreateProfileView();
			else
				Logger.Warning("View is null. Can't show profile view");
		}

		/// <summary>
		/// Called after a country's content and feed reload; it picks the child the same way
		/// OnResume does.
		/// </summary>
		public void OnUserChangedCountry()
		{
			if (ProfileManager.IsLoggedIn)
				View.ShowUserProfileView();
			else
				View.ShowCreateProfileView();
		}
	}
}
