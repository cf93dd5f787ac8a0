/*
 * Backs the shopping cart screen, whose content is a web page loaded from the country's cart URL
 * with the cart's SKUs joined by ";" and extra query parameters. The page calls the WebCallback
 * methods to change quantities, remove or add items and check out; each of these updates
 * ShoppingCartManager, and OnItemListUpdated reloads the page from the new cart state. Network
 * checks show a connectivity alert before loading and again on load failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using SelreBex.GoogleTagManagerXamarin;

using static SelreBex.MiscUtilsXamarin.MiscUtils;

namespace SelreBex.MakeupGeniusShared
{
	public class ShoppingCartViewModel : BaseViewModel
	{
		public interface IShoppingCartView : IBaseView
		{
			void SetupCartWebView(string requestUrl, string skusString, string additionalQueryString);
			void ReloadItemList(string requestUrl, string skusString, string additionalQueryString);
			void EvaluateJavaScript(string javaScript);
			Task<bool> ShowAlert(string title, string message);
			Task<bool> QueryUser(string title, string message);
			void ShowActivityIndicator();
			void HideActivityIndicator();
			void Dismiss();
		}

		#region tagging
		/// <summary>
		/// Sends nothing for an empty cart; otherwise the label joins "category - product" for each
		/// item with "::", such as "A - B::C - D".
		/// </summary>
		public static void TagBuy(string storeName)
		{
			var applicationManager = ApplicationManager.Instance;
			if(applicationManager.ShoppingCartManager.NumOfItems == 0) {
				return;
			}

			var cartProducts = string.Join("::", applicationManager.ShoppingCartManager.ShoppingCartItems.Select(i => {
				var product = applicationManager.ContentManager.GetProductVariantById(i.ProductVariantId);
				return string.Format("{0} - {1}", product.parentProduct.category.name, product.parentProduct.name);
			}));
			var eventData = new Dictionary<string, string>() {
				{ "eventCategory", "Ecommerce" },
				{ "eventAction", string.Format("redirection::{0}", storeName) },
				{ "eventLabel",  cartProducts }
			};

			GtmEventBase.Push(eventData, "uaevent");
		}
		#endregion tagging

		protected override string AnalyticsViewName
		{
			get
			{
				return "ShoppingCartView";
			}
		}

		protected IShoppingCartView View
		{
			get
			{
				return base.View as IShoppingCartView;
			}
		}

		public ShoppingCartViewModel(IBaseView view)
			: base(view)
		{
		}

		/// <summary>
		/// InitCartWebView is async void, so OnEnter returns before any connectivity alert is
		/// closed.
		/// </summary>
		public override void OnEnter()
		{
			base.OnEnter();
			InitCartWebView();
		}

		public override void OnResume()
		{
			base.OnResume();
			OpenScreenAnalytics.TagCart();
		}

		public void OnUserTappedClose()
		{
			View.Dismiss();
		}

		// WebCallback
		public void OnItemListUpdated()
		{
			var country = App.ContentManager.GetCountry();
			var requestUrl = country.app.shoppingCart.url;
			var skusString = App.ShoppingCartManager.GetShoppingCartProductListString(";");
			var additionalQueryString = GetAdditionalQueryString(country, true);
			View.ReloadItemList(requestUrl, skusString, additionalQueryString);
		}

		// WebCallback
		public void OnIncreaseQuantity(string sku)
		{
			var productVariant = App.ContentManager.GetProductVariantBySku(sku);
			if (productVariant != null) {
				var cartItem = App.ShoppingCartManager.FindShoppingCartItem(productVariant.id);

				// Only raises the count of an item already in the cart, and only while it stays
				// below MaxItemCount.
				if (cartItem != null && cartItem.Count < ShoppingCartItem.MaxItemCount) {
					App.ShoppingCartManager.AddToCart(productVariant.id, true);
				}
			}
		}

		// WebCallback
		public void OnDecreaseQuantity(string sku)
		{
			var productVariant = App.ContentManager.GetProductVariantBySku(sku);
			if (productVariant != null) {
				var cartItem = App.ShoppingCartManager.FindShoppingCartItem(productVariant.id);

				// Stops at MinItemCount, so this never removes the last unit; removal goes through
				// OnRemoveItem and its confirmation.
				if (cartItem != null && cartItem.Count > ShoppingCartItem.MinItemCount) {
					App.ShoppingCartManager.RemoveFromCart(productVariant.id, false);
				}
			}
		}

		// WebCallback
		public void OnCheckOut(string outOfStockItemsString)
		{
			// The cart is cleared, then only the out-of-stock SKUs are added back, so those stay
			// in the cart after checkout.
			App.ShoppingCartManager.ClearCart();

			if (!string.IsNullOrEmpty(outOfStockItemsString)) {
				// Entries are comma-separated and trimmed, so "A, B" gives "A" and "B"; blank
				// entries are skipped.
				var outOfStockItems = outOfStockItemsString.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

				foreach (var sku in outOfStockItems) {
					var skuString = sku.Trim();
					if(skuString.Length > 0) {
						var productVariant = App.ContentManager.GetProductVariantBySku(skuString);
						if (productVariant != null) {
							App.ShoppingCartManager.AddToCart(productVariant.id, false);
						}
					}
				}
			}

			OnItemListUpdated();
		}

		// WebCallback
		public async void OnRemoveItem(string sku)
		{
			// Unknown SKUs get no prompt and no callback to the page.
			var variant = App.ContentManager.GetProductVariantBySku(sku);
			if (variant != null) {
				if (await View.QueryUser("Warning".Localized("alert_warning_title"), "Are you sure you want to remove this item from your basket?".Localized("shopping_cart_confirm_remove_item"))) {
					// callback item deleted
					View.EvaluateJavaScript(string.Format("javascript:multiCart.deleteCallBack('{0}')", sku));

					// should remove the item from the cart on user confirmation
					App.ShoppingCartManager.RemoveFromCart(variant.id, true);
				} else {
					// callback item not deleted
					View.EvaluateJavaScript("javascript:multiCart.deleteCallBack()");
				}
			}
		}

		// WebCallback
		public void OnAddItemsToBag(string skusString)
		{
			if (!string.IsNullOrEmpty(skusString)) {
				// Entries are looked up as they stand, without trimming, and unknown SKUs are
				// skipped.
				var skus = skusString.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
				if (skus.Length > 0) {
					foreach (var sku in skus) {
						var variant = App.ContentManager.GetProductVariantBySku(sku);
						if (variant != null) {
							App.ShoppingCartManager.AddToCart(variant.id, false);
						}
					}
				}
			}
		}

		public void OnCheckNetwork()
		{
			if (!App.Reachability.IsReachable) {
				ShowNoConnectivityAlertView();
			}
		}

		// WebCallback
		public void OnShowAlert(string message)
		{
			View.ShowAlert(string.Empty, message);
		}

		public void OnPageStartedLoading()
		{
			View.ShowActivityIndicator();
		}

		public void OnPageFinishedLoading()
		{
			View.HideActivityIndicator();
		}

		public void OnPageFailedLoading()
		{
			// When the network is reachable, the failure is treated as a timeout and the screen
			// closes.
			if (!App.Reachability.IsReachable) {
				ShowNoConnectivityAlertView();
				View.HideActivityIndicator();
			} else {
				// timed out, dismiss
				View.Dismiss();
			}
		}

		async void InitCartWebView()
		{
			// Without connectivity, the screen closes only after the alert has been shown and
			// closed.
			if (!App.Reachability.IsReachable) {
				// no connectivity, dismiss
				await ShowNoConnectivityAlertView();
				View.Dismiss();
			} else {
				var country = App.ContentManager.GetCountry();
				var requestUrl = country.app.shoppingCart.url;
				var skusString = App.ShoppingCartManager.GetShoppingCartProductListString(";");
				var additionalQueryString = GetAdditionalQueryString(country, false);
				View.SetupCartWebView(requestUrl, skusString, additionalQueryString);
			}
		}

		Task ShowNoConnectivityAlertView()
		{
			return View.ShowAlert("Error".Localized("alert_error_title"), 
				"There was a problem checking out. Please check your internet connection and try again.".Localized("shopping_cart_no_connectivity"));
		}

		/// <summary>
		/// Every result starts with "&amp;" so it can be added to an existing query; a reload in
		/// country "CL" gives "&amp;transfer=success&amp;AssociateKey=makeupgeniuschile".
		/// </summary>
		string GetAdditionalQueryString(CountryModel country, bool isReload)
		{
			string additionalQueryString = string.Empty;

			if (isReload) {
				additionalQueryString += "&transfer=success";
			}

			if (country.code == "CL") {
				additionalQueryString += "&AssociateKey=makeupgeniuschile";
			} else {
				additionalQueryString += "&AssociateKey=makeupgenius";
			}
			
			return additionalQueryString;
		}
	}
}
