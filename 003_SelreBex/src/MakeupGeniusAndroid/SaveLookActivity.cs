/*
 * Runs the portrait-only capture screen used when saving a look, acting as the view for
 * SaveLookViewModel and as its CameraViewModel.ICameraView. Live frames pushed in by the view
 * model are drawn on the UI thread. The _ImagePresented flag lets at most one frame wait on that
 * thread; the rest are dropped. Name prompts and save errors are delegated to SaveLookUtils, and
 * camera-permission dialogs are built here. Dismiss returns Ok or Canceled to the starting
 * activity, depending on whether a capture happened.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using SelreBex.FacePaintSDKXamarin;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SaveLookActivity : BaseActivity, SaveLookViewModel.ISaveLookView, CameraViewModel.ICameraView
    {
        #region private proeprties

        private TextView CaptureInstructionsTextView { get; set; }
        private ImageView LiveImageView { get; set; }
        private View CaptureButton { get; set; }

        #endregion

        protected SaveLookViewModel ViewModel
        {
      get { return base.ViewModel as SaveLookViewModel; }
        }

        #region overrides

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.SaveLook);

            // save references to views 
            LiveImageView = FindViewById<ImageView>(Resource.Id.save_look_image_view);
            CaptureButton = FindViewById(Resource.Id.save_look_capture_image);
            CaptureInstructionsTextView = FindViewById<TextView>(Resource.Id.save_look_capture_instructions_view);

            TitleBar.LeftButton.Click += (sender, e) => ViewModel.OnUserTappedClose();
        }

        /// <summary>
        /// Exported to Java under this name so it can be bound as a click handler by name; no C#
        /// Click subscription is made for CaptureButton.
        /// </summary>
        [Java.Interop.Export("OnCaptureButtonTapped")]
        public void OnCaptureButtonTapped(View v)
        {
            Logger.Information("OnCaptureButtonTapped");
            ViewModel.OnUserTappedCapture();
        }

        protected override BaseViewModel CreateViewModel()
        {
            return new SaveLookViewModel(this);
        }

        #endregion

        /// <summary>
        /// Frame throttling: a frame is taken only while no earlier one is pending on the UI
        /// thread. AddRef keeps the native frame alive until the posted callback has drawn it, and
        /// Release balances it afterwards. The callback checks for a non-zero Handle, so nothing is
        /// drawn once the Java peer of the image view is gone. The flag is reset in that callback
        /// either way, so later frames are accepted again.
        /// </summary>
        void SaveLookViewModel.ISaveLookView.UpdateLiveFrame(FacePaintFrame frame)
        {
            if(_ImagePresented)
            {
                _ImagePresented = false;

                frame.AddRef();

                MiscUtils.RunOnUIThread(() =>
                {
                    if (LiveImageView != null && LiveImageView.Handle != System.IntPtr.Zero)
                    {
                        LiveImageView.SetImageBitmap(frame.NativeImage);
                    }

                    _ImagePresented = true;
                    frame.Release();
                });
            }
        }

        /// <summary>
        /// The image must be an Android Bitmap; any other object makes the cast throw
        /// InvalidCastException.
        /// </summary>
        void SaveLookViewModel.ISaveLookView.ShowThumbnailImage(object image)
        {
            LiveImageView.SetImageBitmap((Android.Graphics.Bitmap)image);
        }

        System.Threading.Tasks.Task<System.Tuple<bool, string>> SaveLookViewModel.ISaveLookView.PromptForLookName(string title, string message, string namePlaceHolder)
        {
            return SaveLookUtils.PromptForLookName(this, title, message, namePlaceHolder);
        }

        void SaveLookViewModel.ISaveLookView.ShowSaveFailedErrorAlert(string title, string message)
        {
            SaveLookUtils.ShowSaveFailedErrorAlert(this, title, message);
        }

        void SaveLookViewModel.ISaveLookView.ShowCaptureButton()
        {
            CaptureButton.Visibility = ViewStates.Visible;
        }

        void SaveLookViewModel.ISaveLookView.HideCaptureButton()
        {
            CaptureButton.Visibility = ViewStates.Invisible;
        }

        void SaveLookViewModel.ISaveLookView.ShowCaptureInstruction(string instruction)
        {
            CaptureInstructionsTextView.Text = instruction;
            CaptureInstructionsTextView.Visibility = ViewStates.Visible;
        }

        void SaveLookViewModel.ISaveLookView.HideCaptureInstruction()
        {
            CaptureInstructionsTextView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Lets the caller tell a completed capture (Ok) from a close (Canceled) before the
        /// activity finishes.
        /// </summary>
        void SaveLookViewModel.ISaveLookView.Dismiss(bool captured)
        {
            SetResult( captured ? Result.Ok : Result.Canceled );
            Finish();
        }

        public const int ShowSaveUserLookViewCode = 1;

    #pragma warning disable 0420, 0649, 1591
        /// <summary>
        /// True when no frame is waiting on the UI thread; it is volatile because it is cleared on
        /// the frame-delivery path and set back on the UI thread.
        /// </summary>
        private volatile bool _ImagePresented = true;
    #pragma warning restore 0420, 0649, 1591

        /// <summary>
        /// This screen does not handle microphone prompts; every call throws.
        /// </summary>
        void CameraViewModel.ICameraView.PromptToEnableMicrophone(string title, string message)
        {
            throw new System.InvalidOperationException();
        } // end of PromptToEnableMicrophone()

        /// <summary>
        /// The dialog can't be cancelled, and its single button opens this app's system details
        /// page, where the permission can be granted.
        /// </summary>
        void CameraViewModel.ICameraView.PromptToEnableCamera(string title, string message)
        {
            Logger.Debug(nameof(CameraViewModel.ICameraView.PromptToEnableCamera));

            // display the alert to let the user know what's going on
            new AlertDialog.Builder(this)
                .SetCancelable(false)
                .SetTitle(title)
                .SetMessage(message)
                .SetNeutralButton(MiscUtils.Localized("OK", "alert_ok"), (s, e) =>
                {
                // taken from https://developer.xamarin.com/guides/android/application_fundamentals/permissions/
                // Create an intent that will start the main activity
                // of the app settings:
                    var intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,
                                            Android.Net.Uri.FromParts("package", this.PackageName, null));
                    this.StartActivity(intent);
                }).Show();
        } // end of PromptToEnableCamera()

    /// <summary>Presents a message in an AlertDialog to inform the user why they should grant the
    ///          requested permissions (as opposed to suddenly asking the user some security-related
    ///          question).</summary>
    /// <param name="title">Alert title.</param>
    /// <param name="message">Message to display.</param>
    async System.Threading.Tasks.Task<bool> CameraViewModel.ICameraView.ShowPermissionRationaleMessage(string title, string message)
    {
            // The task completes only from the OK button, since the dialog can't be cancelled, so
            // the awaited result is always true.
            Logger.Debug(nameof(CameraViewModel.ICameraView.ShowPermissionRationaleMessage));

            // wait for the user to acknowledge the rationale message
            var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();
            new AlertDialog.Builder(this)
                .SetCancelable(false)
                .SetTitle(title)
                .SetMessage(message)
                .SetNeutralButton(MiscUtils.Localized("OK", "alert_ok"), (s, e) =>
                {
                    tcs.SetResult(true);
                }).Show();

            return (await tcs.Task);
        } // ShowPermissionRationaleMessage()
    }
}
