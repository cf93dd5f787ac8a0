/*
 * Shows the shopping cart as a web page in a WebView and connects it to ShoppingCartViewModel. The
 * view model calls the IShoppingCartView methods to load the cart URL, run script, show dialogs
 * and toggle the spinner. Calls from the page's JavaScript arrive through IJSinterceptor and are
 * forwarded to view-model handlers, mostly with their first argument. The WebView and the binding
 * object must exist, which OnCreate ensures, before the view model calls SetupCartWebView.
 */
using Android.App;
using Android.OS;
using Android.Webkit;
using SelreBex.MakeupGeniusShared;
using Java.Net;
using System;
using System.Threading.Tasks;
using SelreBex.MiscUtilsXamarin;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Android.Content;
using System.Collections.Generic;
using Android.Opengl;
using Android.App.Admin;
using Javax.Microedition.Khronos.Opengles;
using Com.Photon.Jsbinding;
using EGL10 = Javax.Microedition.Khronos.Egl.IEGL10;

namespace SelreBex.MakeupGeniusAndroid
{
	[Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class ShoppingCartActivity : BaseActivity, ShoppingCartViewModel.IShoppingCartView, IJSinterceptor
	{
		#region Vars

		/// <summary>
		/// Created with new rather than started as an Android activity; only its Init method is
		/// used here.
		/// </summary>
		Com.Photon.Jsbinding.MainActivity _JSWebViewActivity;

		protected new ShoppingCartViewModel ViewModel
		{
			get { return base.ViewModel as ShoppingCartViewModel; }
		}

		#endregion

		#region Android LifeCycle

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.ShoppingCartLayout);
			ERetailWebView = FindViewById<WebView>(Resource.Id.retailWebView);
			ActivityIndicator = FindViewById<ProgressBar>(Resource.Id.bagActivityIndicatorProgressBar);
			// Renders the WebView in a software layer rather than a hardware layer.
			ERetailWebView.SetLayerType(Android.Views.LayerType.Software, null);
			_JSWebViewActivity = new Com.Photon.Jsbinding.MainActivity();
		}

		#endregion

		#region Overrides

		protected override BaseViewModel CreateViewModel()
		{
			return new ShoppingCartViewModel(this);
		}

		#endregion

		#region ShoppingCartViewModel.IShoppingCartView

		/// <summary>
		/// The URL is the three strings joined with no separator, so skusString and
		/// additionalQueryString must carry their own delimiters. The activity's Java class name
		/// and this interceptor are handed to the binding.
		/// </summary>
		void ShoppingCartViewModel.IShoppingCartView.SetupCartWebView(string requestUrl, string skusString, string additionalQueryString)
		{
			_JSWebViewActivity.Init(ERetailWebView, requestUrl + skusString + additionalQueryString, this.Class.Name, this);
		}

		/// <summary>
		/// Reloading repeats the same Init call with a freshly built URL.
		/// </summary>
		void ShoppingCartViewModel.IShoppingCartView.ReloadItemList(string requestUrl, string skusString, string additionalQueryString)
		{
			_JSWebViewActivity.Init(ERetailWebView, requestUrl + skusString + additionalQueryString, this.Class.Name, this);
		}

		void ShoppingCartViewModel.IShoppingCartView.EvaluateJavaScript(string javaScript)
		{
			// The string goes straight to LoadUrl, so it runs as script only when it is a
			// javascript: URL.
			this.ERetailWebView.LoadUrl(javaScript);
		}

		/// <summary>
		/// The dialog cannot be cancelled, so its task completes only through OK, and always with
		/// true.
		/// </summary>
		Task<bool> ShoppingCartViewModel.IShoppingCartView.ShowAlert(string title, string message)
		{
			TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();

			new AlertDialog.Builder(this)
				.SetCancelable(false)
				.SetTitle(title)
				.SetMessage(message)
				.SetNeutralButton(MiscUtils.Localized("OK", "alert_ok"), (s, e) => { taskCompletionSource.SetResult(true); })
				.Show();

			return taskCompletionSource.Task;
		}

