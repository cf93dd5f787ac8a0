/*
 * Shows a debug settings screen for the FPS overlay, the log level and maintenance actions. On
 * creation the fragment registers itself with the app's settings manager. It then checks the radio
 * groups from current state and wires every control so that taps either write a static flag
 * directly or forward to that manager. The manager can call back through the
 * IAppInfoSettingsCenterViewController members, of which only WipeUserDefaults does any work.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MakeupGeniusShared;
using Serilog;
using System;
using SelreBex.MiscUtilsXamarin;
using Android.Preferences;

namespace SelreBex.MakeupGeniusAndroid
{
	public class AppInfoSettingsFragment : Fragment, IAppInfoSettingsCenterViewController
	{
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Runs on every view creation, so the manager is handed this fragment again whenever
			// the view is rebuilt.
			ApplicationManagerAndroid.Instance.AppInfoSettingsCenterViewManager.OnEnter (this);

			// attachToRoot is false because the fragment system adds the returned view to the
			// container itself.
			var contentView = inflater.Inflate(Resource.Layout.AppInfoSettings, container, false);
			InitUI (contentView);
			return contentView;
		}

		private void InitUI(View contentView)
		{
			var fpsSwitch = contentView.FindViewById<RadioGroup> (Resource.Id.rgFpsDisplaySwitch);
			// The group is checked from the static TryItOnActivity.ShowFps before any Click
			// handler is attached; Check does not raise Click, so restoring state never writes
			// back.
			fpsSwitch.Check (TryItOnActivity.ShowFps ? Resource.Id.rbFpsDisplayOn : Resource.Id.rbFpsDisplayOff);
			contentView.FindViewById<RadioButton> (Resource.Id.rbFpsDisplayOff).Click += FpsRadioButtonClick;
			contentView.FindViewById<RadioButton> (Resource.Id.rbFpsDisplayOn).Click += FpsRadioButtonClick;

			var logLevelRadioGroup = contentView.FindViewById<RadioGroup> (Resource.Id.rgLogLevelSwitch);
			// Each level checks the button one name higher: Verbose checks Debug, Debug checks
			// Info, Information checks Warn, Warning checks Error and Error checks Crit, the same
			// mapping LogLevelRadioButtonClick uses in reverse. Any other level, such as Fatal,
			// leaves no button checked.
			switch (ApplicationManager.Instance.LoggingLevelSwitch.MinimumLevel) {
			case global::Serilog.Events.LogEventLevel.Verbose:
				logLevelRadioGroup.Check (Resource.Id.rbLogLevelDebugOn);
				break;
			case global::Serilog.Events.LogEventLevel.Debug:
				logLevelRadioGroup.Check (Resource.Id.rbLogLevelInfoOn);
				break;
			case global::Serilog.Events.LogEventLevel.Information:
				logLevelRadioGroup.Check (Resource.Id.rbLogLevelWarnOn);
				break;
			case global::Serilog.Events.LogEventLevel.Warning:
				logLevelRadioGroup.Check (Resource.Id.rbLogLevelErrorOn);
				break;
			case global::Serilog.Events.LogEventLevel.Error:
				logLevelRadioGroup.Check (Resource.Id.rbLogLevelCritOn);
				break;
			}

			contentView.FindViewById<RadioButton> (Resource.Id.rbLogLevelDebugOn).Click += LogLevelRadioButtonClick;
			contentView.FindViewById<RadioButton> (Resource.Id.rbLogLevelInfoOn).Click += LogLevelRadioButtonClick;
			contentView.FindViewById<RadioButton> (Resource.Id.rbLogLevelWarnOn).Click += LogLevelRadioButtonClick;
			contentView.FindViewById<RadioButton> (Resource.Id.rbLogLevelErrorOn).Click += LogLevelRadioButtonClick;
			contentView.FindViewById<RadioButton> (Resource.Id.rbLogLevelCritOn).Click += LogLevelRadioButtonClick;

			// The maintenance buttons hold no logic here; each only tells the settings manager
			// which one was pressed.
			contentView.FindViewById<Button> (Resource.Id.test_mode_manifest_button).Click += (sender, e) =>
			{
				ApplicationManagerAndroid.Instance.AppInfoSettingsCenterViewManager.OnRefreshManifestButtonClicked ();
			};

			contentView.FindViewById<Button> (Resource.Id.test_mode_delete_all_data_button).Click += (sender, e) =>
			{
				ApplicationManagerAndroid.Instance.AppInfoSettingsCenterViewManager.OnDeleteAllDataButtonClicked ();
			};

			contentView.FindViewById<Button> (Resource.Id.test_mode_wipe_preferences).Click += (sender, e) =>
			{
				ApplicationManagerAndroid.Instance.AppInfoSettingsCenterViewManager.OnWipeUserDefaultsButtonClicked ();
			};

			contentView.FindViewById<Button> (Resource.Id.test_mode_crash_button).Click += (sender, e) =>
			{
				ApplicationManagerAndroid.Instance.AppInfoSettingsCenterViewManager.OnSimulateCrashButtonClicked ();
			};

			contentView.FindViewById<Button> (Resource.Id.test_mode_quit_app_button).Click += (sender, e) =>
			{
				ApplicationManagerAndroid.Instance.AppInfoSettingsCenterViewManager.OnQuitAppButtonClicked ();
			};
		}

		private void FpsRadioButtonClick (object sender, EventArgs e)
		{
			// Both buttons share this handler: comparing the sender's id gives true for On and
			// false for Off.
			TryItOnActivity.ShowFps = (sender as RadioButton).Id == Resource.Id.rbFpsDisplayOn;
		}

		private void LogLevelRadioButtonClick (object sender, EventArgs e)
		{
			RadioButton b = (RadioButton) sender;

			// Verbose is the fallback when the sender id matches none of the five buttons.
			global::Serilog.Events.LogEventLevel level = global::Serilog.Events.LogEventLevel.Verbose;
			switch (b.Id) {
			case Resource.Id.rbLogLevelDebugOn:
				level = global::Serilog.Events.LogEventLevel.Verbose;
				break;
			case Resource.Id.rbLogLevelInfoOn:
				level = global::Serilog.Events.LogEventLevel.Debug;
				break;
			case Resource.Id.rbLogLevelWarnOn:
				level = global::Serilog.Events.LogEventLevel.Information;
				break;
			case Resource.Id.rbLogLevelErrorOn:
				level = global::Serilog.Events.LogEventLevel.Warning;
				break;
			case Resource.Id.rbLogLevelCritOn:
				level = global::Serilog.Events.LogEventLevel.Error;
				break;
			}

			// The level is handed to the manager rather than set here; InitUI reads
			// LoggingLevelSwitch.MinimumLevel the next time the view is built.
			ApplicationManager.Instance.AppInfoSettingsCenterViewManager.OnLogLevelChanged (level);
		}

		#region IAppInfoSettingsCenterViewController

		void IAppInfoSettingsCenterViewController.WipeUserDefaults ()
		{
			// Removes every key from the activity's default shared preferences; Commit writes
			// synchronously, unlike Apply.
			PreferenceManager.GetDefaultSharedPreferences (Activity)
				.Edit ()
				.Clear ()
				.Commit ();
		}

		/// <summary>
		/// Empty, so a dismiss request from the manager has no effect on this fragment.
		/// </summary>
		void IAppInfoSettingsCenterViewController.Dismiss ()
		{
		}

		#endregion
	}
}
