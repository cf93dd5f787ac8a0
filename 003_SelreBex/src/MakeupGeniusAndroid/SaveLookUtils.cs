/*
 * Extension helpers that show modal AlertDialogs for the save-look flow and expose the user's
 * choice as a Task that callers can await. The two yes/no prompts forward to YesNoUtils with
 * different button labels. The name prompt builds its own filtered text field, and the error alert
 * only informs. Every dialog built here is non-cancelable, so each one closes only through its
 * buttons.
 */
using Android.Text;
using Android.Widget;
using Android.Views;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
    public static class SaveLookUtils
    {
        /// <summary>
        /// Both yes/no prompts forward unchanged to YesNoUtils.PromptUserForYesOrNo; they differ
        /// only in how the second button's label parameter is named.
        /// </summary>
        public static System.Threading.Tasks.Task<bool> PromptToSaveLook(this Activity activity, string title, string message, string saveButton, string deleteButton)
        {
            return YesNoUtils.PromptUserForYesOrNo(activity, title, message, saveButton, deleteButton);
        }

        public static System.Threading.Tasks.Task<bool> PromptToOverrideLook(this Activity activity, string title, string message, string saveButton, string overrideButton)
        {
            return YesNoUtils.PromptUserForYesOrNo(activity, title, message, saveButton, overrideButton);
        }

        /// <summary>
        /// Completes with (true, text) on OK and (false, text) on Cancel. The placeholder is set as
        /// real text, not a hint, so accepting it unchanged returns the placeholder itself.
        /// </summary>
        public static Task<System.Tuple<bool, string>> PromptForLookName(this Activity activity, string title, string message, string namePlaceHolder)
        {
            var taskCompletionSource = new TaskCompletionSource<System.Tuple<bool, string>>();
        
            // prompt the user to enter a name for the look as we need that in order to save it
            var input = new EditText(activity);
            input.Text = namePlaceHolder;
            
            // The typed name passes LookNameInputFilter and is capped at 50 characters.
            input.SetFilters(new IInputFilter []{ new LookNameInputFilter(), new InputFilterLengthFilter(50) } );
            
            new AlertDialog.Builder(activity)
                .SetCancelable(false)
                .SetTitle(title)
                .SetMessage(message)
                .SetView(input)
                .SetPositiveButton(MiscUtils.Localized("Ok", "alert_ok"), (s,e) =>
                {
                    taskCompletionSource.SetResult(new System.Tuple<bool, string>(true, input.Text));
                })
                .SetNegativeButton(MiscUtils.Localized("Cancel", "alert_cancel"), (s,e) =>
                {
                    taskCompletionSource.SetResult(new System.Tuple<bool, string>(false, input.Text));
                })
                .Show();
            
            return taskCompletionSource.Task;
        }

        /// <summary>
        /// Informational only; the button just closes the dialog and nothing is returned to the
        /// caller.
        /// </summary>
        public static void ShowSaveFailedErrorAlert(this Activity activity, string title, string message)
        {
            new AlertDialog.Builder(activity)
                .SetCancelable(false)
                .SetTitle(title)
                .SetMessage(message)
                .SetPositiveButton(MiscUtils.Localized("Ok", "alert_ok"), (s,e) =>
                {
        /* no further action */
                }).Show();
        }
    }
}