		/// <summary>
		/// No completes the task with false and Yes with true. Cancel is disabled, so the task ends
		/// only through a button.
		/// </summary>
		Task<bool> ShoppingCartViewModel.IShoppingCartView.QueryUser(string title, string message)
		{
			TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();

			new AlertDialog.Builder(this)
				.SetCancelable(false)
				.SetTitle(title)
				.SetMessage(message)
				.SetNegativeButton(MiscUtils.Localized("No", "alert_no"), (s, e) => { taskCompletionSource.SetResult(false); })
				.SetPositiveButton(MiscUtils.Localized("Yes", "alert_yes"), (s, e) => { taskCompletionSource.SetResult(true); })
				.Show();

			return taskCompletionSource.Task;
		}

		void ShoppingCartViewModel.IShoppingCartView.ShowActivityIndicator()
		{
			ActivityIndicator.Visibility = ViewStates.Visible;
		}

		void ShoppingCartViewModel.IShoppingCartView.HideActivityIndicator()
		{
			ActivityIndicator.Visibility = ViewStates.Invisible;
		}

		void ShoppingCartViewModel.IShoppingCartView.Dismiss()
		{
			Finish();
		}

		#endregion
		   
		#region IJSinterceptor

		void IJSinterceptor.AddQuantity(IList<string> args, Activity activity)
		{
			ViewModel.OnIncreaseQuantity(args[0]);
		}

		void IJSinterceptor.RemoveQuantity(IList<string> args, Activity activity)
		{
			ViewModel.OnDecreaseQuantity(args[0]);
		}

		void IJSinterceptor.GoToRetailer(IList<string> args, Activity activity, WebView webView)
		{
			string checkoutSource = string.Empty;
			if (args.Count > 4)
			{
				checkoutSource = args[4];
			}
			ViewModel.OnCheckOut(checkoutSource);
			try
			{
				Intent browserIntent = new Intent(Intent.ActionView);
				string url = $"{args[0]}://{args[2]}";
				browserIntent.SetData(Android.Net.Uri.Parse(url));
				browserIntent.AddCategory(Intent.CategoryBrowsable);
				// Clearing the component and the selector leaves the choice of handler to the
				// browsable VIEW intent alone. Any exception from building or starting the intent
				// is logged.
				browserIntent.SetComponent(null);
				browserIntent.SetSelector(null);
				StartActivity(browserIntent);
			}
			catch (Exception e)
			{
				Logger.Error(e, string.Empty);
			}
		}

		void IJSinterceptor.CartBag(IList<string> args, Activity activity, WebView webView)
		{
			ViewModel.OnAddItemsToBag(args[0]);
		}

		void IJSinterceptor.RemoveItemFromCart(IList<string> args, Activity activity, WebView webView)
		{
			ViewModel.OnRemoveItem(args[0]);
		}

		/// <summary>
		/// Both calls run in this order: the page is marked finished loading, then the network
		/// check runs.
		/// </summary>
		void IJSinterceptor.CheckNetwork(Activity activity)
		{
			ViewModel.OnPageFinishedLoading();
			ViewModel.OnCheckNetwork();
		}

		void IJSinterceptor.CloseView(Activity activity)
		{
			ViewModel.OnUserTappedClose();
		}

		void IJSinterceptor.PageFailedToLoading(Activity activity)
		{
			ViewModel.OnPageFailedLoading();
		}

		void IJSinterceptor.PageStartedLoading(Activity activity)
		{
			ViewModel.OnPageStartedLoading();
		}

		void IJSinterceptor.ShowAlert(IList<string> args, Activity activity)
		{
			ViewModel.OnShowAlert(args[0]);
		}

		#endregion

		/// <summary>
		/// Assigned in OnCreate from the layout and used by the binding, by script evaluation and
		/// by the spinner methods.
		/// </summary>
		private WebView ERetailWebView { get; set; }

		private ProgressBar ActivityIndicator { get; set; }

	}
}
