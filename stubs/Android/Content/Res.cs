// Stand-in for android.content.res: assets are the app's Assets/ folder, resources are resolved
// through the app's Resource class and read from its Resources/values files.
using System;
using System.IO;
using System.Linq;

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();

        static string PathOf(string fileName) => Path.Combine(AndroidStandIn.Device.AssetsDir ?? string.Empty, fileName.TrimStart('/'));

        public Stream Open(string fileName)
        {
            var path = PathOf(fileName);
            if (AndroidStandIn.Device.AssetsDir == null || !File.Exists(path))
                throw new Java.IO.FileNotFoundException(fileName);
            return File.OpenRead(path);
        }

        public Stream Open(string fileName, Access accessMode) => Open(fileName);

        public string[] List(string path)
        {
            var dir = PathOf(path);
            return Directory.Exists(dir) ? Directory.EnumerateFileSystemEntries(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray() : new string[0];
        }
    }

    public enum Access
    {
        Unknown = 0,
        Buffer = 3,
    }

    public enum Orientation
    {
        Portrait = 1,
    }

    public class Configuration : Java.Lang.Object
    {
        public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;

        public Orientation Orientation { get; set; } = Orientation.Portrait;
    }

    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources App = new Resources();

        public static Resources System => App;

        public Configuration Configuration => new Configuration();

        public Android.Util.DisplayMetrics DisplayMetrics => new Android.Util.DisplayMetrics();

        public int GetIdentifier(string name, string defType, string defPackage) => AndroidStandIn.ResourceTable.Id(defType, name);

        public string GetString(int id) => AndroidStandIn.ResourceTable.Value(id, "string") ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));

        public int GetInteger(int id) => int.Parse(AndroidStandIn.ResourceTable.Value(id, "integer") ?? throw new NotFoundException("Integer resource ID #0x" + id.ToString("x")));

        public bool GetBoolean(int id) => bool.Parse(AndroidStandIn.ResourceTable.Value(id, "bool") ?? throw new NotFoundException("Boolean resource ID #0x" + id.ToString("x")));

        public float GetDimension(int id) => AndroidStandIn.ResourceTable.Dimension(id);

        public int GetDimensionPixelSize(int id) => (int)Math.Round(GetDimension(id));

        public int GetDimensionPixelOffset(int id) => (int)GetDimension(id);

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException() { }
            public NotFoundException(string message) : base(message) { }
        }

        public AssetManager Assets => AssetManager.Instance;
    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = AndroidStandIn.Device.Density;
        public int WidthPixels { get; set; } = AndroidStandIn.Device.ScreenWidth;
        public int HeightPixels { get; set; } = AndroidStandIn.Device.ScreenHeight;
    }
}
