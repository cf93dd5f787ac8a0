/*
 * Runs the camera screen used to capture and save a user look. While resumed, it handles live
 * frames from FacePaintManager and three UserLookManager events: name prompt, thumbnail collection
 * and save failure. OnPause removes the same four handlers, so a paused screen receives none of
 * them. A capture tap detaches the live preview, takes a snapshot, shows it and asks
 * UserLookManager to save the current look; success dismisses with captured set. Otherwise the
 * preview and capture controls come back.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Graphics;
using SelreBex.FacePaintSDKXamarin;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public class SaveLookViewModel : CameraViewModel
    {
		public interface ISaveLookView : CameraViewModel.ICameraView, BaseViewModel.IBaseView
		{
			void UpdateLiveFrame(FacePaintFrame frame);
			void ShowThumbnailImage(object image);

			Task<Tuple<bool, string>> PromptForLookName(string title, string message, string namePlaceHolder);
			void ShowSaveFailedErrorAlert(string title, string message);
			void ShowCaptureButton();
			void HideCaptureButton();
			void ShowCaptureInstruction(string instructions);
			void HideCaptureInstruction();
			void Dismiss(bool captured = false);
		}

        protected override string AnalyticsViewName { get { return "SaveLookView"; } }

        protected ISaveLookView View { get { return base.View as ISaveLookView; } }

        public SaveLookViewModel(BaseViewModel.IBaseView view)
            : base(view)
        {
        }

        public override void OnResume()
        {
            base.OnResume();

            // Each += here is matched by a -= in OnPause; resuming twice without a pause would
            // attach each handler twice.
            App.FacePaintManager.FrameAvailable += UpdateLiveFrame;

            var userLookManager = App.UserLookManager;
            userLookManager.PromptForLookName += PromptForLookName;
            userLookManager.CollectLookThumbnail += CollectLookThumbnail;
            userLookManager.SaveLookFailed += SaveLookFailed;

            View.ShowCaptureInstruction(MiscUtils.Localized("CAPTURE YOUR LOOK", "savelook_capture_instruction"));
            View.ShowCaptureButton();
            OpenScreenAnalytics.TagLiveCapture();
        }

        public override void OnPause()
        {
            base.OnPause();

            App.FacePaintManager.FrameAvailable -= UpdateLiveFrame;

            var userLookManager = App.UserLookManager;
            userLookManager.PromptForLookName -= PromptForLookName;
            userLookManager.CollectLookThumbnail -= CollectLookThumbnail;
            userLookManager.SaveLookFailed -= SaveLookFailed;
        }

        public static string GetUserLookThumbnailFilename()
        {
            // Names the file from UTC time to the second, as IMG_yyyyMMdd_HHmmss.jpg in the cache
            // directory.
            string postfix = DateTime.UtcNow.ToString("yyyyMMdd_HHmmss");
            return System.IO.Path.Combine(FileSystemUtils.GetCacheDir(), "IMG_" + postfix + ".jpg");
        }

        public void OnUserTappedClose()
        {
            View.Dismiss();
        }

        public async void OnUserTappedCapture()
        {
            Logger.Debug("OnUserTappedCapture");

            try
            {
                // The preview stops updating while the snapshot is taken and saved; it is
                // reattached below on every path except a successful save.
                App.FacePaintManager.FrameAvailable -= UpdateLiveFrame;
                // A false snapshot result shows the save-failed alert and then falls through to
                // restore the capture controls.
                if (await App.RecordingManager.TakeSnapshot())
                {
                    // Saving is only attempted when a view is present.
                    if (View != null)
                    {
                        View.HideCaptureButton();
                        View.HideCaptureInstruction();

                        View.ShowThumbnailImage(App.RecordingManager.GetLastSnapshot());

                        // Only a true result dismisses and returns; a false result or an exception
                        // falls through to the restore steps.
                        if (await App.UserLookManager.SaveCurrentUserLook())
                        {
                            View.Dismiss(true);
                            return;
                        }
                    }
                }
                else
                {
                    SaveLookFailed();
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged with an empty message, then the preview and controls are
                // restored.
                Logger.Error(e, string.Empty);
            }

            // Reached after any failure, so the live preview resumes and the user can try again.
            App.FacePaintManager.FrameAvailable += UpdateLiveFrame;

            View.ShowCaptureInstruction(MiscUtils.Localized("CAPTURE YOUR LOOK", "savelook_capture_instruction"));
            View.ShowCaptureButton();
        }

		public override void InitCamera()
		{
			// The camera is created only when App has none, so repeated calls do not replace it.
			if (App.CameraManager == null)
				App.InitializeCamera(true);
		}

		public override void StartCamera()
        {
			// Resume and Pause are skipped while no camera exists.
			if (App.CameraManager != null)
				App.CameraManager.Resume();
        }

        public override void StopCamera()
        {
			if (App.CameraManager != null)
				App.CameraManager.Pause();
        }

        #region Private Methods

        private void UpdateLiveFrame(FacePaintFrame frame)
        {
            if (View != null)
                View.UpdateLiveFrame(frame);
        }

        private Task<Tuple<bool, string>> PromptForLookName(string namePlaceHolder, bool conflict)
        {
            OpenScreenAnalytics.TagNameLook();

            if (View != null)
            {
                // The conflict flag picks the title; with conflict true, the user sees the
                // name-already-in-use title instead of "Name This Look".
                string title = !conflict ? MiscUtils.Localized("Name This Look", "userlook_prompt_userlook_name_title") : MiscUtils.Localized("That name is already in use. Please choose another", "userlook_prompt_conflict_userlook_name_title");
                string message = MiscUtils.Localized("What would you like to call this look?", "userlook_prompt_userlook_name_message");
                return View.PromptForLookName(title, message, namePlaceHolder);
            }

            // Without a view, the task completes at once with false and the placeholder as the
            // name.
            return Task.FromResult(new Tuple<bool, string>(false, namePlaceHolder));
        }

        private void SaveLookFailed()
        {
            View.ShowSaveFailedErrorAlert(MiscUtils.Localized("Warning", "alert_warning_title"), MiscUtils.Localized("Saving Look Failed. Make sure there is enough space on the device and try again.", "save_look_alert_error_message"));
            Logger.Error("Error saving user look thumbnail");
        }

        private async Task<Tuple<bool, string>> CollectLookThumbnail()
        {
            var thumbnailPath = GetUserLookThumbnailFilename();

			// Reads the same last snapshot that OnUserTappedCapture showed.
			Bitmap image = (Bitmap)App.RecordingManager.GetLastSnapshot();

            // FileMode.Create replaces any file already at that path.
            using (var stream = new FileStream(thumbnailPath, FileMode.Create))
            {
                // The await finishes inside the using block, so the stream is disposed only after
                // compression ends; the tuple pairs the compress result with the path.
                return new Tuple<bool, string>(await image.CompressAsync(Android.Graphics.Bitmap.CompressFormat.Png, Config.JpgImageQuality, stream), thumbnailPath);
            }
        }

        #endregion Private Methods
    }
}
