// Stand-in for android.content.Context, ContextWrapper and android.app.Application: the app's
// folders, assets, resources, preferences and system services come from the stand-in device.
using System;
using System.IO;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768,
    }

    public abstract class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string WindowService = "window";
        public const string LocationService = "location";
        public const string LayoutInflaterService = "layout_inflater";

        protected Context() { }

        protected Context(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual string PackageName => AndroidStandIn.Device.PackageName;

        public virtual Context ApplicationContext => AndroidStandIn.Device.Application;

        public virtual Java.IO.File CacheDir => Folder(Path.Combine(AndroidStandIn.Device.AppDataDir, "cache"));

        public virtual Java.IO.File FilesDir => Folder(Path.Combine(AndroidStandIn.Device.AppDataDir, "files"));

        public virtual Java.IO.File ExternalCacheDir => Folder(Path.Combine(AndroidStandIn.Device.ExternalStorageDir, "Android", "data", PackageName, "cache"));

        static Java.IO.File Folder(string path)
        {
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public virtual AssetManager Assets => AssetManager.Instance;

        public virtual Resources Resources => Resources.App;

        public virtual Looper MainLooper => Looper.MainLooper;

        /// <summary>
        /// Each call returns a new object with only PackageName and DataDir set, so LabelRes stays
        /// 0 and Name null; Android fills in the app's real values.
        /// </summary>
        public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = PackageName, DataDir = AndroidStandIn.Device.AppDataDir };

        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual ContentResolver ContentResolver => ContentResolver.Instance;

        public string GetString(int resId) => Resources.GetString(resId);

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => AndroidStandIn.SharedPreferencesFile.Open(name);

        public virtual Java.Lang.Object GetSystemService(string name) => name == LayoutInflaterService ? Android.Views.LayoutInflater.From(this) : AndroidStandIn.SystemServices.Get(name);

        public virtual void StartActivity(Intent intent) => AndroidStandIn.Device.StartActivity(new AndroidStandIn.ActivityStart { From = this, Intent = intent });

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual Res.Resources.Theme Theme => new Res.Resources.Theme(0);

        public Res.TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => Theme.ObtainStyledAttributes(set, attrs, defStyleAttr, defStyleRes);

    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }

        public ContextWrapper(Context baseContext) { BaseContext = baseContext; }

        protected ContextWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Context BaseContext { get; private set; }

        protected virtual void AttachBaseContext(Context @base) { BaseContext = @base; }
    }

    /// <summary>
    /// Reads the platform's settings tables; the stand-in has the secure Android id only.
    /// </summary>
    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

        public static class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(Android.Content.ContentResolver resolver, string name) => name == AndroidId ? AndroidStandIn.Device.AndroidId : null;
        }
    }
}

namespace Android.App
{
    /// <summary>
    /// The process-wide application; Context is the running app's Application object.
    /// </summary>
    public partial class Application : Android.Content.ContextWrapper
    {
        public Application() { }

        public Application(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public static Android.Content.Context Context => AndroidStandIn.Device.Application;

        public virtual void OnCreate() { }

        public virtual void OnTerminate() { }

        public virtual void OnLowMemory() { }

        public virtual void OnTrimMemory(Android.Content.TrimMemory level) { }
    }
}

namespace Android.Content
{
    public enum TrimMemory
    {
        Background = 40,
    }
}
