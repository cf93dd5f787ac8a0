/*
 * Static helpers bound to the application context: posting work to the main thread, reading app
 * and locale details, opening URLs, looking up string resources by name, fetching a position from
 * the geolocator plugin and checking installed packages. The context and a Handler on the main
 * looper are captured once when the type initialises, so every call uses the same application-wide
 * context.
 */
using Android.Net;
using Android.Content;
using System;
using Android.OS;
using Java.Lang;
using Serilog;
using Plugin.Geolocator.Abstractions;
using System.Threading.Tasks;
using Plugin.Geolocator;
using Android.Content.PM;
using Android.Content.Res;
using Java.Util;

namespace SelreBex.MiscUtilsXamarin
{
    public static class MiscUtils
    {
        static Context _Context = Android.App.Application.Context;
        static Handler _MainHandler = new Handler(Android.App.Application.Context.MainLooper);

        static readonly string TAG = "MiscUtils";

        public static void RunOnUIThread(Action action)
        {
            // Always posts, even from the main thread, so the action runs later rather than
            // inline.
            _MainHandler.Post(action);
        }

        public static bool IsMainThread()
        {
            return _MainHandler.Looper.Thread == Java.Lang.Thread.CurrentThread();
        }

        public static string GetBundleId()
        {
            return _Context.PackageName;
        }

        public static string GetAppName()
        {
            try
            {
                // LabelRes is 0 when the label is a literal rather than a resource; GetString then
                // throws and the package manager supplies the label.
                var stringId = Android.App.Application.Context.ApplicationInfo.LabelRes;
                return _Context.GetString(stringId);
            }
            catch (System.Exception)
            {
                return Android.App.Application.Context.PackageManager.GetApplicationLabel(Android.App.Application.Context.ApplicationInfo);
            }
        }

        public static string GetUserAgent()
        {
            var locale = GetLocale();
            var os = Android.OS.Build.VERSION.Release;
            // The fields are separated by semicolons: package name, a fixed version literal,
            // platform, OS release, device model and locale, for example ending in "en_US".
            return $"{GetBundleId()};4.7.14;android;{os};{DeviceUtils.GetCurrentPlatformUserFriendly()};{locale}";
        }

        public static string GetLocale()
        {
            return Android.App.Application.Context.Resources.Configuration.Locale.ToString();
        }

        public static void OpenUrl(string url)
        {
            try
            {
                var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
                // NewTask is required because the activity is started from the application
                // context, not from an activity.
                intent.AddFlags(ActivityFlags.NewTask);
                _Context.StartActivity(intent);
            }
            catch (System.Exception ex)
            {
                Log.ForContext("TAG", TAG).Error(ex, "Error OpenUrl");
            }
        }

        public static void OpenFacebookPage(string fbPageUrl, string fbId)
        {
            // fbId is not used; only the page URL is opened.
            OpenUrl(fbPageUrl);
        }

        public static string Localized(this string message, string key = null, string comment = null)
        {
            // The lookup uses key, not message. message is only the fallback returned when no
            // string resource with that name exists; GetResourceId gives 0 in that case, including
            // for a null key.
            var res = GetResourceId(key, "string", _Context.PackageName);
            if (res != 0)
            {
                return _Context.Resources.GetString(res);
            }

            Log.ForContext("TAG", TAG).Error("String with key {0} does not exist", key);
            return message;
        }

        public static int GetResourceId(string name, string resourceType, string packageName)
        {
            try
            {
                return _Context.Resources.GetIdentifier(name, resourceType, packageName);
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        public static async Task<Position> GetGeoLocation(double accuracyInMeter = 100, int timeoutMilliseconds = 10000)
        {
            var locator = CrossGeolocator.Current;
            locator.DesiredAccuracy = accuracyInMeter;

            Position position = null;
            try
            {
                position = await locator.GetPositionAsync(timeoutMilliseconds);
            }
            catch (System.Exception ex)
            {
                Log.ForContext("TAG", TAG).Error(ex, string.Empty);
            }

            // Returns null when the request times out or fails; the error is logged.
            return position;
        }

        public static bool IsAppInstalled(Context context, string packageName)
        {
            PackageManager pm = context.PackageManager;
            try
            {
                // GetPackageInfo throws NameNotFoundException for a missing package, which gives
                // the false result.
                pm.GetPackageInfo(packageName, PackageInfoFlags.Activities);
                return true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                return false;
            }
        }

        public static bool IsRightToLeftLanguage()
        {
            // Checks the directionality of the first character of the default locale's display
            // name. For example, the 'E' of "English (United States)" is left-to-right, giving
            // false.
            var directionality = Character.GetDirectionality((Java.Util.Locale.Default).DisplayName[0]);
            return (directionality == Character.DirectionalityRightToLeft) || (directionality == Character.DirectionalityRightToLeftArabic);
        }
    }
}
