/*
 * Screen that shows the terms and conditions in a WebView, driven by TermsAndConditionsViewModel
 * through ITermsAndConditionsView. The back key is handed to the view model, which can ask whether
 * the page history allows going back, navigate back, or dismiss the screen.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using SelreBex.MakeupGeniusShared;

namespace SelreBex.MakeupGeniusAndroid
{
	[Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class TermsAndConditionsActivity : BaseActivity, TermsAndConditionsViewModel.ITermsAndConditionsView
	{
		WebView WebView;

		protected TermsAndConditionsViewModel ViewModel => 
			base.ViewModel as TermsAndConditionsViewModel;

		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.TermsAndConditionsActivity);
			WebView = FindViewById<WebView>(Resource.Id.termsAndConditionsWebView);
		}

		protected override BaseViewModel CreateViewModel()
		{
			return new TermsAndConditionsViewModel(this);
		}

		public override void OnBackPressed()
		{
			ViewModel.OnUserTappedCloseButton();
		}

		#region ITermsAndConditionsView implementation

		/// <summary>
		/// Draws in software, enables JavaScript and built-in zoom, and installs a plain
		/// WebViewClient so that followed links load inside this WebView instead of an outside
		/// browser.
		/// </summary>
		void TermsAndConditionsViewModel.ITermsAndConditionsView.LoadTermsAndConditions(string url)
		{
			WebView.SetLayerType(LayerType.Software, null);
			WebView.Settings.JavaScriptEnabled = true;
			WebView.Settings.BuiltInZoomControls = true;
			WebView.SetWebViewClient(new WebViewClient());
			WebView.LoadUrl(url);
		}

		bool TermsAndConditionsViewModel.ITermsAndConditionsView.WebViewCanGoBack()
		{
			return WebView.CanGoBack();
		}

		void TermsAndConditionsViewModel.ITermsAndConditionsView.WebViewNavigateBack()
		{
			WebView.GoBack();
		}

		void TermsAndConditionsViewModel.ITermsAndConditionsView.Dismiss()
		{
			this.Finish();
		}

		#endregion
	}
}
