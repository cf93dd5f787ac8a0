/*
 * Android dialogs behind the shared login prompts, written as Activity extension methods.
 * PromptForLogin turns a Yes/No dialog into a Task<bool> through a TaskCompletionSource.
 * ShowLoginFailureAlert shows a one-button alert that runs a callback.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using SelreBex.MiscUtilsXamarin;
using SelreBex.MakeupGeniusShared;

namespace SelreBex.MakeupGeniusAndroid
{
    public static class LoginUtils
    {
        public static Task<bool> PromptForLogin(this Activity activity, string title, string message)
        {
            // Completed only by the two button handlers below: true for Yes, false for No.
            var source = new TaskCompletionSource<bool>();

            string ok = MiscUtils.Localized("Yes", "alert_yes", null);
            string cancel = MiscUtils.Localized("No", "alert_no", null);
            // SetCancelable(false) matters here: a dismissal by back press or outside tap would
            // run neither handler, and the returned task would never complete.
            new AlertDialog.Builder(activity)
                .SetTitle(title)
                .SetMessage(message)
                .SetCancelable(false)
                .SetPositiveButton(ok, (s, e) =>
                {
                    source.SetResult(true);
                })
                .SetNegativeButton(cancel, (s, e) =>
                {
                    source.SetResult(false);
                })
                .Show();

            return source.Task;
        }


        public static void ShowLoginFailureAlert(this Activity activity, string title, string message, Action okAction)
        {
            // okAction may be null; the null-conditional call then makes OK just close the dialog.
            var alert = new AlertDialog.Builder(activity)
                            .SetTitle(title)
                            .SetMessage(message)
                            .SetPositiveButton(MiscUtils.Localized("OK", "alert_ok", null), (s, e) => okAction?.Invoke())
                            .Show();
        }
    }
}
