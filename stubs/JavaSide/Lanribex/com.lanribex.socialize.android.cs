// Stand-in for the sign-in SDK's com.lanribex.socialize.android classes (the binding's jar) as the
// IxdaZa binding calls them. GSAPI keeps the API key and domain it is initialized with; its login
// UI is the choice of the providers asked for ("enabledProviders", comma-separated) in a dialog on
// the stand-in device's screen. A choice logs in that provider's user on this device (the same
// provider gives the same user), makes the session valid and tells the listener; with the device
// offline the provider cannot be reached and the listener gets an error. The session is kept in the
// app's preferences until logout, which clears it and raises the socialize logout event. Requests
// need the service, which is not reachable.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Content;
using AndroidStandIn;

namespace com.lanribex.socialize.android
{
    public class GSAPI
    {
        public enum LoginBehavior
        {
            BROWSER,
            WEBVIEW_DIALOG,
        }

        const string OnLogin = "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V";
        const string OnClose = "(ZLjava/lang/Object;)V";
        const string OnError = "(Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V";
        const string SessionPreferences = "GSLIB";

        static readonly GSAPI Instance = new GSAPI();

        Context context;
        string apiKey;
        string apiDomain;
        LoginBehavior loginBehavior;
        GSSession session;
        object socializeEventListener;

        public static GSAPI getInstance() => Instance;

        public void initialize(Context context, string apiKey) => initialize(context, apiKey, null);

        public void initialize(Context context, string apiKey, string apiDomain)
        {
            this.context = context;
            this.apiKey = apiKey;
            this.apiDomain = apiDomain;
            var saved = context.GetSharedPreferences(SessionPreferences, FileCreationMode.Private);
            var token = saved.GetString("session.Token", null);
            session = token == null ? null : new GSSession(token, saved.GetString("session.Secret", null));
        }

        public void setLoginBehavior(LoginBehavior behavior) => loginBehavior = behavior;

        public GSSession getSession() => session;

        public object getSocializeEventListener() => socializeEventListener;

        public void setSocializeEventListener(object listener) => socializeEventListener = listener;

        /// <summary>
        /// Shows the providers asked for; a tap on one logs its user in, Cancel or the back key
        /// closes the UI as canceled.
        /// </summary>
        public void showLoginUI(GSObject parameters, object listener, object context)
        {
            var providers = (parameters?.getString("enabledProviders", "") ?? "").Split(',').Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();
            var dialog = new AlertDialog.Builder(this.context)
                .SetTitle("Sign in with")
                .SetItems(providers, (sender, e) => login(providers[e.Which], listener, context))
                .SetNegativeButton("Cancel", (sender, e) => JavaVM.Call(listener, "onClose", OnClose, true, context))
                .Create();
            dialog.CancelEvent += (sender, e) => JavaVM.Call(listener, "onClose", OnClose, true, context);
            dialog.Show();
        }

        void login(string provider, object listener, object context)
        {
            if (!Device.IsConnected)
            {
                JavaVM.Call(listener, "onError", OnError, GSResponse.notReachable("socialize.login"), context);
                JavaVM.Call(listener, "onClose", OnClose, false, context);
                return;
            }
            var user = userOf(provider);
            session = new GSSession(Guid.NewGuid().ToString("N"), Guid.NewGuid().ToString("N"));
            this.context.GetSharedPreferences(SessionPreferences, FileCreationMode.Private).Edit().PutString("session.Token", session.token).PutString("session.Secret", session.secret).Apply();
            JavaVM.Call(listener, "onLogin", OnLogin, provider, user, context);
            if (socializeEventListener != null)
                JavaVM.Call(socializeEventListener, "onLogin", OnLogin, provider, user, context);
            JavaVM.Call(listener, "onClose", OnClose, false, context);
        }

        /// <summary>
        /// The user of a provider on this device, with the fields a login gives.
        /// </summary>
        static GSObject userOf(string provider)
        {
            var id = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(Device.AndroidId + "/" + provider))).Substring(0, 16).ToLowerInvariant();
            var name = char.ToUpperInvariant(provider[0]) + provider.Substring(1);
            var user = new GSObject();
            user.put("UID", provider + "-" + id);
            user.put("loginProvider", provider);
            user.put("loginProviderUID", id);
            user.put("firstName", name);
            user.put("lastName", "User");
            user.put("nickname", name + " User");
            // No photo service answers on this machine; .invalid names no host.
            user.put("photoURL", "https://photos." + provider + ".invalid/" + id + ".jpg");
            user.put("thumbnailURL", "https://photos." + provider + ".invalid/" + id + "_thumbnail.jpg");
            return user;
        }

        public void logout()
        {
            session = null;
            context?.GetSharedPreferences(SessionPreferences, FileCreationMode.Private).Edit().Remove("session.Token").Remove("session.Secret").Apply();
            if (socializeEventListener != null)
                JavaVM.Call(socializeEventListener, "onLogout", "(Ljava/lang/Object;)V", new object[] { null });
        }

        public void sendRequest(string method, GSObject parameters, object listener, object context)
        {
            if (listener != null)
                JavaVM.Call(listener, "onGSResponse", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", method, GSResponse.notReachable(method), context);
        }
    }

    public class GSSession
    {
        internal readonly string token;
        internal readonly string secret;

        public GSSession(string token, string secret)
        {
            this.token = token;
            this.secret = secret;
        }

        public bool isValid() => !string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(secret);
    }
}
