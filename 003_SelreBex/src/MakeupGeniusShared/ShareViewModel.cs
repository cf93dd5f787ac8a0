/*
 * Drives the screen shown after a capture, where a snapshot can be filtered, stickered, saved as a
 * look or shared, and a recorded video can be played, saved or shared. OnEnter picks image or
 * video mode from the recording manager, prepares the filter and sticker list for snapshots, and
 * subscribes to the user look manager's events; OnExit resets filter values and must remove those
 * same handlers. Swipes move the sticker filter manager's current item and push it to the view.
 * The two swipe-hint flags form a one-shot sequence: hints are set up on the first applied filter
 * and hidden on the first swipe. Share, filter swipe and intensity actions are reported as Google
 * Tag Manager events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using SelreBex.GPUFilterManagerXamarin;
using SelreBex.RecordManagerXamarin;
using static SelreBex.MakeupGeniusShared.UserLookManager;
using SelreBex.MiscUtilsXamarin;
using SelreBex.GoogleTagManagerXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public class ShareViewModel : BaseViewModel
	{
		#region IShareView
		public interface IShareView : IBaseView, LoginUtils.ILoginUtilsTarget
		{
			void SetupViewForMediaType (MediaType viewState);
			void LoadImageFilters (object image, List<ImageFilter> filters);
			void ApplyImageFilter (ImageFilter prevFilter, ImageFilter currFilter);
			object GetFilterdImage ();
			void AdjustFilterValue (ImageFilter filter, float value);
			void ApplySticker (ImageFilter prevFilter, string currSticker);
			void LoadVideo (string videoPath);
			void LoopVideo ();
			void StartPlayback ();
			void StopPlayback ();
			void ShowSaveButton ();
			void HideSaveButton ();
			void ShowSlider ();
			void HideSlider ();
			Task<Tuple<bool, string>> PromptForLookName (string title, string message, string namePlaceHolder);
			void SetupSwipeGestures(float animationDuration);
			void HideSwipeAnimations();
			void ShowNativeShareView (MediaType mediaType, string filename, string shareCaption, string emailSubject);
			void ShowSaveFailedErrorAlert (string title, string message);
			void ShowProgressView ();
			void HideProgressView ();
			void Dismiss ();
		}

		public enum MediaType
		{
			Image, Video
		}

		public enum SwipeDirection
		{
			Left,
			Right
		}
		#endregion IShareView

		#region tagging
		/// <summary>
		/// Reports a successful share; a name of a single space, as it may arrive after filter-name
		/// mapping, is sent as "No filters".
		/// </summary>
		static void TagShare(string socialNetwork, string filterName)
		{
			if(filterName.Equals(" ")){
				filterName = "No filters";
			}
			var eventData = new Dictionary<string, string>(){
				{"eventCategory", "capture-mylook"},
				{"eventAction", string.Format("share::social::{0}", socialNetwork)},
				{"eventLabel",  filterName}
			};

			GtmEventBase.Push(eventData, "uaevent");
		}

		static void TagImageFilter(string filterName)
		{
			var eventData = new Dictionary<string, string> {
				{ "eventCategory", "capture-mylook" },
				{ "eventAction", "filter" },
				{ "eventLabel", filterName },
			};

			GtmEventBase.Push(eventData, "uaevent");
		}

		/// <summary>
		/// Reports a swipe with the filter or sticker name prefixed "filter::", mapping a
		/// single-space name to "No filters" as TagShare does.
		/// </summary>
		static void TagSwipeImageFilter(SwipeDirection direction, string newFilterName)
		{
			if(newFilterName.Equals(" ")){
				newFilterName = "No filters";
			}
			var eventData = new Dictionary<string, string> {
				{ "eventCategory", "capture-mylook" },
				{ "eventAction", "swipe::" + (direction == SwipeDirection.Left ? "left" : "right") },
				{ "eventLabel", "filter::" + newFilterName },
			};

			GtmEventBase.Push(eventData, "uaevent");
		}

		/// <summary>
		/// Sent when the intensity slider is released, so only the final value is recorded and not
		/// every drag step.
		/// </summary>
		static void TagImageFilterIntensity(int intensity)
		{
			var eventData = new Dictionary<string, string> {
				{ "eventCategory", "my look::look alterations" },
				{ "eventAction", "intensity" },
                { "eventLabel", intensity.ToString() },
			};

			GtmEventBase.Push(eventData, "uaevent");
		}
		#endregion tagging

		// MARK: - members

		const float ARROW_ANIMATION = 1.0f;

		/// <summary>
		/// Set only when a snapshot is shown, so the swipe hints are set up once, on the first
		/// applied filter.
		/// </summary>
		bool _ShouldShowSwipeAnimations;
		/// <summary>
		/// True while the hints are visible, so the first swipe can hide them exactly once.
		/// </summary>
		bool _IsShowingSwipeAnimations;

		// MARK: - BaseViewModel

		protected override string AnalyticsViewName
		{
			get
			{
				return "ShareView";
			}
		}

		protected IShareView View
		{
			get
			{
				return base.View as IShareView;
			}
		}

		public ShareViewModel(IBaseView view)
			: base(view)
		{
		}

		// MARK: - View Events

		public override void OnEnter()
		{
			base.OnEnter();

			var recordingManager = App.RecordingManager;
			// Snapshot mode builds the filter and sticker list before the view loads thumbnails,
			// then applies the first filter with no previous filter to replace.
			if (recordingManager.RecordingMode == RecordingMode.Snapshot) {
				object lastSnapshot = recordingManager.GetLastSnapshot();
				View.SetupViewForMediaType(MediaType.Image);
				_ShouldShowSwipeAnimations = true;
				SetupStickersAndFilters();
				View.LoadImageFilters(lastSnapshot, App.FilterManager.ThumbnailFilters);
				View.ApplyImageFilter(null, App.FilterManager.Filters[0]);
				OpenScreenAnalytics.TagLiveMyLookAlteration();
			} else if (App.RecordingManager.RecordingMode == RecordingMode.Video) {
				// Video has no filters, so the intensity slider is hidden.
				View.SetupViewForMediaType(MediaType.Video);
				View.LoadVideo(recordingManager.GetRecordPath());
				View.HideSlider();
			}

			var userLookManager = App.UserLookManager;
			// These handlers must match the removals in OnExit; subscribing again without leaving
			// would make each event run twice.
			userLookManager.PromptForLookName += PromptForLookName;
			userLookManager.CollectLookThumbnail += CollectLookThumbnail;
			userLookManager.SaveLookFailed += SaveLookFailed;
			// Runs after the handlers are attached, using the current look's state at entry.
			UpdateSaveButton();
		}

		public override void OnExit()
		{
			base.OnExit();
			App.FilterManager.ResetFilterValues();

			var userLookManager = App.UserLookManager;
			userLookManager.PromptForLookName -= PromptForLookName;
			userLookManager.CollectLookThumbnail -= CollectLookThumbnail;
			userLookManager.SaveLookFailed -= SaveLookFailed;
		}

		// MARK: - User Actions

		public void OnUserTappedClose()
		{
			Logger.Debug("OnUserTappedClose");

			View.Dismiss();
		}

		public async Task OnUserTappedSave()
		{
			Logger.Debug("OnUserTappedSave");

			if (View == null) {
				return;
			}

			// The progress view is hidden on every path: after the save when logged in, inside the
			// success action after login, or right away when login does not start.
			View.ShowProgressView();

			if (!App.ProfileManager.IsLoggedIn) {
				// Ask the user to login
				bool isLoggingIn = await LoginUtils.LoginWithSuccessAction(View,
					async () =>
				{
					await App.UserLookManager.SaveCurrentUserLook();
					View.HideProgressView();
				});

				if (!isLoggingIn) {
					View.HideProgressView();
				}
			} else {
				await App.UserLookManager.SaveCurrentUserLook();
				View.HideProgressView();
			}
		}

		public void OnUserTappedNativeShareButton()
		{
			Logger.Debug("OnUserTappedNativeShareButton");

			if (View == null) {
				return;
			}

			var recordingManager = App.RecordingManager;
			var appData = App.ContentManager.GetCountryAppData();

			if (recordingManager.RecordingMode == RecordingMode.Snapshot) {
				// Image shares pass an empty file name, while video shares pass the recording
				// path.
				View.ShowNativeShareView(MediaType.Image, string.Empty, appData.shareMessage, appData.shareSubject);
			} else {
				View.ShowNativeShareView(MediaType.Video, recordingManager.GetRecordPath(), appData.shareMessage, appData.shareSubject);
			}
		}

		public void OnUserAdjustFilterValue(float value)
		{
			Logger.Debug("OnUserAdjustFilterValue: {0}", value);

			// If the current item is a sticker, the cast gives null and the view receives no
			// filter.
			View?.AdjustFilterValue(App.StickerFilterManager.CurrentImage as ImageFilter, value);
		}

		public void OnUserDropFilterValue(float value)
		{
			Logger.Debug("OnUserDropFilterValue: {0}", value);

			TagImageFilterIntensity ((int)value);
		}

		public void OnUserSwipeRight()
		{
			CycleImage(false);
		}

		public void OnUserSwipeLeft()
		{
			CycleImage(true);
		}

		public void OnUserTappedPlay()
		{
			if (View != null) {
				View.StartPlayback();
			}
		}

		public void StopPlayback()
		{
			if (View != null) {
				View.StopPlayback();
			}
		}

		public void OnPlayFinished()
		{
			if (View != null) {
				View.StopPlayback();
			}
		}

		public void UpdateSaveButton()
		{
			var currentLook = App.UserLookManager.CurrentUserLook;

			// The button is shown only for a look that is not a pro look, not empty and not saved
			// yet.
			if (!currentLook.IsProLook && !currentLook.IsEmpty && !App.UserLookManager.IsCurrentLookSaved) {
				View.ShowSaveButton();
			} else {
				View.HideSaveButton();
			}
		}

		public void UserSharedTo(string socialNetwork, bool success)
		{
			if (success) {

				// Video shares keep "Original", since filters apply only to snapshots.
				var filterName = "Original";
				if (App.RecordingManager.RecordingMode == RecordingMode.Snapshot) {
					if (App.StickerFilterManager.CurrentImageIsSticker) {
						filterName = (App.StickerFilterManager.CurrentImage as StickerModel).name;
					} else {
						filterName = (App.StickerFilterManager.CurrentImage as ImageFilter).Name;
					}
				}

				TagShare(socialNetwork, ImageFilterUtils.MapFilterName(filterName));
			}
		}

		public void OnImageFilterApplied()
		{
			// Runs the swipe-gesture setup only on the first filter applied after entering in
			// snapshot mode.
			if (_ShouldShowSwipeAnimations) {
				View?.SetupSwipeGestures(ARROW_ANIMATION);
				_IsShowingSwipeAnimations = true;
				_ShouldShowSwipeAnimations = false;
			}
		}

		// MARK: - User Look Manager Events

		Task<Tuple<bool, string>> PromptForLookName(string namePlaceHolder, bool conflict)
		{
			// Chooses the conflict title when the last name given was already taken.
			if (View != null) {
				var title = conflict ? 
					MiscUtils.Localized("That name is already in use. Please choose another", "userlook_prompt_conflict_userlook_name_title") :
					MiscUtils.Localized("Name This Look", "userlook_prompt_userlook_name_title");

				var message = MiscUtils.Localized("What would you like to call this look?", "userlook_prompt_userlook_name_message");

				return View.PromptForLookName(title, message, namePlaceHolder);
			}

			// With no view, returns an already-completed result of false with the placeholder
			// name.
			return Task.FromResult(new Tuple <bool, string>(false, namePlaceHolder));
		}

		async Task<Tuple <bool, string>> CollectLookThumbnail()
		{
			// Writes the view's filtered bitmap for snapshots, or a small thumbnail taken from the
			// recorded video, to the look thumbnail file, and returns whether compression
			// succeeded together with the path.
			var thumbnailPath = SaveLookViewModel.GetUserLookThumbnailFilename();
			var saved = true;
			Android.Graphics.Bitmap filterdImage = null;

			if (App.RecordingManager.RecordingMode == RecordingMode.Snapshot) {
				filterdImage = (Android.Graphics.Bitmap)View.GetFilterdImage();
			} else {
				filterdImage = await Android.Media.ThumbnailUtils.CreateVideoThumbnailAsync(
					App.RecordingManager.GetRecordPath(), Android.Provider.ThumbnailKind.MiniKind);
			}

			using (var stream = new FileStream(thumbnailPath, FileMode.Create)) {
				// FileMode.Create replaces any earlier thumbnail at the same path.
				saved &= (await filterdImage.CompressAsync(Android.Graphics.Bitmap.CompressFormat.Png, Config.JpgImageQuality, stream)); 
			}

			return new Tuple<bool, string>(saved, thumbnailPath);
		}

		/// <summary>
		/// Also hides the progress view shown by OnUserTappedSave, because a failed save does not
		/// return through the normal hide path.
		/// </summary>
		void SaveLookFailed()
		{
			View.ShowSaveFailedErrorAlert(MiscUtils.Localized("Warning", "alert_warning_title"), 
				MiscUtils.Localized("Saving Look Failed. Make sure there is enough space on the device and try again.", "save_look_alert_error_message"));

			Logger.Error("Error saving user look thumbnail");
			View.HideProgressView();
		}

		// MARK: Private Methods

		void SetupStickersAndFilters()
		{
			// Keeps only filters named after an enabled content shader, matched by file name
			// without extension (a shader "x/Sepia.glsl" enables a filter named "Sepia");
			// "Original" is always kept.
			var enabledFilters = new HashSet<string>();
			foreach (var enabledFltr in ContentManager.Filters) {
				enabledFilters.Add(Path.GetFileNameWithoutExtension(enabledFltr.shader));
			}
			Func<ImageFilter, bool> filterSetupFunc = (ImageFilter filter) => {
				return enabledFilters.Contains(filter.Name) || filter.Name.Equals("Original");
			};
			var filters = App.FilterManager.Filters.Where(filterSetupFunc).ToList();

			App.StickerFilterManager.SetStickers(App.StickersManager.Stickers);
			App.StickerFilterManager.SetFilters(filters, App.ContentManager.Filters);
		}

		/// <summary>
		/// Hides the swipe hints on the first swipe, moves to the next or previous item, applies it
		/// against the previous filter, and reports the swipe.
		/// </summary>
		void CycleImage(bool next)
		{
			if (_IsShowingSwipeAnimations) {
				View?.HideSwipeAnimations();
				_IsShowingSwipeAnimations = false;
			}

			// Null when the outgoing item is a sticker, so the view has no filter to remove.
			var oldFilter = App.StickerFilterManager.CurrentImageIsSticker ? null : (App.StickerFilterManager.CurrentImage as ImageFilter);

			if (next) {
				App.StickerFilterManager.NextImage();
			} else {
				App.StickerFilterManager.PreviousImage();
			}

			var filterName = "";
			if (App.StickerFilterManager.CurrentImageIsSticker) {
				var sticker = App.StickerFilterManager.CurrentImage as StickerModel;
				ApplySticker(oldFilter, sticker);
				filterName = sticker.name;
			} else {
				var filter = App.StickerFilterManager.CurrentImage as ImageFilter;
				Logger.Debug(string.Format("Current Filter: {0}", filter.Name));
				View?.ApplyImageFilter(oldFilter, filter);
				filterName = filter.Name;
			}
			// A forward move is reported as Right and a backward move as Left.
			TagSwipeImageFilter(next ? SwipeDirection.Right : SwipeDirection.Left, ImageFilterUtils.MapFilterName(filterName));
		}

		void ApplySticker(ImageFilter prevFilter, StickerModel sticker)
		{
			Logger.Debug(string.Format("Current Sticker: {0}", sticker.name));
			// The intensity slider is hidden for stickers; a sticker whose file is missing is only
			// logged, and the view keeps its previous image.
			View?.HideSlider();
			if (File.Exists(sticker.filepath)) {
				View?.ApplySticker(prevFilter, sticker.filepath);
			} else {
				Logger.Debug("Sticker file does not exist");
			}
		}
	}
}
