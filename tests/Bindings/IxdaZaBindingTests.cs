/*
 * Drives the sign-in binding's shared GSAPI instance on the device's main thread and inspects the
 * dialogs the device records. ShowLoginUI asks for facebook and sina and takes the single dialog
 * that opens. The tests then click it or close it, and check the LoginListener's recorded calls,
 * the session and the logout event. Because the instance is shared, the tests end without a
 * session and remove every handler they added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using AndroidStandIn;
using IxdaZa.Android;
using IxdaZa.Android.Event;
using Xunit;

namespace Tests.Bindings
{
    /// <summary>
    /// The sign-in binding as the app's LanribexManagerAndroid calls it: through GSAPI to the SDK's
    /// Java side, and back through the binding's connectors and events.
    /// </summary>
    public class IxdaZaBindingTests
    {
        /// <summary>
        /// A login UI listener written in C#, as the app writes its own.
        /// </summary>
        class LoginListener : Java.Lang.Object, IGSLoginUIListener
        {
            /// <summary>
            /// Calls keeps the callbacks in the order they came, so asserts can check that login
            /// comes before close.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            public GSObject User;

            /// <summary>
            /// Keeps the user object so the test can read its provider and keys.
            /// </summary>
            public void GSLoginUILogin(string provider, GSObject user, Java.Lang.Object context)
            {
                Calls.Add("login " + provider);
                User = user;
            }

            public void GSUIClose(bool canceled, Java.Lang.Object context) => Calls.Add("close " + canceled);

            public void GSUIError(GSResponse res, Java.Lang.Object context) => Calls.Add("error");

            public void GSUILoad(Java.Lang.Object context) => Calls.Add("load");
        }

        static AlertDialog ShowLoginUI(GSAPI api, LoginListener listener)
        {
            var loginParams = new GSObject();
            // Providers go in as one comma-separated string, "facebook,sina", which matches the
            // order of the dialog's items.
            loginParams.Put("enabledProviders", string.Join(",", new List<string> { "facebook", "sina" }));
            // The UI is shown on the main thread. Device.Dialogs is locked while it is read, and
            // Single fails the test unless exactly one dialog is open.
            Device.OnMainThread(() => api.ShowLoginUI(loginParams, listener, null));
            lock (Device.Dialogs)
                return (AlertDialog)Device.Dialogs.Single();
        }

        [Fact]
        public void ALoginGivesTheChosenProvidersUserAndALogoutRaisesTheLogoutEvent()
        {
            var api = GSAPI.Instance;
            api.Initialize(Device.Application, "api-key", "api.example");
            // Sets the web-view dialog login behaviour before any UI is shown.
            api.SetLoginBehavior(GSAPI.LoginBehavior.WebviewDialog);
            var logouts = 0;
            EventHandler<GSSocializeLogoutEventArgs> onLogout = (sender, e) => logouts++;
            api.SocializeLogout += onLogout;
            try
            {
                var listener = new LoginListener();
                var dialog = ShowLoginUI(api, listener);
                Assert.Equal(new[] { "facebook", "sina" }, dialog.Items);
                // Clicking item 1 picks sina. The dialog closes, login is reported before close
                // with canceled false, and the session becomes valid.
                Device.OnMainThread(() => dialog.ClickItem(1));

                Assert.Empty(Device.Dialogs);
                Assert.Equal(new[] { "login sina", "close False" }, listener.Calls);
                Assert.Equal("sina", listener.User.GetString("loginProvider"));
                Assert.Contains("UID", listener.User.GetKeys());
                // A key the user lacks returns the default that was passed in.
                Assert.Equal(string.Empty, listener.User.GetString("nowhere", string.Empty));
                Assert.True(api.Session.IsValid);

                // Logout raises SocializeLogout once and clears the session.
                Device.OnMainThread(api.Logout);
                Assert.Equal(1, logouts);
                Assert.Null(api.Session);
            }
            finally
            {
                // Unsubscribing in finally stops this handler counting logouts from other tests on
                // the shared instance.
                api.SocializeLogout -= onLogout;
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ALoginUIClosedWithoutAChoiceReportsACancel(bool backKey)
        {
            var listener = new LoginListener();
            var dialog = ShowLoginUI(GSAPI.Instance, listener);
            Device.OnMainThread(() => {
                if (backKey)
                    dialog.Cancel();
                else
                    dialog.ClickButton(DialogButtonType.Negative);
            });

            Assert.Empty(Device.Dialogs);
            Assert.Equal(new[] { "close True" }, listener.Calls);
            Assert.Null(GSAPI.Instance.Session);
        }

        /// <summary>
        /// The binding sets its Java listener when the first handler of either event is added. It
        /// keeps the same object while any handler remains, and clears it when the last one is
        /// removed.
        /// </summary>
        [Fact]
        public void TheSocializeListenerIsSetWhileAnyOfItsEventsHasAHandler()
        {
            var api = GSAPI.Instance;
            EventHandler<GSSocializeLoginEventArgs> onLogin = (sender, e) => { };
            EventHandler<GSSocializeLogoutEventArgs> onLogout = (sender, e) => { };
            Assert.Null(api.SocializeEventListener);

            api.SocializeLogin += onLogin;
            var listener = api.SocializeEventListener;
            Assert.NotNull(listener);
            api.SocializeLogout += onLogout;
            api.SocializeLogin -= onLogin;
            Assert.Same(listener, api.SocializeEventListener);

            api.SocializeLogout -= onLogout;
            Assert.Null(api.SocializeEventListener);
        }
    }
}
