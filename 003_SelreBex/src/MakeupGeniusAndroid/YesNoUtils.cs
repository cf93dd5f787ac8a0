/*
 * Turns a yes/no AlertDialog into a Task<bool> that completes with true for the yes button and
 * false for the no button. The dialog is not cancelable, so it cannot be dismissed without one of
 * the two results.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace SelreBex.MakeupGeniusAndroid
{
	public static class YesNoUtils
	{
		public static Task<bool> PromptUserForYesOrNo(this Activity activity, string title, string message, string yesButtonText, string noButtonText)
		{
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

			new AlertDialog.Builder(activity)
				.SetCancelable(false)
				.SetTitle(title)
				.SetMessage(message)
				.SetPositiveButton(yesButtonText, (s, e) =>
						{
							tcs.SetResult(true);
						})
                .SetNegativeButton(noButtonText, (s, e) =>
						{
							tcs.SetResult(false);
						})
            .Show();

			// Returns at once; the task completes later on the UI thread when a button is pressed.
			return tcs.Task;
		}
	}
}
