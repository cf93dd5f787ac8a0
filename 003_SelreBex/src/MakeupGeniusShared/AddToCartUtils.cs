/*
 * Asks the user, through a view that implements the nested interface, whether to go to the cart
 * after adding products, and opens the cart when they pick checkout. The four texts are localized
 * before the prompt is awaited, the choice is logged, and that same choice is returned to the
 * caller.
 */
using Serilog;
using System.Threading.Tasks;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public static class AddToCartUtils
	{
		public interface IAddToCartUtilsTarget : BaseViewModel.IBaseView
		{
			Task<bool> PromptToCheckout(string title, string message, string checkoutButton, string continueButton);
		}

		private static ILogger Logger = Log.ForContext("TAG", nameof(AddToCartUtils));

		/// <summary>
		/// A null target skips the prompt entirely and yields false.
		/// </summary>
		public static async Task<bool> ShowPromptToCheckout(this IAddToCartUtilsTarget target)
		{
			var shouldCheckout = false;
			if (target != null)
			{
				string title = MiscUtils.Localized("Product(s) Added To Your Cart", "buy_confirm_title");
				string message = MiscUtils.Localized("Do you want to go to your cart or continue shopping?", "buy_confirm_message");
				string checkoutButton = MiscUtils.Localized("Checkout", "alert_checkout");
				string continueButton = MiscUtils.Localized("Continue", "alert_continue");

				shouldCheckout = await target.PromptToCheckout(title, message, checkoutButton, continueButton);
				if (shouldCheckout)
				{
					Logger.Information("OnUserTappedBuyCheckout");
					target.ShowShoppingCart();
				}
				else
				{
					Logger.Information("OnUserTappedBuyContinueShopping");
				}
			}
			return shouldCheckout;
		}
	}
}
