/*
 * Shows a captured look as either a still image or a recorded video, and lets the user save or
 * share it. ShareViewModel drives the screen through the IShareView methods: it picks the media
 * type, applies a GPU filter or a sticker overlay to the last snapshot, loads and plays the video,
 * and toggles buttons, the slider and the progress view. Taps, swipes and slider moves flow back
 * to the view model through the button handlers, a nested swipe detector and the SeekBar listener.
 * A play request can arrive before the player is ready, so _VideoPrepared, _PlayRequested and
 * _Looping record it and MediaPrepared acts on it.
 */
using Android.App;
using Android.Gms.Common.Util;
using Android.OS;
using Android.Util;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Hardware;
using Android.Views;
using GPUImage;
using SelreBex.GPUFilterManagerXamarin;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;
using Java.Net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Media;
using Android.Graphics.Drawables.Shapes;
using Android.Content;
using Android.Provider;
using Android.Views.Animations;
using Android.Net;

namespace SelreBex.MakeupGeniusAndroid
{
	[Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class ShareActivity : NativeShareActivity, ShareViewModel.IShareView, MakeupGeniusShared.LoginUtils.ILoginUtilsTarget, SeekBar.IOnSeekBarChangeListener
	{
		#region Vars

		/// <summary>
		/// Narrows the base view model with an "as" cast, so it is null unless the base holds a
		/// ShareViewModel; CreateViewModel below supplies one.
		/// </summary>
		protected new ShareViewModel ViewModel
		{
			get { return base.ViewModel as ShareViewModel; }
		}

		/// <summary>
		/// Set to true by LoopVideo and to false by StartPlayback. MediaPrepared copies it onto the
		/// MediaPlayer, and MediaCompletion reads it to decide whether playback stops.
		/// </summary>
		bool _Looping;
		/// <summary>
		/// False from LoadVideo until MediaPrepared fires. While it is false, play requests are
		/// only recorded in _PlayRequested.
		/// </summary>
		bool _VideoPrepared;
		/// <summary>
		/// Nothing here sets it back to false, so MediaPrepared pauses the video only when no play
		/// request came in before preparation finished.
		/// </summary>
		bool _PlayRequested;
		/// <summary>
		/// Locked on itself while OnDestroy recycles, disposes and clears the bitmaps.
		/// </summary>
		Dictionary<string, Bitmap> _CachedImages = new Dictionary<string, Bitmap>();
		/// <summary>
		/// Shared by the save and share handlers, so while either holds it, taps on both buttons
		/// are ignored.
		/// </summary>
		bool _ButtonClicked; //used to fix freezing when saving from both save button and save confirm alert

		//properties
		CenterCropVideoView PlayerView { get; set; }
		GPUImageView FilteredImageView { get; set; }
		ImageView StickerImageView { get; set; }
		SeekBar FilterAdjustSlider { get; set; }
		View ImageContainerView { get; set; }
		View VideoContainerView { get; set; }
		View CloseButton { get; set; }
		View SaveButton { get; set; }
		View ShareButton { get; set; }
		View PlayButton { get; set; }
		View ProgressView { get; set; }
		View LeftArrowsContainerView { get; set; }
		View RightArrowsContainerView { get; set; }
		ImageView FirstFrameImageView { get; set; }
		ImageView AnimatedLeftArrow { get; set; }
		ImageView AnimatedRightArrow { get; set; }
		SwipeTouchListener SwipeListener { get; set; }

		#endregion

		#region Android LifeCycle

		/// <summary>
		/// Button, touch and slider handlers are attached here. The player's Prepared and
		/// Completion handlers are attached later, in LoadVideo.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.ShareLayout);

			//find our video container view
			PlayerView = FindViewById<CenterCropVideoView>(Resource.Id.videoPlayerView);
			FilteredImageView = FindViewById<GPUImageView>(Resource.Id.imageView);
			StickerImageView = FindViewById<ImageView>(Resource.Id.stickerImageView);
			FilterAdjustSlider = FindViewById<SeekBar>(Resource.Id.filterAdjustSlider);
			ImageContainerView = FindViewById(Resource.Id.imageContainerView);
			VideoContainerView = FindViewById(Resource.Id.videoContainerView);
			CloseButton = FindViewById(Resource.Id.closeButtonContainerView);
			SaveButton = FindViewById(Resource.Id.saveButtonContainerView);
			ShareButton = FindViewById(Resource.Id.socialShareButtonContainerView);
			PlayButton = FindViewById(Resource.Id.playButtonContainerView);
			ProgressView = FindViewById(Resource.Id.progressviewContainerView);
			FirstFrameImageView = FindViewById<ImageView>(Resource.Id.firstFrameImageView);
			AnimatedRightArrow = FindViewById<ImageView>(Resource.Id.rightArrowImageView);
			AnimatedLeftArrow = FindViewById<ImageView>(Resource.Id.leftArrowImageView);
			LeftArrowsContainerView = FindViewById<RelativeLayout>(Resource.Id.leftArrowContainerRelativeLayout);
			RightArrowsContainerView = FindViewById<RelativeLayout>(Resource.Id.rightArrowContainerRelativeLayout);

			// Touch fires for each motion event on the video view, so a single tap calls
			// StopPlayback for its down and its up event.
			PlayerView.Touch += PlayerViewTapped;

			//attach our button handlers
			CloseButton.Click += CloseButtonTapped;
			SaveButton.Click += SaveButtonTapped;
			ShareButton.Click += ShareButtonTapped;
			PlayButton.Click += PlayButtonTapped;
			// SeekBar reports programmatic Progress changes as well as user drags, so setting
			// Progress in ApplyImageFilter also reaches OnProgressChanged.
			FilterAdjustSlider.SetOnSeekBarChangeListener(this);
		}

		/// <summary>
		/// base.OnDestroy runs first, then the Prepared handler is removed and the player is paused
		/// before the cached bitmaps are released.
		/// </summary>
		protected override void OnDestroy()
		{
			base.OnDestroy();

			//unsubscribe form events
			PlayerView.Prepared -= MediaPrepared;
			PlayerView.Pause();

			//destory bitmaps
			lock (_CachedImages)
			{
				// Each bitmap is recycled and then disposed. Clearing the dictionary afterwards
				// leaves no entry pointing at a recycled bitmap.
				foreach (var pair in _CachedImages)
				{
					pair.Value.Recycle();
					pair.Value.Dispose();
				}
				_CachedImages.Clear();
			}
		}

		#endregion

		#region Button Handlers

		/// <summary>
		/// Handles the close button click.
		/// </summary>
		/// <param name='sender'>Sender.</param>
		/// <param name='e'>E.</param>
		public void CloseButtonTapped(object sender, EventArgs e)
		{
			Logger.Information("CloseButtonTapped");
			ViewModel.OnUserTappedClose();
		}

		/// <summary>
		/// Saves the button tapped.
		/// </summary>
		/// <param name='sender'>Sender.</param>
		/// <param name='e'>E.</param>
		public async void SaveButtonTapped(object sender, EventArgs e)
		{
			Logger.Information("SaveButtonTapped");

			// A second tap while OnUserTappedSave is still awaited is dropped. The flag is cleared
			// only after that task completes.
			if (!_ButtonClicked)
			{
				_ButtonClicked = true;
				await ViewModel.OnUserTappedSave();
				_ButtonClicked = false;
			}
		}

		/// <summary>
		/// Shares the button tapped.
		/// </summary>
		/// <param name='sender'>Sender.</param>
		/// <param name='e'>E.</param>
		public void ShareButtonTapped(object sender, EventArgs e)
		{
			Logger.Information("ShareButtonTapped");

			// OnUserTappedNativeShareButton is not awaited, so the guard is released on a 500 ms
			// timer instead. Taps on save or share inside that window are ignored.
			if (!_ButtonClicked)
			{
				_ButtonClicked = true;
				ViewModel.OnUserTappedNativeShareButton();
				Task
					.Delay(500)
					.ContinueWith((Task action) =>
					{
						_ButtonClicked = false;
					});
			}
		}

		#endregion

		#region Video Gesture Handlers

		private void PlayerViewTapped(object sender, View.TouchEventArgs args)
		{
			Logger.Information("PlayerViewTapped");
			ViewModel.StopPlayback();
		}

		public void PlayButtonTapped(object sender, EventArgs e)
		{
			Logger.Information("PlayButtonTapped");
			ViewModel.OnUserTappedPlay();
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Forwards the native share result, with the network name and whether it succeeded, to the
		/// view model.
		/// </summary>
		protected override void UserSharedTo(string socialNetwork, bool success)
		{
			ViewModel.UserSharedTo(socialNetwork, success);
		}

		protected override BaseViewModel CreateViewModel()
		{
			return new ShareViewModel(this);
		}

		#endregion

		#region ShareViewModel.IShareView

		/// <summary>
		/// Shows exactly one container for Image or Video. Invisible keeps the hidden container's
		/// layout space, and any other type hides both.
		/// </summary>
		void ShareViewModel.IShareView.SetupViewForMediaType(ShareViewModel.MediaType type)
		{
			ImageContainerView.Visibility = (type == ShareViewModel.MediaType.Image) ? ViewStates.Visible : ViewStates.Invisible;
			VideoContainerView.Visibility = (type == ShareViewModel.MediaType.Video) ? ViewStates.Visible : ViewStates.Invisible;
		}

		/// <summary>
		/// The image is cast with "as", so anything that is not a Bitmap reaches SetImage as null.
		/// The view model is then told the image is in place.
		/// </summary>
		void ShareViewModel.IShareView.LoadImageFilters(object image, List<ImageFilter> filters)
		{
			Bitmap bitmap = image as Bitmap;
			FilteredImageView.SetImage(bitmap);
			ViewModel.OnImageFilterApplied();
		}

		/// <summary>
		/// Switches to the GPU view, installs the new filter and reloads the last snapshot from the
		/// recording manager as the filter's source.
		/// </summary>
		void ShareViewModel.IShareView.ApplyImageFilter(ImageFilter prevFilter, ImageFilter currFilter)
		{
			ShowFilter();

			//Set the filter to the image view
			FilteredImageView.Filter = currFilter.Filter;
			currFilter.Value = currFilter.Value;
			FilteredImageView.SetImage(App.RecordingManager.GetLastSnapshot() as Bitmap);

			//show filter bar if necessary
			if (currFilter.HasTunableValue)
			{
				FilterAdjustSlider.Visibility = ViewStates.Visible;
				// Progress is clamped to Max, which is why Max comes first. For example, with an
				// old Max of 50 and a Value of 80, setting Progress first would leave it at 50.
				// Both values are truncated to int.
				FilterAdjustSlider.Max = (int)currFilter.MaxValue;
				FilterAdjustSlider.Progress = (int)currFilter.Value; //set this after setting the max value
			}
			else
			{
				FilterAdjustSlider.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// Renders the current image through the active filter and returns the result as a bitmap.
		/// </summary>
		object ShareViewModel.IShareView.GetFilterdImage()
		{
			return FilteredImageView.GPUImage.BitmapWithFilterApplied;
		}

		/// <summary>
		/// Stores the value on the filter, then asks the view to redraw with it.
		/// </summary>
		void ShareViewModel.IShareView.AdjustFilterValue(ImageFilter filter, float value)
		{
			filter.Value = value;
			FilteredImageView.RequestRender();
		}

		/// <summary>
		/// Overlays the sticker on the snapshot across a display-aspect width centered
		/// horizontally. Example: a 1080x1920 display and a 960x1280 snapshot give a scale of
		/// 1920/1280 = 1.5, a width of 1080/1.5 = 720 and a start of (960-720)/2 = 120. The sticker
		/// is stretched to 720x1280 and drawn at x = 120.
		/// </summary>
		void ShareViewModel.IShareView.ApplySticker(ImageFilter prevFilter, string currSticker)
		{
			ShowSticker();

			Bitmap sourceBitmap = App.RecordingManager.GetLastSnapshot() as Bitmap;
			DisplayMetrics displayMetrics = new DisplayMetrics();
			WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
			int displayWidth = displayMetrics.WidthPixels;
			int displayHeight = displayMetrics.HeightPixels;
			float scaleMultipleTocrop = (1f * displayHeight) / sourceBitmap.Height;
			int scaledWidthToCrop = (int)(displayWidth / scaleMultipleTocrop);
			int startingStickerDrawPix = (sourceBitmap.Width - scaledWidthToCrop) / 2;

			// The sticker argument is a file path. Decoding and scaling use the width computed
			// above and the snapshot's full height, without bilinear filtering.
			Bitmap stickerBitmap = BitmapFactory.DecodeFile(currSticker);
			stickerBitmap = Bitmap.CreateScaledBitmap(stickerBitmap, scaledWidthToCrop, sourceBitmap.Height, false);

			// The new bitmap matches the snapshot's size and config. The snapshot is drawn first,
			// so the sticker lands on top of it.
			Bitmap mutableBitmap = Bitmap.CreateBitmap(sourceBitmap.Width, sourceBitmap.Height, sourceBitmap.GetConfig());
			Canvas canvas = new Canvas(mutableBitmap);
			canvas.DrawBitmap(sourceBitmap, 0, 0, null);
			canvas.DrawBitmap(stickerBitmap, startingStickerDrawPix, 0, null);
			StickerImageView.SetImageBitmap(mutableBitmap);

			stickerBitmap.Recycle();
			stickerBitmap.Dispose();
			mutableBitmap.Dispose();
			canvas.Dispose();
		}

		/// <summary>
		/// Resets the prepared flag, hooks the player events, points the player at the local file
		/// and rewinds it. It then awaits a mini thumbnail and shows it as the first-frame
		/// placeholder.
		/// </summary>
		async void ShareViewModel.IShareView.LoadVideo(string videoPath)
		{
			_VideoPrepared = false;
			PlayerView.Prepared += MediaPrepared;
			PlayerView.Completion += MediaCompletion;
			Android.Net.Uri uri = Android.Net.Uri.FromFile(new Java.IO.File(videoPath));
			PlayerView.SetVideoURI(uri);
			PlayerView.SeekTo(0);
			Bitmap image = await ThumbnailUtils.CreateVideoThumbnailAsync(videoPath, ThumbnailKind.MiniKind);
			FirstFrameImageView.SetImageBitmap(image);
		}

		/// <summary>
		/// Starts looping playback at once if the player is prepared. Otherwise MediaPrepared
		/// starts it, because _PlayRequested is now set.
		/// </summary>
		void ShareViewModel.IShareView.LoopVideo()
		{
			_Looping = true;
			_PlayRequested = true;

			if (_VideoPrepared)
			{
				PlayerView.Start();
			}
			else
			{
				_PlayRequested = true;
			}
		}

		/// <summary>
		/// Same start logic as LoopVideo, but for one pass. It also hides the controls and the
		/// first-frame image so the video shows; StopPlayback restores them.
		/// </summary>
		void ShareViewModel.IShareView.StartPlayback()
		{
			_Looping = false;
			_PlayRequested = true;

			if (_VideoPrepared)
			{
				PlayerView.Start();
			}
			else
			{
				_PlayRequested = true;
			}
			PlayButton.Visibility = ViewStates.Invisible;
			CloseButton.Visibility = ViewStates.Invisible;
			ShareButton.Visibility = ViewStates.Invisible;
			FirstFrameImageView.Visibility = ViewStates.Invisible;
		}

		/// <summary>
		/// Pauses the player and rewinds it to the start, then brings back the play, close and
		/// share buttons and the first-frame placeholder.
		/// </summary>
		void ShareViewModel.IShareView.StopPlayback()
		{
			PlayerView.Pause();
			PlayerView.SeekTo(0);
			PlayButton.Visibility = ViewStates.Visible;
			CloseButton.Visibility = ViewStates.Visible;
			ShareButton.Visibility = ViewStates.Visible;
			FirstFrameImageView.Visibility = ViewStates.Visible;
		}

		void ShareViewModel.IShareView.ShowSaveButton()
		{
			SaveButton.Visibility = ViewStates.Visible;
		}

		void ShareViewModel.IShareView.HideSaveButton()
		{
			SaveButton.Visibility = ViewStates.Invisible;
		}

		/// <summary>
		/// Uses Visible/Invisible, while ApplyImageFilter hides the slider with Gone, which
		/// releases its layout space.
		/// </summary>
		void ShareViewModel.IShareView.ShowSlider()
		{
			FilterAdjustSlider.Visibility = ViewStates.Visible;
		}

		void ShareViewModel.IShareView.HideSlider()
		{
			FilterAdjustSlider.Visibility = ViewStates.Invisible;
		}

		Task<Tuple<bool, string>> ShareViewModel.IShareView.PromptForLookName(string title, string message, string namePlaceHolder)
		{
			return SaveLookUtils.PromptForLookName(this, title, message, namePlaceHolder);
		}

		/// <summary>
		/// Swipes are detected only on the image container, and only left and right are forwarded.
		/// animationDuration is taken as seconds: 0.8 gives 400 ms per leg, and because each leg
		/// reverses, one full out-and-back takes 0.8 s.
		/// </summary>
		void ShareViewModel.IShareView.SetupSwipeGestures(float animationDuration)
		{
			SwipeListener = new SwipeTouchListener(this);
			SwipeListener.GestureListener.SwipeLeft += (sender, e) => ViewModel.OnUserSwipeLeft();
			SwipeListener.GestureListener.SwipeRight += (sender, e) => ViewModel.OnUserSwipeRight();
			ImageContainerView.SetOnTouchListener(SwipeListener);

			long halfAnimationDuration = (long)((animationDuration * 1000) / 2);

			//Create and start left arrow animation.
			TranslateAnimation leftTranslateAnim = new TranslateAnimation(0, 45, 0, 0);
			leftTranslateAnim.Duration = halfAnimationDuration;
			leftTranslateAnim.RepeatMode = RepeatMode.Reverse;
			leftTranslateAnim.RepeatCount = Animation.Infinite;
			AnimatedLeftArrow.StartAnimation(leftTranslateAnim);

			//Create and start right arrow animation.
			TranslateAnimation rightTranslateAnim = new TranslateAnimation(0, -45, 0, 0);
			rightTranslateAnim.Duration = halfAnimationDuration;
			rightTranslateAnim.RepeatMode = RepeatMode.Reverse;
			rightTranslateAnim.RepeatCount = Animation.Infinite;
			AnimatedRightArrow.StartAnimation(rightTranslateAnim);
		}

		/// <summary>
		/// Clears both arrow animations and removes their containers with Gone.
		/// </summary>
		void ShareViewModel.IShareView.HideSwipeAnimations()
		{
			AnimatedLeftArrow.Animation = null;
			AnimatedRightArrow.Animation = null;
			LeftArrowsContainerView.Visibility = ViewStates.Gone;
			RightArrowsContainerView.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Image shares use the bitmap from GetShareImage. Any other media type shares the file
		/// named by filename.
		/// </summary>
		void ShareViewModel.IShareView.ShowNativeShareView(ShareViewModel.MediaType mediaType, string filename, string shareCaption, string emailSubject)
		{
			if (mediaType == ShareViewModel.MediaType.Image)
			{
				NativeShareImage(GetShareImage(), shareCaption, emailSubject);
			}
			else
			{
				NativeShareVideo(filename, shareCaption, emailSubject);
			}
		}

		void ShareViewModel.IShareView.ShowSaveFailedErrorAlert(string title, string message)
		{
			SaveLookUtils.ShowSaveFailedErrorAlert(this, title, message);
		}

		void ShareViewModel.IShareView.ShowProgressView()
		{
			ProgressView.Visibility = ViewStates.Visible;
		}

		/// <summary>
		/// Hiding the progress view also asks the view model to refresh the save button.
		/// ShowLoginFailureAlert relies on this.
		/// </summary>
		void ShareViewModel.IShareView.HideProgressView()
		{
			ProgressView.Visibility = ViewStates.Invisible;
			ViewModel.UpdateSaveButton();
		}

		void ShareViewModel.IShareView.Dismiss()
		{
			Finish();
		}

		#endregion

		#region LoginUtils.ILoginUtilsTarget

		Task<bool> MakeupGeniusShared.LoginUtils.ILoginUtilsTarget.PromptForLogin(string title, string message)
		{
			return LoginUtils.PromptForLogin(this, title, message);
		}

		/// <summary>
		/// Hides the progress view, which also refreshes the save button, before the failure alert
		/// appears.
		/// </summary>
		void MakeupGeniusShared.LoginUtils.ILoginUtilsTarget.ShowLoginFailureAlert(string title, string message, Action okAction)
		{
			(this as ShareViewModel.IShareView).HideProgressView();
			LoginUtils.ShowLoginFailureAlert(this, title, message, okAction);
		}

		#endregion

		#region SeekBar.IOnSeekBarChangeListener

		/// <summary>
		/// Every progress change, including programmatic ones, is forwarded. fromUser is not
		/// checked.
		/// </summary>
		void SeekBar.IOnSeekBarChangeListener.OnProgressChanged(SeekBar seekBar, int progress, bool fromUser)
		{
			ViewModel.OnUserAdjustFilterValue(progress);
		}

		void SeekBar.IOnSeekBarChangeListener.OnStartTrackingTouch(SeekBar seekBar)
		{
		}

		/// <summary>
		/// Reports the final slider position once the finger lifts.
		/// </summary>
		void SeekBar.IOnSeekBarChangeListener.OnStopTrackingTouch(SeekBar seekBar)
		{
			ViewModel.OnUserDropFilterValue(seekBar.Progress);
		}

		#endregion

		/// <summary>
		/// Sender is taken to be the MediaPlayer. The handler applies the looping choice, sizes the
		/// view to the video and marks it prepared, then starts it. If no play was requested it
		/// pauses straight away, leaving the video at the start.
		/// </summary>
		private void MediaPrepared(object sender, System.EventArgs e)
		{
			MediaPlayer mediaPlayer = sender as MediaPlayer;
			mediaPlayer.Looping = _Looping;
			PlayerView.SetVideoDimentions(mediaPlayer.VideoWidth, mediaPlayer.VideoHeight);
			_VideoPrepared = true;

			PlayerView.Start();

			if (!_PlayRequested)
			{
				PlayerView.Pause();
			}
		}

		/// <summary>
		/// A looping player does not complete, so this matters only for one-pass playback: it
		/// restores the controls through StopPlayback.
		/// </summary>
		private void MediaCompletion(object sender, System.EventArgs e)
		{
			if (!_Looping)
			{
				(this as ShareViewModel.IShareView).StopPlayback();
			}
		}

		/// <summary>
		/// ShowSticker and ShowFilter switch between the two image views. Gone removes the hidden
		/// one from layout.
		/// </summary>
		private void ShowSticker()
		{
			StickerImageView.Visibility = ViewStates.Visible;
			FilteredImageView.Visibility = ViewStates.Gone;
		}

		private void ShowFilter()
		{
			StickerImageView.Visibility = ViewStates.Gone;
			FilteredImageView.Visibility = ViewStates.Visible;
		}

		/// <summary>
		/// The sticker manager's flag decides which bitmap is shared: the GPU-filtered render or
		/// the sticker composite cropped to the display aspect.
		/// </summary>
		private Bitmap GetShareImage()
		{
			if (!App.StickerFilterManager.CurrentImageIsSticker)
			{
				return FilteredImageView.GPUImage.BitmapWithFilterApplied;
			}
			else
			{
				return GetCroppedSticker();
			}
		}

		/// <summary>
		/// Reverses the width math in ApplySticker on the composite shown in StickerImageView. With
		/// 960x1280 on a 1080x1920 display, the width is 720 and the offset is (720-960)/2 = -120,
		/// so drawing at -120 into a 720x1280 bitmap keeps source columns 120 to 839.
		/// </summary>
		private Bitmap GetCroppedSticker()
		{
			Bitmap bitmap = (StickerImageView.Drawable as BitmapDrawable).Bitmap;
			DisplayMetrics displayMetrics = new DisplayMetrics();
			WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
			int displayWidth = displayMetrics.WidthPixels;
			int displayHeight = displayMetrics.HeightPixels;
			float scaleMultipleTocrop = (1f * displayHeight) / bitmap.Height;
			int scaledWidthToCrop = (int)(displayWidth / scaleMultipleTocrop);
			int startingCroppedPix = (scaledWidthToCrop - bitmap.Width) / 2;
			Bitmap croppedBitmap = Bitmap.CreateBitmap(scaledWidthToCrop, bitmap.Height, bitmap.GetConfig());
			var canvas = new Canvas(croppedBitmap);
			canvas.DrawBitmap(bitmap, startingCroppedPix, 0, null);
			bitmap.Dispose();
			canvas.Dispose();
			return croppedBitmap;
		}

		/// <summary>
		/// Passes every touch on the view it is attached to into a GestureDetector and returns the
		/// detector's result as the touch's handled flag.
		/// </summary>
		class SwipeTouchListener : Java.Lang.Object, Android.Views.View.IOnTouchListener
		{
			public GestureListener GestureListener;
			GestureDetector _GestureDetector;

			public SwipeTouchListener(Context context)
			{
				GestureListener = new GestureListener();
				_GestureDetector = new GestureDetector(context, GestureListener);
			}

			bool Android.Views.View.IOnTouchListener.OnTouch(Android.Views.View v, MotionEvent e)
			{
				return _GestureDetector.OnTouchEvent(e);
			}
		}

		/// <summary>
		/// Turns fling gestures into four direction events; only left and right are subscribed
		/// here.
		/// </summary>
		class GestureListener : GestureDetector.SimpleOnGestureListener
		{
			/// <summary>
			/// Distance is in pixels and velocity in pixels per second. A fling must exceed both
			/// thresholds on its dominant axis.
			/// </summary>
			const int SwipeDistanceThreshold = 100;
			const int SwipeVelocityThreshold = 100;

			public event EventHandler SwipeLeft;
			public event EventHandler SwipeRight;
			public event EventHandler SwipeUp;
			public event EventHandler SwipeDown;

			/// <summary>
			/// Returning true claims the gesture at its down event, so later moves and the fling
			/// keep arriving through OnTouch.
			/// </summary>
			public override bool OnDown(MotionEvent e)
			{
				return true;
			}

			public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
			{
				float deltaX = e2.GetX() - e1.GetX();
				float deltaY = e2.GetY() - e1.GetY();

				//Moving to the left or right is more significant
				if (Math.Abs(deltaX) > Math.Abs(deltaY))
				{
					if (Math.Abs(deltaX) > SwipeDistanceThreshold && Math.Abs(velocityX) > SwipeVelocityThreshold)
					{
						if (deltaX > 0)
						{
							SwipeRight?.Invoke(this, new EventArgs());
						}
						else
						{
							SwipeLeft?.Invoke(this, new EventArgs());
						}
						return true;
					}
				}
				//Moving up or down is more significant
				else
				{
					if (Math.Abs(deltaY) > SwipeDistanceThreshold && Math.Abs(velocityY) > SwipeVelocityThreshold)
					{
						if (deltaY > 0)
						{
							SwipeDown?.Invoke(this, new EventArgs());
						}
						else
						{
							SwipeUp?.Invoke(this, new EventArgs());
						}
						return true;
					}
				}
				return false;
			}
		}
	}
}
