// Stand-in for android.content.pm: the stand-in device has the app's own package installed and
// no other.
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

        public string GetApplicationLabel(ApplicationInfo info) => info.PackageName;

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != AndroidStandIn.Device.PackageName)
                throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = AndroidStandIn.Device.VersionName, VersionCode = AndroidStandIn.Device.VersionCode, ApplicationInfo = Android.App.Application.Context.ApplicationInfo };
        }

        /// <summary>
        /// The activities of other apps that handle the intent: the stand-in device has none.
        /// </summary>
        public System.Collections.Generic.IList<ResolveInfo> QueryIntentActivities(Android.Content.Intent intent, PackageInfoFlags flags) => new System.Collections.Generic.List<ResolveInfo>();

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

        public Android.Graphics.Drawables.Drawable LoadIcon(PackageManager pm) => new Android.Graphics.Drawables.Drawable();
    }
}
