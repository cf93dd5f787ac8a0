/*
 * Android screen for the splash stage, acting as the passive view that SplashViewModel drives
 * through the ISplashView interface. OnCreate inflates the layout, caches its views and wires the
 * accept button back to the view model. The view model then calls the explicit interface members
 * to toggle the logos, dark overlay, progress bar and country picker, to animate the logo, and to
 * show dialogs. Dialog buttons and the end of the animation report back either through the passed
 * actions or through tasks completed by a TaskCompletionSource, so the view model can await user
 * input.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using SelreBex.MakeupGeniusShared;
using Android.Content;
using System.Collections.Generic;
using Android.Net;
using Android.Support.V4.Content.Res;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
	[Activity (ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class SplashActivity : BaseActivity, SplashViewModel.ISplashView
	{
		View SplashLogosContainer { get; set; }
		View CountryPickerContainer { get; set; }
		StringPicker CountryPickerSpinner { get; set; }
		ProgressBar ProgressBar { get; set; }
		/// <summary>
		/// Filled by ShowCountrySelector in the same order as the picker's strings, so a picker
		/// index maps straight to a country.
		/// </summary>
		List<CountryModel> Countries;
		View LoadingOverlay;
		ImageView MakeupGeniusLogo;

		protected SplashViewModel ViewModel =>
			base.ViewModel as SplashViewModel;

		protected override void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			SetContentView (Resource.Layout.SplashActivity);
			SplashLogosContainer = FindViewById<View>(Resource.Id.splashLogosContainer);
			CountryPickerContainer = FindViewById<View>(Resource.Id.countryPickerContainer);
			CountryPickerSpinner = FindViewById<StringPicker>(Resource.Id.countryPickerSpinner);
			ProgressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
			LoadingOverlay = FindViewById<View>(Resource.Id.splashLoadingOverlay);
			MakeupGeniusLogo = FindViewById<ImageView>(Resource.Id.makeupGeniusLogo);

			// Reads the picker index at the moment of the tap and sends the matching country. This
			// relies on ShowCountrySelector having filled Countries first.
			FindViewById (Resource.Id.acceptCountryButton).Click += delegate {
				int selected = CountryPickerSpinner.Current;
				var country = Countries[selected];
				ViewModel.OnUserSelectedCountry (country);
			};
		}

		public override void OnBackPressed ()
		{
			// Sends the whole task to the background instead of finishing this activity.
			MoveTaskToBack (true);
		}

		protected override BaseViewModel CreateViewModel ()
		{
			return new SplashViewModel (this);
		}

		/// <summary>
		/// Wraps a C# action as a Java IRunnable, which is the type the view property animator's
		/// end-action hook takes.
		/// </summary>
		private class RunnableActionProxy : Java.Lang.Object, Java.Lang.IRunnable {
			readonly System.Action Action;
			public RunnableActionProxy(System.Action action) {
				this.Action = action;
			}

			public void Run() {
				Action.Invoke ();
			}
		}

		/// <summary>
		/// Starts the logo below its layout position and slides it back up, then completes the task
		/// with true when the animation ends. The offset is the bottom margin plus the shoe_scroll
		/// drawable's height. With a margin of 40 and a height of 200, the initial spacing is -200,
		/// TranslationY becomes 240, and TranslationYBy(-240) returns it to 0. Duration is given in
		/// seconds, so 1.5 becomes 1500 ms.
		/// </summary>
		System.Threading.Tasks.Task<bool> SplashViewModel.ISplashView.AnimateLogoAsync (double duration)
		{
			var taskCompletionSource = new System.Threading.Tasks.TaskCompletionSource<bool> ();

			var layoutParams = (RelativeLayout.LayoutParams)MakeupGeniusLogo.LayoutParameters;
			var logoInitialSpacing = - ResourcesCompat.GetDrawable (this.Resources, Resource.Drawable.shoe_scroll, null).IntrinsicHeight;
			var logoFinalSpacing = layoutParams.BottomMargin;
			// Applied at once, before the delayed start, so the logo already sits at its start
			// offset while it waits.
			MakeupGeniusLogo.TranslationY = (float)(logoFinalSpacing - logoInitialSpacing);

			// The platform's medium animation time, used as the pause before the slide begins.
			var delay = this.Resources.GetInteger (Android.Resource.Integer.ConfigMediumAnimTime);

			new Handler ().PostDelayed (() => {
				
				var animator = MakeupGeniusLogo.Animate ();
				animator.TranslationYBy (logoInitialSpacing - logoFinalSpacing);
				animator.SetDuration ((long) (duration * 1000));

				animator.WithEndAction (new RunnableActionProxy (() => {
					taskCompletionSource.SetResult(true);
				}));

				animator.Start ();

			}, delay);

			return taskCompletionSource.Task;
		}

		void SplashViewModel.ISplashView.ShowLogos ()
		{
			SplashLogosContainer.Visibility = ViewStates.Visible;
		}

		void SplashViewModel.ISplashView.HideLogos ()
		{
			SplashLogosContainer.Visibility = ViewStates.Gone;
		}

		void SplashViewModel.ISplashView.ShowDarkBackground ()
		{
			LoadingOverlay.Visibility = ViewStates.Visible;
		}

		void SplashViewModel.ISplashView.HideDarkBackground ()
		{
			LoadingOverlay.Visibility = ViewStates.Gone;
		}

		void SplashViewModel.ISplashView.ShowCountrySelector (CountriesModel countries)
		{
			Logger.Information ("ShowCountrySelector");

			// The picker shows upper-cased names, while Countries keeps the models; both use the
			// same indices.
			this.Countries = countries.availableCountries;
			CountryPickerSpinner.Values = Countries.ConvertAll(c => c.name.ToUpper ()).ToArray();

			// Preselects the guessed country only when its code appears in the list; otherwise the
			// picker keeps its current position.
			if (!string.IsNullOrEmpty(countries.bestGuessCountryCode))
			{
				var index = Countries.FindIndex (c => c.code == countries.bestGuessCountryCode);
				if (index != -1)
				{
					CountryPickerSpinner.Current = index;
				}
			}

			CountryPickerContainer.Visibility = ViewStates.Visible;
		}

		void SplashViewModel.ISplashView.HideCountrySelector ()
		{
			Logger.Information ("HideCountrySelector");
			CountryPickerContainer.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Shows the logos together with the progress bar and keeps the screen awake.
		/// HideActivityIndicator undoes all three, so the two calls are meant to come in pairs.
		/// </summary>
		void SplashViewModel.ISplashView.ShowActivityIndicator ()
		{
			Logger.Information ("ShowActivityIndicator");
			SplashLogosContainer.Visibility = ViewStates.Visible;
			ProgressBar.Visibility = ViewStates.Visible;
			KeepScreenOn ();
		}

		void SplashViewModel.ISplashView.HideActivityIndicator ()
		{
			Logger.Information ("HideActivityIndicator");
			ProgressBar.Visibility = ViewStates.Gone;
			SplashLogosContainer.Visibility = ViewStates.Gone;
			ReleaseScreenOn ();
		}

		void SplashViewModel.ISplashView.ShowMustBeConnectedMessage (string title, string message, System.Action okAction)
		{
			// The dialog cannot be canceled, so its OK button is the only way out, and it runs
			// okAction when one is given.
			Logger.Information ("ShowMustBeConnectedMessage");
			new Android.App.AlertDialog.Builder (this)
				.SetCancelable (false)
				.SetTitle (title)
				.SetMessage (message)
				.SetNeutralButton (MiscUtils.Localized("OK", "alert_ok"), (s, e) => {
					okAction?.Invoke ();
				})
				.Show ();
		}

		void SplashViewModel.ISplashView.ShowAppActionMessage (string title, string message, bool allowCancel, System.Action okAction, System.Action cancelAction)
		{
			Logger.Information ("ShowAppActionMessage");
			// allowCancel decides two things: whether back or an outside tap can close the dialog,
			// and which buttons appear. True gives OK and Cancel; false gives a single OK.
			var builder = new Android.App.AlertDialog.Builder (this);
			builder.SetCancelable (allowCancel);
			builder.SetTitle (title);
			builder.SetMessage (message);
			if (allowCancel)
			{
				builder.SetPositiveButton (MiscUtils.Localized("OK", "alert_ok"), (s, e) => {
					okAction?.Invoke();
				});
				builder.SetNegativeButton (MiscUtils.Localized("Cancel", "alert_cancel"), (s, e) => {
					cancelAction?.Invoke();
				});
			}
			else
			{
				builder.SetNeutralButton (MiscUtils.Localized("OK", "alert_ok"), (s, e) => {
					okAction?.Invoke();
				});
			}
			builder.Show ();
		}

		void SplashViewModel.ISplashView.ShowFatalErrorMessage (string title, string message)
		{
			Logger.Information ("ShowFatalErrorMessage");
			// The only button aborts the application through ApplicationManager.
			new Android.App.AlertDialog.Builder (this)
				.SetCancelable (false)
				.SetTitle (title)
				.SetMessage (message)
				.SetNeutralButton (MiscUtils.Localized("OK", "alert_ok"), (s, e) => {
					ApplicationManager.Instance.Abort ();
				})
				.Show ();
		}

		System.Threading.Tasks.Task<bool> SplashViewModel.ISplashView.ShowPermissionRationaleMessage (string title, string message)
		{
			Logger.Information ("ShowPermissionMessage");
			// The returned task finishes with true when OK is tapped. Because the dialog cannot be
			// canceled, that tap is the only way it ends.
			var task = new System.Threading.Tasks.TaskCompletionSource<bool> ();
			new Android.App.AlertDialog.Builder (this)
				.SetCancelable (false)
				.SetTitle (title)
				.SetMessage (message)
				.SetNeutralButton (MiscUtils.Localized("OK", "alert_ok"), (s, e) => 
				{
					task.SetResult (true);
				})
				.Show ();
			return task.Task;
		}

        void SplashViewModel.ISplashView.PromptToEnablePermission(string title, string message)
        {
            Logger.Debug("PromptToEnablePermission");
            new Android.App.AlertDialog.Builder(this)
                .SetCancelable(false)
                .SetTitle(title)
                .SetMessage(message)
                .SetNegativeButton(MiscUtils.Localized("REMIND ME LATER", "remind_me_later"), (s, e) =>
                {
                    (s as Android.App.AlertDialog).Dismiss();
                })
                .SetPositiveButton(MiscUtils.Localized("SETTINGS", "settings"), (s, e) =>
                {
                    // Opens the system details page for this app, built from a package URI with
                    // this app's package name, where the user can change its permissions.
                    Intent intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,
                        Uri.FromParts("package", this.PackageName, null));
                    this.StartActivity(intent);
                })
                .Show();
        }

		void SplashViewModel.ISplashView.Dismiss()
		{
			Logger.Information ("Dismiss");
			this.Finish ();
		}
	}
}
