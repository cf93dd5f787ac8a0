/*
 * Turns the callback-based LanribexManager into a Task-returning Login and a callback-based
 * Logout. It also re-exposes the cached user profile as read-only properties. Login takes its
 * providers from the current country's app data, falling back to the two provider constants. It
 * then completes a TaskCompletionSource from the manager's callback. LoggedIn and LoggedOut are
 * raised after each completion so other components can react.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SelreBex.MiscUtilsXamarin;
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
    /// <summary>
    /// Wraps LanribexManager with its own LoginResult, so callers depend only on this class.
    /// </summary>
    public class ProfileManager
    {
        public enum LoginResult
        {
            Success,
            Cancel,
            Failure
        };

        /// <summary>
        /// These are public delegate fields rather than events, so any holder can overwrite them as
        /// well as add handlers to them.
        /// </summary>
        public System.Action LoggedIn;
        public System.Action LoggedOut;

        public ProfileManager(LanribexManager lanribexManager)
        {
            LanribexManager = lanribexManager;
        }

        public bool IsLoggedIn => LanribexManager.IsLoggedIn;

        public string UserProfileId => LanribexManager.UserId;

        public string UserProfilePictureUrl => LanribexManager.UserPictureUrl;

        public string UserProfileThumbnailUrl => LanribexManager.UserThumbnailUrl;

        public string UserProfileName => LanribexManager.UserName;

        public string UserProfileFirstName => LanribexManager.UserFirstName;

        public string UserProfileLastName => LanribexManager.UserLastName;

        public Task<LoginResult> Login()
        {
            Logger.Information("Login");

            // Countries whose app data has a null or empty provider list get both constants below.
            var providers =
                ApplicationManager.Instance.ContentManager.GetCountryAppData().authorizationProviders;

            if (providers.IsNullOrEmpty())
            {
                providers = new List<string> { LanribexManager.LanribexProviderFacebook, LanribexManager.LanribexProviderWeibo };
            }

            var completionSource = new TaskCompletionSource<LoginResult>();

            // The callback translates the manager's enum by name. TrySetResult ignores a second
            // call, so a callback that fires twice does not throw.
            LanribexManager.Login(providers, result =>
            {
                Logger.Information("LoginComplete {0}", result);

                switch (result)
                {
                    case LanribexManager.LoginResult.Success:
                        completionSource.TrySetResult(LoginResult.Success);
                        break;
                    case LanribexManager.LoginResult.Cancel:
                        completionSource.TrySetResult(LoginResult.Cancel);
                        break;
                    case LanribexManager.LoginResult.Failure:
                        completionSource.TrySetResult(LoginResult.Failure);
                        break;
                }

                // Raised whatever the result, including Cancel and Failure, so subscribers should
                // check IsLoggedIn rather than assume success.
                LoggedIn?.Invoke();
            });

            return completionSource.Task;
        }

        public void Logout(System.Action logoutComplete)
        {
            Logger.Information("Logout");

            LanribexManager.Logout(() =>
            {
                Logger.Information("LogoutComplete");

                // The caller's own callback runs before the LoggedOut subscribers.
                logoutComplete?.Invoke();
                LoggedOut?.Invoke();
            });
        }

        private ILogger Logger { get; } = Log.ForContext("TAG", "ProfileManager");

        private LanribexManager LanribexManager { get; set; }
    }
}
