/*
 * Runs the onboarding screen as a passive view driven by OnboardingViewModel. OnCreate builds a
 * three-page tutorial pager with its indicator, a Get Started button and two permission panels.
 * Every tap and page change is forwarded to the view model, and those views are shown or hidden
 * only when the view model calls the IOnboardingView methods. Those methods use the fields set in
 * OnCreate, so they depend on it having run first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;
using static SelreBex.MakeupGeniusShared.OnboardingViewModel;
namespace SelreBex.MakeupGeniusAndroid
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class OnboardingActivity : BaseActivity, IOnboardingView, ViewPager.IOnPageChangeListener
	{
		/// <summary>
		/// Reads the view model held by BaseActivity. The cast gives null if that model is not an
		/// OnboardingViewModel; CreateViewModel below supplies that type, passing this activity as
		/// its view.
		/// </summary>
		protected OnboardingViewModel ViewModel
		{
			get { return base.ViewModel as OnboardingViewModel; }
		}
		private ImageView BackgroundImageView { get; set; }
		private ViewPager Pager { get; set; }
		private ViewPagerIndicator.CirclePageIndicator Indicator { get; set; }
		private Button GetStartedButton { get; set; }
		private View HorizontalLine { get; set; }
		private View CameraAccessView { get; set; }
		private View PushNotificationView { get; set; }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.Onboarding);

			// The first child of the content frame is the root of the Onboarding layout. It is the
			// parent for inflating the extra views so their layout parameters match it, while
			// attachToRoot false leaves the tutorial pages for the pager adapter to attach and the
			// permission panels to be added explicitly below.
			var container = FindViewById<ViewGroup>(Android.Resource.Id.Content).GetChildAt(0) as ViewGroup;

			// -- Tutorial page views --
			var tutorial1View = LayoutInflater.Inflate(Resource.Layout.OnboardingTutorial1, container, false);
			var tutorial2View = LayoutInflater.Inflate(Resource.Layout.OnboardingTutorial2, container, false);
			var tutorial3View = LayoutInflater.Inflate(Resource.Layout.OnboardingTutorial3, container, false);

			// -- View pager --
			Pager = FindViewById<ViewPager>(Resource.Id.PagerPager);
			// The list order sets the page order, and OnPageSelected maps each position to the
			// tutorial-page enum by that same index.
			Pager.Adapter = new TutorialPagerAdapter(new List<View> { tutorial1View, tutorial2View, tutorial3View });
			Pager.AddOnPageChangeListener(this);

			Indicator = FindViewById<ViewPagerIndicator.CirclePageIndicator>(Resource.Id.PagerPageIndicator);
			// The indicator follows the pager's position; snap makes its dot jump once a page is
			// selected instead of sliding along with the swipe.
			Indicator.SetViewPager(Pager);
			Indicator.SetSnap(true);

			// -- Background image --
			BackgroundImageView = FindViewById<ImageView>(Resource.Id.BackgroundImage);

			// -- Get Started button --
			GetStartedButton = FindViewById<Button>(Resource.Id.GetStartedButton);
			GetStartedButton.Click += (sender, e) => ViewModel.OnUserTappedGetStarted();
			HorizontalLine = FindViewById<View>(Resource.Id.HorizontalLine);

			// -- Permission request views --
			CameraAccessView = LayoutInflater.Inflate(Resource.Layout.OnboardingCameraAccess, container, false);
			PushNotificationView = LayoutInflater.Inflate(Resource.Layout.OnboardingPushNotificationAccess, container, false);
			// Added after the layout's own children, the permission panels are drawn on top of the
			// pager and button; their visibility is left to the view model's Show and Hide calls.
			container.AddView(CameraAccessView);
			container.AddView(PushNotificationView);

			CameraAccessView.FindViewById(Resource.Id.CameraAccessGoButton).Click += (sender, e) => ViewModel.OnUserTappedCameraAccessGoButton();
			CameraAccessView.FindViewById(Resource.Id.CameraAccessNoButton).Click += (sender, e) => ViewModel.OnUserTappedCameraAccessNoButton();
			PushNotificationView.FindViewById(Resource.Id.PushNotificationAccessGoButton).Click += (sender, e) => ViewModel.OnUserTappedPushNotificationAccessGoButton();
			PushNotificationView.FindViewById(Resource.Id.PushNotificationAccessNoButton).Click += (sender, e) => ViewModel.OnUserTappedPushNotificationAccessNoButton();
		}

		/// <summary>
		/// Because base is not called, back never finishes this activity; only Dismiss does.
		/// </summary>
		public override void OnBackPressed()
		{
			// Move the task to the back so the app can be resumed quickly.
			MoveTaskToBack(true);
		}

		protected override BaseViewModel CreateViewModel()
		{
			return new OnboardingViewModel(this);
		}

		void IOnboardingView.ShowTutorialView()
		{
			Pager.Visibility = ViewStates.Visible;
			Indicator.Visibility = ViewStates.Visible;
			BackgroundImageView.SetImageResource(Resource.Drawable.background_light);
		}

		/// <summary>
		/// The background is switched as well, so the tutorial and permission stages each have
		/// their own backdrop.
		/// </summary>
		void IOnboardingView.HideTutorialView()
		{
			Pager.Visibility = ViewStates.Gone;
			Indicator.Visibility = ViewStates.Gone;
			BackgroundImageView.SetImageResource(Resource.Drawable.bg_onboarding_permissions);
		}

		void IOnboardingView.ShowAllowCameraAccessView()
		{
			CameraAccessView.Visibility = ViewStates.Visible;
		}

		void IOnboardingView.HideAllowCameraAccessView()
		{
			CameraAccessView.Visibility = ViewStates.Gone;
		}

		void IOnboardingView.ShowAllowPushNotificationAccessView()
		{
			PushNotificationView.Visibility = ViewStates.Visible;
		}

		void IOnboardingView.HideAllowPushNotificationAccessView()
		{
			PushNotificationView.Visibility = ViewStates.Gone;
		}

		void IOnboardingView.ShowGetStartedButton()
		{
			// The separator line is shown and hidden together with the button.
			GetStartedButton.Visibility = ViewStates.Visible;
			HorizontalLine.Visibility = ViewStates.Visible;
		}

		void IOnboardingView.HideGetStartedButton()
		{
			GetStartedButton.Visibility = ViewStates.Gone;
			HorizontalLine.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Turns the callback-style dialog into an awaitable task. The task completes with true
		/// only when OK is tapped, and because the dialog is not cancelable, back or an outside
		/// touch cannot close it without completing the task. It never yields false.
		/// </summary>
		Task<bool> IOnboardingView.ShowPermissionRationaleMessage(String title, string message)
		{
			Logger.Debug("ShowPermissionRationaleMessage");
			var taskCompletionSource = new TaskCompletionSource<bool>();
			new AlertDialog.Builder(this)
				.SetCancelable(false)
				.SetTitle(title)
				.SetMessage(message)
				.SetNeutralButton(MiscUtils.Localized("OK", "alert_ok"), (s, e) => taskCompletionSource.SetResult(true))
				.Show();
			return taskCompletionSource.Task;
		}

		/// <summary>
		/// These fixed answers tell the view model that no push permission step is needed and that
		/// the permission is already held.
		/// </summary>
		bool IOnboardingView.RequiresPushNotificationPermission
		{
			get { return false; }
		}

		bool IOnboardingView.HasPushNotificationPermission()
		{
			return true;
		}

		void IOnboardingView.Dismiss()
		{
			Finish();
		}

		void ViewPager.IOnPageChangeListener.OnPageScrollStateChanged(int state)
		{
		}

		void ViewPager.IOnPageChangeListener.OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
		{
		}

		/// <summary>
		/// Enum.GetValues returns values in ascending order of their underlying numbers, so
		/// positions 0, 1 and 2 map to the first three enum values. The enum must have at least as
		/// many values as there are pages, in page order, or GetValue throws.
		/// </summary>
		void ViewPager.IOnPageChangeListener.OnPageSelected(int position)
		{
			var tutorialPages = Enum.GetValues(typeof(OnboardingViewModel.OnboardingTutorialPage));
			ViewModel.OnUserSwipedToTutorialPage((OnboardingViewModel.OnboardingTutorialPage)tutorialPages.GetValue(position));
		}

		/// <summary>
		/// Serves a fixed list of views that are already inflated and keeps all of them in memory;
		/// each view is its own page key, which is why IsViewFromObject compares references.
		/// </summary>
		private class TutorialPagerAdapter : PagerAdapter
		{
			private List<View> Views { get; set; }

			public TutorialPagerAdapter(List<View> views)
			{
				Views = views;
			}

			public override int Count
			{
				get { return Views.Count; }
			}

			/// <summary>
			/// Attaches the prebuilt view for this position to the pager and returns it as the key
			/// that IsViewFromObject and DestroyItem receive.
			/// </summary>
			public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
			{
				var view = Views[position];
				container.AddView(view);
				return view;
			}

			/// <summary>
			/// Only detaches the view; it stays in the list and is added again by InstantiateItem
			/// if the page comes back.
			/// </summary>
			public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
			{
				container.RemoveView(objectValue as View);
			}

			public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
			{
				return view == objectValue;
			}
		}

	}
}
