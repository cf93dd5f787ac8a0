/*
 * Receives VIEW intents whose scheme matches the app's URL scheme and never shows any UI of its
 * own. It logs the link on create or on a new intent, and in OnResume passes the URI to
 * ApplicationManager, starting MainActivity first if the app is neither initialized nor
 * initializing. The activity always finishes itself at the end of OnResume.
 */
using Android.App;
using Android.OS;
using Android.Content;
using SelreBex.MakeupGeniusShared;
using Serilog;

namespace SelreBex.MakeupGeniusAndroid
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    [IntentFilter(new[] { Intent.ActionView },
                  Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
                  DataScheme = "@string/main_url_scheme")]
    public class DeepLinkingActivity : Activity
    {
        private static readonly ILogger Logger = Serilog.Log.ForContext("TAG", "DeepLinkingActivity");

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Logger.Debug("OnCreate: DataString={0}", Intent.DataString);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // Replacing Intent makes the following OnResume read the newest link rather than the
            // one this activity was created with.
            Intent = intent;
            Logger.Debug("OnNewIntent: DataString={0}", Intent.DataString);
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (!string.IsNullOrEmpty(Intent.DataString))
            {
                if (!ApplicationManager.Instance.IsInitialized && !ApplicationManager.Instance.IsInitializing)
                {
                    // MainActivity is started, but the link is still passed on right after,
                    // without waiting for initialization.
                    StartActivity(typeof(MainActivity));
                }

                // new System.Uri throws UriFormatException when the data string is not an absolute
                // URI.
                ApplicationManager.Instance.HandleDeepLink(new System.Uri(Intent.DataString));
            }

            // Runs whether or not a link was present, so this activity never remains on the back
            // stack.
            Finish();
        }
    }
}
