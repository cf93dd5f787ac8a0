// Stand-in for HockeyApp's crash reporting (not served): the registration keeps the app id and
// the listener whose description goes with each crash report.
using Android.Content;

namespace HockeyApp
{
    public abstract class CrashManagerListener : Java.Lang.Object
    {
        public virtual string Description => null;

        public virtual bool ShouldAutoUploadCrashes() => false;
    }

    public static class CrashManager
    {
        public static string AppIdentifier { get; private set; }

        public static CrashManagerListener Listener { get; private set; }

        public static void Register(Context context, string appIdentifier, CrashManagerListener listener)
        {
            AppIdentifier = appIdentifier;
            Listener = listener;
        }
    }
}
