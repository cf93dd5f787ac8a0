/*
 * Shows one event's name, banner image, HTML description with tappable links, and a collection of
 * looks. EventDetailViewModel pushes all of these in through IEventDetailView. The event is found
 * by the id passed as an intent extra under EventKey. Choosing a look starts LookDetailActivity
 * with that look's id.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Text.Method;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MakeupGeniusShared;
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusAndroid
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]			
	public class EventDetailActivity : BaseActivity, EventDetailViewModel.IEventDetailView
	{

		/// <summary>
		/// Intent extra key under which callers pass the event id.
		/// </summary>
		public const string EventKey = "Event";

		protected new EventDetailViewModel ViewModel
		{
			get { return base.ViewModel as EventDetailViewModel; }
		}

		protected override void OnCreate(Bundle savedInstanceState)	
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.activity_event_detail);

			EventNamePrimary = FindViewById<TextView>(Resource.Id.event_name_primary);
			ThumbnailImageView = FindViewById<NetworkImageView>(Resource.Id.thumbnail_image_view);
			LooksCollectionView = FindViewById<LooksCollection>(Resource.Id.looks_collection);
			EventDescription = FindViewById<TextView>(Resource.Id.event_description);


			TitleBar.LeftButton.Click += (sender, e) => ViewModel.OnUserTappedClose();
			TitleBar.RightButton.Click += (sender, e) => ViewModel.OnUserTappedShoppingCart();


			// Binds the method group immediately, so the view model must already exist once
			// base.OnCreate returns.
			LooksCollectionView.OnLookSelected += ViewModel.OnUserSelectedLook;
			LooksCollectionView.ShowTryButton = false;


			// With LinkMovementMethod, links in the description respond to taps; the transparent
			// highlight removes the colored background on press.
			EventDescription.SetHighlightColor(Android.Graphics.Color.Transparent);
			EventDescription.SetLinkTextColor(Android.Graphics.Color.Blue);
			EventDescription.MovementMethod = LinkMovementMethod.Instance;

		}

		protected override BaseViewModel CreateViewModel()
		{

			// A missing or empty id throws ArgumentNullException and an id the content manager
			// cannot find throws ArgumentException, so the screen cannot start without a known
			// event.
			var eventId = Intent.GetStringExtra(EventKey);

			if (string.IsNullOrEmpty(eventId)) {
				throw new ArgumentNullException(EventKey, "Must supply an event id as an intent extra when creating EventDetailActivity");
			}

			var model = App.ContentManager.GetEventById(eventId);
			if (model == null) {
				throw new ArgumentException("Must supply a valid event id as an intent extra when creating EventDetailActivity");
			}

			return new EventDetailViewModel(this, model);

		}

		void EventDetailViewModel.IEventDetailView.Dismiss()
		{
			Finish();
		}

		void EventDetailViewModel.IEventDetailView.ShowLookDetailView(LookModel look)
		{
			var intent = new Intent(this, typeof(LookDetailActivity));
			// The look id goes under the "Look" extra key.
			intent.PutExtra("Look", look.id);
			StartActivity(intent);
		}

		void EventDetailViewModel.IEventDetailView.UpdateBannerImage (string url)
		{
			ThumbnailImageView.Url = url;
		}

		void EventDetailViewModel.IEventDetailView.UpdateDescription (string description)
		{
			// Tags that Html.FromHtml does not handle itself are passed to UlTagHandler.
			EventDescription.TextFormatted = Html.FromHtml(description, null, new UlTagHandler ());
		}

		void EventDetailViewModel.IEventDetailView.UpdateLooks(List<LookModel> looks)
		{
			LooksCollectionView.Looks = looks;
		}

		void EventDetailViewModel.IEventDetailView.UpdateName(string name)
		{
			// name must be non-null, since ToUpper is called on it.
			EventNamePrimary.Text = name.ToUpper();
		}

		private TextView EventNamePrimary { get; set; }

		private NetworkImageView ThumbnailImageView { get; set; }

		private LooksCollection LooksCollectionView { get; set; }

		private TextView EventDescription { get; set; }
	}


}
