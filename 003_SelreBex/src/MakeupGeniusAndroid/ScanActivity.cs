/*
 * Runs a product scanning screen: camera frames from the face-paint manager are shown as a live
 * preview and, while scanning is enabled, downscaled and handed to a shared Anyscan recognizer.
 * StartPrimoScan walks the recognizer through its init, sync and license states, and the Anyscan
 * delegate callbacks finish that setup and turn recognition results into
 * ScanViewModel.OnBarcodeAvailable calls. The counter _Processing stops new frames from being
 * submitted while a recognition or its follow-up is still pending. A small autofocus callback
 * keeps refocusing the camera, and an extension method reads the recognizer's private state field
 * through Java reflection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using Java.Interop;
using Java.Lang.Reflect;
using Com.Anyscan.Core;
using Com.Anyscan.Core.BarcodeUtils;
using Serilog;
using Application = Android.App.Application;
using Object = Java.Lang.Object;
using SelreBex.FacePaintSDKXamarin;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
    [Activity(ScreenOrientation=ScreenOrientation.Portrait)]
    public class ScanActivity : BaseActivity, ScanViewModel.IScanView, Anyscan.IAnyscanDelegate
    {
	    /// <summary>
	    /// Starts true so the first frame is previewed. It is cleared on the frame thread and set
	    /// again on the UI thread once the bitmap is shown, so it is volatile and at most one
	    /// preview update is queued at a time.
	    /// </summary>
	    private volatile bool _ImagePresented = true;
        /// <summary>
        /// Set only after init, sync or the license check succeed; OnFrameAvailable submits nothing
        /// to the recognizer while it is false.
        /// </summary>
        private bool _PrimoscanAvailable;
        /// <summary>
        /// Static, so one recognizer instance is shared by every ScanActivity. OnCreate creates it
        /// only when null, and the failure paths in OnInitComplete and OnSyncComplete null it so a
        /// later OnCreate builds a fresh one.
        /// </summary>
        private static Anyscan _Anyscan;
	    /// <summary>
	    /// Frames are submitted only when this is 0. A submission sets it to 2, and result
	    /// callbacks, HideErrorMessage and the Yes answer each subtract one.
	    /// </summary>
	    private int _Processing;
		private AutoFocusCallback _AutoFocusCallback;

        protected new ScanViewModel ViewModel { get { return base.ViewModel as ScanViewModel; } }

	    private ImageView PreviewImageView { get; set; }
	    private TextView ErrorMessageTextView { get; set; }
	    private View ErrorContainerView { get; set; }
	    private View TransparentHoleContainerView { get; set; }
	    private TransparentHoleView TransparentHoleView { get; set; }
	    private Button ErrorButton { get; set; }
		
		protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.activity_scan);

		    TitleBar.LeftButton.Click += (sender, e) => ViewModel.OnUserTappedClose();
            TitleBar.RightButton.Click += (sender, e) => ViewModel.OnUserTappedShoppingCart();

			PreviewImageView = FindViewById<ImageView>(Resource.Id.preview_image_view);
			
            ErrorContainerView = FindViewById(Resource.Id.error_container_view);
            ErrorMessageTextView = FindViewById<TextView>(Resource.Id.text_view);
            ErrorButton = FindViewById<Button>(Resource.Id.information_button);

		    TransparentHoleContainerView = FindViewById(Resource.Id.transparent_hole_container);

			TransparentHoleView = FindViewById<TransparentHoleView>(Resource.Id.transparent_hole_view);
			// Alpha 128 of 255 makes the area around the hole half-transparent black.
			TransparentHoleView.drawColor = new Color(0, 0, 0, 128);
            TransparentHoleView.Style = TransparentHoleView.HoleStyle.Square;
			TransparentHoleView.HoleWidthAsPercentageOfViewWidth = 0.784f;

            if (_Anyscan == null)
            {
                _Anyscan = new PrimoScan(Application.Context);
            }

			_AutoFocusCallback = new AutoFocusCallback();
        }

	    protected override void OnResume()
	    {
		    base.OnResume();

			// Subscribed only while resumed, so no frames are previewed or submitted while the
			// activity is paused.
			App.FacePaintManager.FrameAvailable += OnFrameAvailable;
	    }

		protected override void OnPause()
		{
			base.OnPause();
			
			App.FacePaintManager.FrameAvailable -= OnFrameAvailable;
		}

		/// <summary>
		/// Export exposes the method to Java under this name, so it can be called from the Java
		/// side without a C# event hookup.
		/// </summary>
		[Export("ShowShoppingCartButtonTapped")]
		public void ShowShoppingCartButtonTapped(View v)
		{
			ViewModel.OnUserTappedShoppingCart();
		}

        [Export("ScanProductButtonTapped")]
        public void ScanProductButtonTapped(View v) 
        {
            // The button shown in the error panel forwards to the view model's error-button
            // handler.
            ViewModel.OnUserTappedErrorButton();
        }

		protected override BaseViewModel CreateViewModel()
		{
			return new ScanViewModel(this);
		}

		void CameraViewModel.ICameraView.PromptToEnableMicrophone(string title, string message)
		{
			throw new InvalidOperationException();
		}

		void CameraViewModel.ICameraView.PromptToEnableCamera(string title, string message)
		{
			Logger.Debug("PromptToEnableCamera");
			new AlertDialog.Builder(this)
				.SetCancelable(false)
				.SetTitle(title)
				.SetMessage(message)
				.SetNeutralButton("OK".Localized("alert_ok"), (s, e) =>
				{
					// Opens the system settings page for this app's own package so the user can
					// grant camera permission there.
					var intent = new Intent("android.settings.APPLICATION_DETAILS_SETTINGS", Android.Net.Uri.FromParts("package", PackageName, null));
					StartActivity(intent);
				})
				.Show();
		}

		Task<bool> CameraViewModel.ICameraView.ShowPermissionRationaleMessage(string title, string message)
		{
			Logger.Debug("ShowPermissionRationaleMessage");
			// The dialog cannot be cancelled, so the OK button is the only way this task
			// completes, and it completes with true.
			var completionSource = new TaskCompletionSource<bool>();
			new AlertDialog.Builder(this)
				.SetCancelable(false)
				.SetTitle(title)
				.SetMessage(message)
				.SetNeutralButton("OK".Localized("alert_ok"), (s, e) => { completionSource.SetResult(true); })
				.Show();
			return completionSource.Task;
		}

		void ScanViewModel.IScanView.StartPrimoScan()
		{
			_AutoFocusCallback.AutoFocusing = true;
			App.CameraManager.StartAutoFocus(_AutoFocusCallback);
			
			// Cleared first so that no frames are submitted until one of the branches below, or a
			// later callback, confirms the recognizer is ready.
			_PrimoscanAvailable = false;

		    _Anyscan.SetCallback(this);
            
            // State() returns null if reflection fails. Null matches neither NotInitialized,
            // Initialized nor Synced, so it falls to the sync error branch.
            var state = _Anyscan.State();

            if (Anyscan.ANYSCAN_STATE.NotInitialized == state)
            {
                var config = MakeupGeniusConfig.Instance;
                // Init is expected to finish asynchronously and report through OnInitComplete, so
                // any result other than Pending is shown as a failure with the error code's name.
                var resultErrorCode = _Anyscan.Init(this, config.AnyscanKey, config.AnyscanSecret);

                if (Anyscan.ANYSCAN_ERROR_CODE.AnyscanErrorPending != resultErrorCode)
                {
					var errorMessage = String.Format("{0} {1}", "Failed to initialize Anyscan".Localized("scan_primo_initialize_fail_message"), resultErrorCode.Name());
                    ((ScanViewModel.IScanView)this).ShowErrorMessage(errorMessage, "OK".Localized("alert_ok"));
                }
            }
            else if (Anyscan.ANYSCAN_STATE.Initialized == state)
            {
                // Offline, the recognizer is used with whatever data it already has instead of
                // syncing. Online, the HUD stays up until OnSyncComplete dismisses it.
                if (App.Reachability.IsReachable)
                {
					AndHUD.Shared.Show(this, "Syncing product data...".Localized("scan_primo_syncing_data_message"), -1, MaskType.Black);
                    _Anyscan.StartSync();
                }
                else
                {
                    _PrimoscanAvailable = true;
                }
            }
            else if (Anyscan.ANYSCAN_STATE.Synced != state)
            {
				var errorMessage = "Failed to sync product data...\nPlease check your internet connection and try again.".Localized("scan_primo_sync_error_message");
                ((ScanViewModel.IScanView)this).ShowErrorMessage(errorMessage, "OK".Localized("alert_ok"));
            }
            else
            {
                // Even when synced, frames are only submitted after the license key check passes.
                if (_Anyscan.CheckKey())
                {
                    _PrimoscanAvailable = true;
                }
                else
                {
					((ScanViewModel.IScanView)this).ShowErrorMessage("License is invalid".Localized("scan_primo_invalid_license_message"), "OK".Localized("alert_ok"));
                }
            }

            // Resume runs on every path, including after an error has been shown.
            _Anyscan.Resume();
		}

		void ScanViewModel.IScanView.StopPrimoScan() 
        {
			_AutoFocusCallback.AutoFocusing = false;
			
			// The callbacks can null the shared instance after a failure, so it is checked before
			// detaching this activity as delegate.
			if (_Anyscan != null)
			{
				_Anyscan.SetCallback(null);
			}
        }
		
		void ScanViewModel.IScanView.ShowErrorMessage(string message, string okButtonText)
		{
            ErrorMessageTextView.Text = message;
            ErrorButton.Text = okButtonText;
            // The hole overlay and the error panel are swapped. HideErrorMessage reverses this and
            // also releases one _Processing count.
            TransparentHoleContainerView.Visibility = ViewStates.Invisible;
            ErrorContainerView.Visibility = ViewStates.Visible;
		}

        Task<bool> ScanViewModel.IScanView.ShowErrorMessageAndWaitForUser(string title, string message)
		{
            var completionSource = new TaskCompletionSource<bool>();
            new AlertDialog.Builder(this)
                .SetCancelable(false)
                .SetTitle(title)
                .SetMessage(message)
                .SetNeutralButton("OK".Localized("alert_ok"), (s, e) => { completionSource.SetResult(true); })
                .Show();
            return completionSource.Task;
		}

        void ScanViewModel.IScanView.HideErrorMessage()
		{
            TransparentHoleContainerView.Visibility = ViewStates.Visible;
            ErrorContainerView.Visibility = ViewStates.Invisible;
			_Processing--;
		}

        Task<bool> ScanViewModel.IScanView.ShowReplaceProductVariantMessage(string title, string message) 
        {
            var completionSource = new TaskCompletionSource<bool>();
            new AlertDialog.Builder(this)
                .SetCancelable(false)
                .SetTitle(title)
                .SetMessage(message)
				.SetPositiveButton("Yes".Localized("alert_yes"), (s, e) => 
				{
                    completionSource.SetResult(true); 
                    // Only Yes decrements _Processing here; No leaves the count unchanged.
                    _Processing--;
                })
				.SetNegativeButton("No".Localized("alert_no"), (s, e) => 
				{
					completionSource.SetResult(false);
                })
                .Show();
            return completionSource.Task;
        }

        void ScanViewModel.IScanView.Dismiss()
        {
            Finish();
        }

		void Anyscan.IAnyscanDelegate.OnInitComplete(Anyscan anyscan, Anyscan.ANYSCAN_ERROR_CODE error)
		{
			// Init can report an error while still leaving the recognizer Initialized. In that
			// case scanning is enabled without a sync. With no error, only the syncing HUD is
			// shown, and OnSyncComplete later dismisses it.
			if (Anyscan.ANYSCAN_STATE.Initialized == anyscan.State())
			{
                if (Anyscan.ANYSCAN_ERROR_CODE.AnyscanErrorNone == error)
				{
					AndHUD.Shared.Show(this, "Syncing product data...".Localized("scan_primo_syncing_data_message"), -1, MaskType.Black);
				}
				else
				{
					_PrimoscanAvailable = true;
				}
			}
			else
			{
				// Dropping the shared instance means the next OnCreate creates a new PrimoScan
				// instead of reusing one that failed to initialize.
				_Anyscan = null;

				var errorMessage = String.Format("{0} {1}", "Failed to initialize Anyscan".Localized("scan_primo_initialize_fail_message"), error.Name());
				((ScanViewModel.IScanView)this).ShowErrorMessage(errorMessage, "OK".Localized("alert_ok"));
			}
		}

		async void Anyscan.IAnyscanDelegate.OnRecognisedBarcode(Anyscan anyscan, Bitmap srcBitmap, BarcodeResult[] result, Java.Lang.Exception error)
		{
		    if (error == null)
		    {
                if ((result != null) && (result.Length > 0))
		        {
		            // Only the first result's data is passed on; any further results are ignored.
		            ViewModel.OnBarcodeAvailable(result[0].Data);
                }
                else
                {
		            _Processing--;
                }
            }
		    else
		    {
		        var message = String.Format("{0} {1}", "Execute error".Localized("scan_primo_execute_error_message"), error.Message);
                await (this as ScanViewModel.IScanView).ShowErrorMessageAndWaitForUser("Error".Localized("alert_error_title"), message);
				_Processing--;
            }
		}

		/// <summary>
		/// The overload that reports a file path instead of a bitmap only releases its _Processing
		/// count and uses no result.
		/// </summary>
		void Anyscan.IAnyscanDelegate.OnRecognisedBarcode(Anyscan anyscan, string imageFile, BarcodeResult[] result, Java.Lang.Exception error)
		{
			_Processing--;
		}

        async void Anyscan.IAnyscanDelegate.OnRecognisedImage(Anyscan anyscan, Bitmap srcBitmap, String imageName, Java.Lang.Exception error)
		{
		    if (error == null)
		    {
                if (!String.IsNullOrEmpty(imageName))
		        {
		            // The product code is taken from the second dash-separated part of the image
		            // name, so "brand-12345-red" gives "12345". A name with no dash is treated
		            // like no match.
		            var components = imageName.Split('-');
					if (components.Length > 1)
					{
						ViewModel.OnBarcodeAvailable(components[1]);
					}
					else
					{
						_Processing--;
					}
				}
                else
		        {
		            _Processing--;
                }
		    }
		    else
		    {
		        var message = String.Format("{0} {1}", "Execute error".Localized("scan_primo_execute_error_message"), error.Message);
                await (this as ScanViewModel.IScanView).ShowErrorMessageAndWaitForUser("Error".Localized("alert_error_title"), message);
				_Processing--;
            }
		}

		void Anyscan.IAnyscanDelegate.OnRecognisedImage(Anyscan anyscan, string imageFile, String imageName, Java.Lang.Exception error)
		{
			_Processing--;
		}

		void Anyscan.IAnyscanDelegate.OnSyncComplete(Anyscan anyscan, Anyscan.ANYSCAN_ERROR_CODE error)
		{
            AndHUD.Shared.Dismiss(this);

            // Both Synced and Initialized enable scanning, so a sync that leaves the recognizer
            // merely Initialized still allows scanning with its existing data.
            var state = anyscan.State();
            if (Anyscan.ANYSCAN_STATE.Synced == state)
            {
                _PrimoscanAvailable = true;
            }
            else if (Anyscan.ANYSCAN_STATE.Initialized == state)
            {
                _PrimoscanAvailable = true;
            }
            else
            {
                _Anyscan = null;

				var errorMessage = String.Format("{0} {1}", "Failed to initialize Anyscan".Localized("scan_primo_initialize_fail_message"), error.Name());
				((ScanViewModel.IScanView)this).ShowErrorMessage(errorMessage, "OK".Localized("alert_ok"));
			}
		}

		private void OnFrameAvailable(FacePaintFrame facePaintFrame)
	    {
			// Skips the preview for frames that arrive while an earlier one is still waiting for
			// the UI thread, instead of queueing them.
			if (_ImagePresented)
			{
				_ImagePresented = false;

				// Takes an extra reference so the frame's image stays valid until the UI thread
				// has drawn it. The matching Release runs in the posted action.
				facePaintFrame.AddRef();

				MiscUtils.RunOnUIThread(() =>
                {
                    // A zero handle means the Java view has already been disposed, for example
                    // after the activity is destroyed, so drawing is skipped but the frame is
                    // still released.
                    if ((PreviewImageView != null) && (PreviewImageView.Handle != IntPtr.Zero))
                    {
                        PreviewImageView.SetImageBitmap(facePaintFrame.NativeImage);
                    }
                    
					facePaintFrame.Release();
					_ImagePresented = true;
				});
			}

            // Recognition is attempted only when setup has succeeded, nothing is still pending,
            // the shared instance exists and it is not paused.
            if (_PrimoscanAvailable && (0 == _Processing) && (_Anyscan != null) && !_Anyscan.IsPaused)
		    {
				// This reference is released at the end of the block, after the scaled copy has
				// been made from the frame's image.
				facePaintFrame.AddRef();

				var bitmap = facePaintFrame.NativeImage;
                // The short side is fixed at 320 and the other side is derived from the ratio. For
                // example, 1280x720 gives a ratio of about 1.778, so the second size is 1.778*320,
                // which is 568. For 720x1280 the ratio is 0.5625, so 1/0.5625*320 is also 568.
                var ratio = (double)bitmap.Width / bitmap.Height;
                int width, height;
                if (bitmap.Width > bitmap.Height)
                {
                    height = 320;
                    width = (int)(ratio * height);
                }
                else
                {
                    width = 320;
                    height = (int)((1 / ratio) * width);
                }
                bitmap = Bitmap.CreateScaledBitmap(bitmap, width, height, true);
				if (bitmap != null)
				{
					_Anyscan.RecogniseImageAsync(bitmap, 3);
					// Setting 2, rather than incrementing, means two releases are needed before
					// the next frame is submitted.
					_Processing = 2; 
				}

				facePaintFrame.Release();
		    }
	    }
	}

	/// <summary>
	/// Re-arms autofocus on the camera manager two seconds after each focus completes, for as long
	/// as AutoFocusing stays true.
	/// </summary>
	internal class AutoFocusCallback : Object, Camera.IAutoFocusCallback
	{
		public bool AutoFocusing { get; set; }

		void Camera.IAutoFocusCallback.OnAutoFocus(bool success, Camera camera)
		{
			if (AutoFocusing)
			{
				Task.Delay(2000).ContinueWith(action =>
                {
					// The flag is checked again after the delay so that a StopPrimoScan during the
					// wait stops the next autofocus from being started.
					if (AutoFocusing)
					{
						ApplicationManager.Instance.CameraManager.StartAutoFocus(this);
					}
				});
			}
		}
	}

    static class Anyscan_Extension
    {
        /// <summary>
        /// Reads the recognizer's private mState field through Java reflection. Any reflection
        /// failure is logged and null is returned, and a value of another type also comes back as
        /// null through the as cast.
        /// </summary>
        public static Anyscan.ANYSCAN_STATE State(this Anyscan anyScan)
        {
            object r = null;

            try
            {
                var stateField = Java.Lang.Class.FromType(typeof(Anyscan)).GetDeclaredField("mState");
                stateField.Accessible = true;
                r = stateField.Get(anyScan);
            }
            catch (Exception e)
            {
                Log.ForContext("TAG", "Anyscan_Extension").Error(e, "");
            }

            return r as Anyscan.ANYSCAN_STATE;
        }
    }
}
