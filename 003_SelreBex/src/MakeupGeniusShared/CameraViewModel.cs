/*
 * Runs the camera screen's permission checks and starts and stops the camera around the screen
 * lifecycle, leaving the camera calls themselves to subclasses. OnEnter arms a permission check;
 * the next OnResume checks camera access, requests it if missing, then starts the camera, while
 * OnPause stops it. Three flags coordinate this across the awaits inside OnResume: whether a check
 * is armed, whether the screen is currently resumed, and whether a check is already running. A
 * denied request re-arms the check so the following resume asks again.
 */
using System;
using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public abstract class CameraViewModel : BaseViewModel
	{
		public interface ICameraView : IBaseView
		{
			void PromptToEnableMicrophone(string title, string message);
			void PromptToEnableCamera(string title, string message);
			Task<bool> ShowPermissionRationaleMessage(string title, string message);
		}

		/// <summary>
		/// Recast on each read, and null when the view given to the constructor does not implement
		/// ICameraView.
		/// </summary>
		protected ICameraView View { get { return base.View as ICameraView; } }

		public CameraViewModel(IBaseView view) : base(view)
		{
		}

		/// <summary>
		/// Set by OnEnter and by a denied camera request; consumed by the next OnResume.
		/// </summary>
		bool _ShouldAskCameraPermissionOnResume;
		/// <summary>
		/// Lets code that runs after an await in OnResume tell whether the screen was paused in the
		/// meantime.
		/// </summary>
		bool _IsResumed;
		/// <summary>
		/// Stops a second resume from starting its own check while one is still awaiting.
		/// </summary>
		bool _IsAskingCameraPermission;

		public override void OnEnter()
		{
			base.OnEnter();

			_ShouldAskCameraPermissionOnResume = true;
		}

		public async override void OnResume()
		{
			base.OnResume();
			_IsResumed = true;

			// A resume during a pending check leaves starting the camera to that check.
			if (_IsAskingCameraPermission)
				return;

			// A successful check calls InitCamera itself; the user is asked only when it fails,
			// and that request calls InitCamera if access is granted.
			if (_ShouldAskCameraPermissionOnResume)
			{
				_ShouldAskCameraPermissionOnResume = false;
				_IsAskingCameraPermission = true;
				if (await CheckCameraPermissionAndEnableIfGranted() == false)
				{
					//
					// This call will re-initialize the camera if permissions granted
					//
					await RequestCameraPermissionAndEnableIfGranted();
				}
				_IsAskingCameraPermission = false;

				// Paused while waiting; the next resume starts the camera.
				if (!_IsResumed)
					return;
			}

			// Reached on every resume not cut off above, including after a denied request.
			// Exceptions from StartCamera are logged and not rethrown.
			try
			{
				StartCamera();
			}
			catch (Exception e)
			{
				Logger.Error(e, "Error resuming camera");
			}
		}

		public override void OnPause()
		{
			base.OnPause();
			_IsResumed = false;

			StopCamera();
		}

		public abstract void InitCamera();
		public abstract void StartCamera();
		public abstract void StopCamera();

		/// <summary>
		/// Only reports whether microphone access is already granted; it does nothing else.
		/// </summary>
		protected async Task<bool> CheckMicrophonePermissionAndEnableIfGranted()
		{
			Logger.Debug("CheckMicrophonePermissionAndEnableIfGranted");

			var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Microphone);
			return status == PermissionStatus.Granted;
		}

		protected async Task RequestMicrophonePermissionAndEnableIfGranted()
		{
			Logger.Debug("RequestMicrophonePermissionAndEnableIfGranted");

			// The lambda builds the localized rationale texts and hands the view's prompt task
			// back to RequestPermissionIfNeeded.
			var status = await DeviceUtils.RequestPermissionIfNeeded(Permission.Microphone, permission =>
			{
				var title = MiscUtils.Localized("Microphone not enabled", "enable_microphone_title");
				var message = MiscUtils.Localized("To record, you need to enable access to the microphone.", "enable_microphone_rational_message");
				return View.ShowPermissionRationaleMessage(title, message);
	        });

			if (status != PermissionStatus.Granted)
			{
				// For any status other than granted, the settings hint that names the app is shown
				// on the UI thread.
				MiscUtils.RunOnUIThread(() =>
		            {
						var appName = MiscUtils.GetAppName();
						var message = string.Format(MiscUtils.Localized("To record, you need to enable access to the microphone. You can enable microphone for this app by going to Settings->{0}->Privacy", "enable_microphone_message"), appName);
						var title = MiscUtils.Localized("Microphone not enabled", "enable_microphone_title");
						View.PromptToEnableMicrophone(title, message);
					});
			}
		}

		protected async Task<bool> CheckCameraPermissionAndEnableIfGranted()
		{
			Logger.Debug("CheckCameraPermissionAndEnableIfGranted");

			var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
			var granted = status == PermissionStatus.Granted;

			if (granted)
			{
				InitCamera();
			}

			return granted;
		}

		protected async Task RequestCameraPermissionAndEnableIfGranted()
		{
			Logger.Debug("RequestCameraPermission");

			var status = await DeviceUtils.RequestPermissionIfNeeded(Permission.Camera, permission =>
			{
				var title = MiscUtils.Localized("Camera not enabled", "enable_camera_title");
				var message = MiscUtils.Localized("To preview live makeup, you need to enable access to the camera.", "enable_camera_rational_message");
				return View.ShowPermissionRationaleMessage(title, message);
	        });

			if (status == PermissionStatus.Granted)
			{
				InitCamera();
			}
			else
			{
				MiscUtils.RunOnUIThread(() =>
					{
						var appName = MiscUtils.GetAppName();
						var message = string.Format(MiscUtils.Localized("To preview live makeup, you need to enable access to the camera. You can enable camera for this app by going to Settings->{0}->Privacy", "enable_camera_message"), appName);
						var title = MiscUtils.Localized("Camera not enabled", "enable_camera_title");
						View.PromptToEnableCamera(title, message);

						// Re-arms the check, so the next OnResume asks for camera access again.
						_ShouldAskCameraPermissionOnResume = true;
					});
			}
		}
	}
}
