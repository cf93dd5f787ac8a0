/*
 * Asks a target to confirm that the user wants to log in, runs the profile manager's login when
 * they accept, and then posts a success action to the UI thread or shows a localized failure
 * alert. Returns false when the prompt is declined or the login ends in Cancel or Failure. Returns
 * true when the prompt is accepted and the login result is anything else.
 */
using System;
using System.Threading.Tasks;

using SelreBex.MiscUtilsXamarin;

using Serilog;

namespace SelreBex.MakeupGeniusShared
{
  public static class LoginUtils
  {
    static readonly ILogger Logger = Log.ForContext("TAG", "LoginUtils");

    // API
    public static async Task<bool> LoginWithSuccessAction(this ILoginUtilsTarget target, Action successAction)
    {
      var title = MiscUtils.Localized("Login Required", "prompt_for_login_title");
      var message = MiscUtils.Localized("You will need to create an account to proceed. Do you wish to continue?", "prompt_for_login_to_save_look_message");
      // Declining the prompt skips the login entirely and falls through to return false.
      var accepted = await target.PromptForLogin(title, message);

      if (accepted)
      {
        var loginResult = await ApplicationManager.Instance.ProfileManager.Login();

        switch (loginResult)
        {
          case ProfileManager.LoginResult.Success:
            // Success breaks out of the switch instead of returning, so control reaches the final
            // `return accepted` and yields true. Any result value not listed in the switch also
            // reaches it.
            LoginSuccess(target, successAction);
            break;
          case ProfileManager.LoginResult.Cancel:
            return false;
          case ProfileManager.LoginResult.Failure:
            LoginFailure(target);
            return false;
        }
      }

      return accepted;
    }

    // Internal
    static void LoginSuccess(ILoginUtilsTarget target, Action successAction)
    {
      Logger.Information("LoginSuccess");

      MiscUtils.RunOnUIThread(() =>
      {
        // The target is captured by the lambda and checked only when the UI-thread callback runs.
        // A null successAction is tolerated through the null-conditional call.
        if (target != null)
        {
          successAction?.Invoke();
        }
      });
    }

    static void LoginFailure(ILoginUtilsTarget target)
    {
      Logger.Information("LoginFailure");

      if (target != null)
      {
        var title = MiscUtils.Localized("Authentication Failed", "login_failed_title");
        var message = MiscUtils.Localized("Check your login credentials and try again", "login_failed_message");
        // The alert gets a null okAction, so nothing extra runs when the alert is acknowledged.
        target.ShowLoginFailureAlert(title, message, null);
      }
      else
      {
        Logger.Error("View is null. Can't show login failed");
      }
    }

    // API
    public interface ILoginUtilsTarget
    {
      Task<bool> PromptForLogin(string title, string message);
      void ShowLoginFailureAlert(string title, string message, Action okAction);
    }
  }
}
