// Stand-in for android.os.Build, Environment and StatFs: the device's identity and storage, from
// the stand-in device's settings.
using System.IO;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        IceCreamSandwich = 14,
        JellyBean = 16,
        JellyBeanMr1 = 17,
        JellyBeanMr2 = 18,
        Kitkat = 19,
        Lollipop = 21,
        LollipopMr1 = 22,
        M = 23,
        N = 24,
        NMr1 = 25,
        O = 26,
    }

    public class Build : Java.Lang.Object
    {
        public static string Model => AndroidStandIn.Device.Model;

        public static string Manufacturer => AndroidStandIn.Device.Manufacturer;

        public static string Brand => AndroidStandIn.Device.Manufacturer;

        public static string Device => AndroidStandIn.Device.Model;

        public static string Product => AndroidStandIn.Device.Model;

        public static string Fingerprint => AndroidStandIn.Device.Manufacturer + "/" + AndroidStandIn.Device.Model + "/" + AndroidStandIn.Device.OsRelease;

        public class VERSION : Java.Lang.Object
        {
            public static string Release => AndroidStandIn.Device.OsRelease;

            public static BuildVersionCodes SdkInt => (BuildVersionCodes)AndroidStandIn.Device.SdkInt;

            public static int Sdk => AndroidStandIn.Device.SdkInt;
        }
    }

    public class Environment : Java.Lang.Object
    {
        public const string MediaMounted = "mounted";

        public static string DirectoryPictures = "Pictures";
        public static string DirectoryMovies = "Movies";
        public static string DirectoryDcim = "DCIM";

        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                Directory.CreateDirectory(AndroidStandIn.Device.ExternalStorageDir);
                return new Java.IO.File(AndroidStandIn.Device.ExternalStorageDir);
            }
        }

        public static string ExternalStorageState => MediaMounted;

        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(Path.Combine(AndroidStandIn.Device.ExternalStorageDir, type));
    }

    /// <summary>
    /// Figures of the file system that holds the path.
    /// </summary>
    public class StatFs : Java.Lang.Object
    {
        readonly DriveInfo _Drive;

        public StatFs(string path)
        {
            Directory.CreateDirectory(path);
            _Drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path)));
        }

        public long AvailableBytes => _Drive.AvailableFreeSpace;

        public long FreeBytes => _Drive.TotalFreeSpace;

        public long TotalBytes => _Drive.TotalSize;
    }
}
