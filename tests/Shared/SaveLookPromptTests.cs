/*
 * Checks the SaveLookUtils prompts for a logged-out user, through a recorded target whose login
 * prompt answers false. Before closing, an unsaved custom look leads to the save prompt and then
 * the login prompt, and the refused login stops short of the save view; a pro look asks nothing.
 * Before another look replaces the custom one, a refused login keeps the custom look, while
 * answering false to the override prompt applies the new look without asking for login.
 */
using System.Threading.Tasks;
using SelreBex.MakeupGeniusShared;
using Tests.Helpers;
using Xunit;

namespace Tests.Shared
{
    /// <summary>
    /// The prompts to save a custom look before it is left or replaced, for a user who is logged
    /// out and declines to log in.
    /// </summary>
    public class SaveLookPromptTests
    {
        /// <summary>
        /// The red look with another lipstick, not saved, and no one logged in.
        /// </summary>
        static ApplicationManager UnsavedCustomLook()
        {
            var app = TestApp.Start();
            // Logs out if needed, so the save flow always reaches the login prompt.
            if (app.ProfileManager.IsLoggedIn)
            {
                var done = new TaskCompletionSource<bool>();
                app.ProfileManager.Logout(() => done.SetResult(true));
                done.Task.Wait();
            }
            // Adding v-rouge-02 to the red look turns it into a custom look that is not saved.
            app.UserLookManager.SetCurrentLook(app.ContentManager.GetLookById("look-red"));
            app.UserLookManager.AddProductVariant(app.ContentManager.GetProductVariantById("v-rouge-02"));
            return app;
        }

        /// <summary>
        /// A target whose user answers yes to every question but the login.
        /// </summary>
        static (SaveLookUtils.ISaveLookUtilsTarget View, RecordingView Recorder) DeclinesLogin()
        {
            var target = RecordingView.Create<SaveLookUtils.ISaveLookUtilsTarget>();
            // Only PromptForLogin has a set answer, false; every other call gets null from this
            // function.
            target.Recorder.Answer = (name, args) => name == "PromptForLogin" ? Task.FromResult(false) : null;
            return target;
        }

        [Fact]
        public void LeavingAnUnsavedLookAsksToSaveItButADeclinedLoginOpensNoSaveViewAndAProLookAsksNothing()
        {
            var app = UnsavedCustomLook();
            var target = DeclinesLogin();
            Assert.True(target.View.PromptBeforeCloseToShowSaveLookView().Result);
            Assert.True(target.Recorder.Called("PromptToSaveLook"));
            Assert.True(target.Recorder.Called("PromptForLogin"));
            Assert.False(target.Recorder.Called("ShowSaveUserLookView"));

            // The nude look is a pro look, so closing returns false and no save prompt is shown.
            app.UserLookManager.SetCurrentLook(app.ContentManager.GetLookById("look-nude"));
            var pro = DeclinesLogin();
            Assert.False(pro.View.PromptBeforeCloseToShowSaveLookView().Result);
            Assert.False(pro.Recorder.Called("PromptToSaveLook"));
        }

        [Fact]
        public void ANewLookOverAnUnsavedOneIsNotAppliedWhenTheUserSavesButDeclinesTheLoginAndIsWhenTheUserOverrides()
        {
            var app = UnsavedCustomLook();
            var nude = app.ContentManager.GetLookById("look-nude");
            var saving = DeclinesLogin();
            // Saving was chosen and the login refused, so no save view opens and the custom look
            // stays current.
            Assert.True(saving.View.PromptToOverrideUserLook(nude).Result);
            Assert.True(saving.Recorder.Called("PromptForLogin"));
            Assert.False(saving.Recorder.Called("ShowSaveUserLookView"));
            Assert.False(app.UserLookManager.CurrentUserLook.IsProLook);

            var overriding = DeclinesLogin();
            // The answer is replaced so that PromptToOverrideLook returns false; the result is
            // then false, login is never asked, and the nude look becomes current.
            overriding.Recorder.Answer = (name, args) => name == "PromptToOverrideLook" ? Task.FromResult(false) : null;
            Assert.False(overriding.View.PromptToOverrideUserLook(nude).Result);
            Assert.False(overriding.Recorder.Called("PromptForLogin"));
            Assert.Same(nude, app.UserLookManager.CurrentUserLook.InnerLook);
        }
    }
}
