/*
 * Handles the prompt shown when an unsaved custom look would be lost, either by leaving the live
 * experience or by loading another look. Both extension methods prompt only when the current look
 * is non-empty, not a pro look and not yet saved; otherwise they skip the prompt. When the user
 * chooses to save and is not logged in, the save view is shown from LoginWithSuccessAction's
 * success action. The target interface supplies the dialogs and the save view.
 */
using System;
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;
using System.Threading.Tasks;

namespace SelreBex.MakeupGeniusShared
{
    public static class SaveLookUtils
    {
        // *************** Pop Up  ***************

        // Display and user interaction of the "pop-up" Save your Look
        public static void TagSaveLookPopUp(bool saved, string localizedLabel)
        {
            // eventAction becomes "save::look" or "delete::look". eventLabel carries the localized
            // button text the user saw, so the same choice can arrive with different labels in
            // different languages.
            var eventValues = new Dictionary<string, string>
            {
                { "eventCategory" , "Live – Capture::os-popin" },
                { "eventAction" , $"{(saved ? "save" : "delete")}::look" },
                { "eventLabel" , localizedLabel },
            };
            GtmEventBase.Push(eventValues, "uaevent");
        }
        /// <summary>
        /// Extends the login target so the same object can run LoginWithSuccessAction.
        /// PromptToSaveLook and PromptToOverrideLook are read as true when the user picks the
        /// saving button.
        /// </summary>
        public interface ISaveLookUtilsTarget : LoginUtils.ILoginUtilsTarget
        {
            Task<bool> PromptToSaveLook(string title, string message, string saveButton, string deleteButton);
            Task<bool> PromptToOverrideLook(string title, string message, string saveButton, string overrideButton);
            void ShowSaveUserLookView(Action dismissAction = null);
        }

        public static async Task<bool> PromptBeforeCloseToShowSaveLookView(this ISaveLookUtilsTarget target)
        {
            if (target == null)
                return false;
            var app = ApplicationManager.Instance;
            if (!app.UserLookManager.CurrentUserLook.IsEmpty && !app.UserLookManager.CurrentUserLook.IsProLook && !app.UserLookManager.IsCurrentLookSaved)
            {
                var title = MiscUtils.Localized("Do you want to save your look?", "userlook_prompt_to_save_look_title");
                var message = MiscUtils.Localized("You are about to leave the live experience and haven't saved your look. Do you want to save?", "userlook_prompt_to_save_look_message");
                var saveLook = MiscUtils.Localized("Save", "alert_save");
                var deleteLook = MiscUtils.Localized("Delete", "alert_delete");

                bool save = false;
                // A true result only means the user picked Save; the method returns true before
                // the save view has been used. The login step is awaited before the analytics
                // event is sent.
                if (await target.PromptToSaveLook(title, message, saveLook, deleteLook))
                {
                    save = true;

                    if (!app.ProfileManager.IsLoggedIn)
                    {
                        await target.LoginWithSuccessAction(() =>
                        {
                            target.ShowSaveUserLookView();
                        });
                    }
                    else
                    {
                        target.ShowSaveUserLookView();
                    }
                }

                SaveLookUtils.TagSaveLookPopUp(save, save ? saveLook : deleteLook);

                return save;
            }
            return false;
        }

        /// <summary>
        /// prompt to override user look.
        /// </summary>
        /// <returns>true if user chose to save the current look before switching to the new look.</returns>
        public static async Task<bool> PromptToOverrideUserLook(this ISaveLookUtilsTarget target, LookModel newLook)
        {
            if (target == null)
                return false;
            var app = ApplicationManager.Instance;

            // Applying the new look and opening the try-it-on view is held in this action so it
            // can run either at once or after the user closes the save view.
            Action postSaveAction = () =>
            {
                app.UserLookManager.SetCurrentLook(newLook);
                app.ViewManager.MainViewModel.ShowTryItOnView();
            };

            if (!app.UserLookManager.CurrentUserLook.IsEmpty && !app.UserLookManager.CurrentUserLook.IsProLook && !app.UserLookManager.IsCurrentLookSaved)
            {
                var title = MiscUtils.Localized("Do you want to override your custom look?", "userlook_override_title");
                var message = MiscUtils.Localized("Adding a new look will override your current look. Are you sure you want to proceed?", "userlook_override_message");
                var saveLook = MiscUtils.Localized("Save Look", "alert_savelook");
                var overrideLook = MiscUtils.Localized("Override", "alert_override");
                Action postLoginAction = () =>
                {
                    target.ShowSaveUserLookView(() =>
                    {
                        postSaveAction();
                    });
                };
                // On Save, the new look is applied only through the save view's dismiss callback,
                // after any login, and the method returns true. On Override, or when no prompt is
                // needed, control falls through, the new look replaces the current one at once,
                // and the method returns false.
                if (await target.PromptToOverrideLook(title, message, saveLook, overrideLook))
                {
                    if (!app.ProfileManager.IsLoggedIn)
                    {
                        await target.LoginWithSuccessAction(postLoginAction);
                    }
                    else
                    {
                        postLoginAction();
                    }
                    return true;
                }
            }
            postSaveAction();
            return false;
        }
    }
}
