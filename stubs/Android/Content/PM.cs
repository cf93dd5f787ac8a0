// Stand-in for android.content.pm: the stand-in device has the app's own package installed, and
// the other apps Device.OtherApps names, known only by what their activities take.
using System;

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
    }

    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public int LabelRes;
        public string PackageName;
        public string DataDir;
        public string Name;
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName;
        public string VersionName;
        public int VersionCode;
        public ApplicationInfo ApplicationInfo;
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        /// <summary>
        /// This gives the package name, where Android gives the app's label from its resources.
        /// </summary>
        public string GetApplicationLabel(ApplicationInfo info) => info.PackageName;

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != AndroidStandIn.Device.PackageName)
                throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = AndroidStandIn.Device.VersionName, VersionCode = AndroidStandIn.Device.VersionCode, ApplicationInfo = Android.App.Application.Context.ApplicationInfo };
        }

        /// <summary>
        /// The activities of other apps that take the intent's action and MIME type.
        /// </summary>
        public System.Collections.Generic.IList<ResolveInfo> QueryIntentActivities(Android.Content.Intent intent, PackageInfoFlags flags) =>
            System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(AndroidStandIn.Device.OtherApps, a => a.Action == intent.Action && TypeMatches(intent.Type, a.Type)),
                a => new ResolveInfo { ActivityInfo = new ActivityInfo { PackageName = a.Package, Name = a.Package + ".SendActivity" }, Label = a.Label }));

        /// <summary>
        /// A MIME type and a pattern match part by part, either side's "*" taking any.
        /// </summary>
        static bool TypeMatches(string type, string pattern)
        {
            var t = (type ?? string.Empty).Split('/');
            var p = pattern.Split('/');
            return t.Length == 2 && (p[0] == "*" || p[0] == t[0]) && (p[1] == "*" || t[1] == "*" || p[1] == t[1]);
        }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException() { }
            public NameNotFoundException(string message) : base(message) { }
        }
    }

    public class ActivityInfo : Java.Lang.Object
    {
        public string PackageName;
        public string Name;
    }

    public class ResolveInfo : Java.Lang.Object
    {
        public ActivityInfo ActivityInfo;
        public string Label;

        public string LoadLabel(PackageManager pm) => Label;

        /// <summary>
        /// This returns a new blank Drawable for every app, where Android loads the activity's
        /// icon.
        /// </summary>
        public Android.Graphics.Drawables.Drawable LoadIcon(PackageManager pm) => new Android.Graphics.Drawables.Drawable();
    }
}
