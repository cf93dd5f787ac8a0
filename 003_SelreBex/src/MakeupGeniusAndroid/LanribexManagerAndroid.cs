/*
 * Implements the shared LanribexManager on Android through the GSAPI singleton. Login shows the
 * login UI for a comma-joined provider list and stores the completion, which a LoginDialogHandler
 * later invokes with Success, Cancel or Failure. A successful login copies fields of the returned
 * GSObject into the base user properties, with separate rules for Facebook and Weibo. Logout
 * stores its completion, and the SocializeLogout handler hooked in the constructor clears the user
 * properties and invokes it. The static Init overloads pass the API key, and optionally a domain,
 * to GSAPI.Instance.Initialize.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using IxdaZa.Android;
using IxdaZa.Android.Event;
using SelreBex.MakeupGeniusShared;

using Serilog;

namespace SelreBex.MakeupGeniusAndroid
{
    /// <summary>
    /// Lanribex-backed login. Only one login and one logout completion are held at a time, so a new
    /// call replaces the pending callback.
    /// </summary>
    public class LanribexManagerAndroid : LanribexManager
    {
        /// <summary>
        /// Bridges login UI callbacks back to the owning manager; Login creates a fresh handler for
        /// each call.
        /// </summary>
        private class LoginDialogHandler : Java.Lang.Object, IGSLoginUIListener
        {
            private LanribexManagerAndroid OuterThis;

            public LoginDialogHandler(LanribexManagerAndroid outerThis)
            {
                OuterThis = outerThis;
            }

            public void GSLoginUILogin(string provider, GSObject user, Java.Lang.Object context)
            {
                OuterThis.Logger.ForContext("TAG", "LanribexManagerAndroid").Information("Login {0}", provider);
                OuterThis.SetUser(user);
                OuterThis.LoginCompleteAction?.Invoke(LanribexManager.LoginResult.Success);
            }

            public void GSUIClose(bool canceled, Java.Lang.Object context)
            {
                // Only a canceled close maps to Cancel; a close that is not canceled reports
                // nothing here.
                if (canceled) {
                    OuterThis.LoginCompleteAction?.Invoke(LanribexManager.LoginResult.Cancel);
                }
            }

            public void GSUIError(GSResponse res, Java.Lang.Object context)
            {
                // Any UI error reports Failure; the GSResponse details are not passed on.
                OuterThis.LoginCompleteAction?.Invoke(LanribexManager.LoginResult.Failure);
            }

            public void GSUILoad(Java.Lang.Object context)
            {
            }
        }

        private Serilog.ILogger Logger { get; } = Serilog.Log.ForContext("TAG", "LanribexManagerAndroid");

        private Action<LanribexManager.LoginResult> LoginCompleteAction;
        private Action LogoutCompleteAction;

        public LanribexManagerAndroid()
        {
            // Subscribed once per instance and not removed anywhere in this class; every
            // SocializeLogout, including one not started by Logout, resets the user and calls
            // whatever logout completion is stored.
            GSAPI.Instance.SocializeLogout += (object sender, GSSocializeLogoutEventArgs e) => {
                var provider = e.P0;
                Logger.ForContext("TAG", "LanribexManagerAndroid").Information("Logout");
                ResetUser();
                LogoutCompleteAction?.Invoke();
            };
            // The login UI is shown as a webview dialog.
            GSAPI.Instance.SetLoginBehavior(GSAPI.LoginBehavior.WebviewDialog);
        }

        public static void Init(string apiKey, Context context)
        {
            GSAPI.Instance.Initialize(context, apiKey);
        }

        public static void Init(string apiKey, string apiDomain, Context context)
        {
            GSAPI.Instance.Initialize(context, apiKey, apiDomain);
        }

        public override bool IsLoggedIn
        {
            get
            {
                // Logged in means a session exists and reports itself valid; a missing session
                // yields false rather than an exception.
                return GSAPI.Instance.Session != null && GSAPI.Instance.Session.IsValid;
            }
        }

        public override void Login(List<string> providers, Action<LanribexManager.LoginResult> completion)
        {
            var loginParams = new GSObject();
            // Providers are joined into one string, e.g. ["facebook","weibo"] becomes
            // "facebook,weibo"; an empty list gives an empty string, and a null list makes
            // string.Join throw.
            loginParams.Put("enabledProviders", string.Join(",", providers));
            // The completion is stored before the UI opens, so callbacks coming from it find it in
            // place.
            LoginCompleteAction = completion;
            GSAPI.Instance.ShowLoginUI(loginParams, new LoginDialogHandler(this), null);
        }

        public override void Logout(Action completion)
        {
            // The completion is stored before logging out, so the SocializeLogout handler can
            // invoke it.
            LogoutCompleteAction = completion;
            GSAPI.Instance.Logout();
        }

        private void SetUser(GSObject user)
        {
            var provider = user.GetString(LanribexLoginProviderKey);
            Logger.Information("SetUser");
            Logger.Debug("Keys {0}", user.GetKeys());
            // Any provider value other than the Facebook and Weibo constants, including null,
            // falls through to SetGenericUser.
            switch (provider) {
                case LanribexProviderFacebook:
                    SetFacebookUser(user);
                    break;
                case LanribexProviderWeibo:
                    SetWeiboUser(user);
                    break;
                default:
                    SetGenericUser(user);
                    break;
            }
        }

        private void SetFacebookUser(GSObject user)
        {
            UserId = user.GetString(LanribexUIDKey);
            // The picture URL is built from the format constant, the provider-side UID and a width
            // constant rather than read from the response.
            UserPictureUrl = string.Format(LanribexFacebookPictureUrlFormat, user.GetString(LanribexLoginProviderUIDKey), LanribexFacebookPictureWidth);
            UserThumbnailUrl = user.GetString(LanribexThumbnailURLKey);
            // Name fields default to an empty string when missing, while the id and URL fields use
            // the single-argument GetString.
            UserFirstName = user.GetString(LanribexFirstNameKey, string.Empty);
            UserLastName = user.GetString(LanribexLastNameKey, string.Empty);
            UserName = user.GetString(LanribexNickNameKey, string.Empty);
        }

        private void SetWeiboUser(GSObject user)
        {
            UserId = user.GetString(LanribexUIDKey);
            // Weibo uses the same photo URL for both the picture and the thumbnail.
            UserPictureUrl = user.GetString(LanribexPhotoURLKey);
            UserThumbnailUrl = user.GetString(LanribexPhotoURLKey);
            UserFirstName = user.GetString(LanribexFirstNameKey, string.Empty);
            UserLastName = user.GetString(LanribexLastNameKey, string.Empty);
            UserName = user.GetString(LanribexNickNameKey, string.Empty);
        }

        private void SetGenericUser(GSObject user)
        {
            UserId = user.GetString(LanribexUIDKey);
            UserPictureUrl = user.GetString(LanribexPhotoURLKey);
            UserThumbnailUrl = user.GetString(LanribexThumbnailURLKey);
            UserFirstName = user.GetString(LanribexFirstNameKey, string.Empty);
            UserLastName = user.GetString(LanribexLastNameKey, string.Empty);
            UserName = user.GetString(LanribexNickNameKey, string.Empty);
        }

        private void ResetUser()
        {
            // Every user field becomes an empty string rather than null.
            UserId = string.Empty;
            UserPictureUrl = string.Empty;
            UserThumbnailUrl = string.Empty;
            UserFirstName = string.Empty;
            UserLastName = string.Empty;
            UserName = string.Empty;
        }
    }
}
