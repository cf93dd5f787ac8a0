/*
 * Extension method that shows a checkout-or-continue prompt by passing the caller's texts to
 * YesNoUtils.PromptUserForYesOrNo and returning its task.
 */
using Android.App;
using System.Threading.Tasks;

namespace SelreBex.MakeupGeniusAndroid
{
    public static class AddToCartUtils
    {
        public static Task<bool> PromptToCheckout(this Activity activity, string title, string message, string checkoutButton, string continueButton)
        {
            return YesNoUtils.PromptUserForYesOrNo(activity, title, message, checkoutButton, continueButton);
        }
    }
}
