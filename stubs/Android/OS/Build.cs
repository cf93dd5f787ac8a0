// Stand-in for android.os.Build, Environment and StatFs: the device's identity and storage, from
// the stand-in device's settings.
using System.IO;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Lollipop = 21,
        N = 24,
    }

    public class Build : Java.Lang.Object
    {
        public static string Model => AndroidStandIn.Device.Model;

        public static string Manufacturer => AndroidStandIn.Device.Manufacturer;

        /// <summary>
        /// Device and Product both give the model here; on Android each is its own build value.
        /// </summary>
        public static string Device => AndroidStandIn.Device.Model;

        public static string Product => AndroidStandIn.Device.Model;

        public static string Fingerprint => AndroidStandIn.Device.Manufacturer + "/" + AndroidStandIn.Device.Model + "/" + AndroidStandIn.Device.OsRelease;

        public class VERSION : Java.Lang.Object
        {
            public static string Release => AndroidStandIn.Device.OsRelease;

            public static BuildVersionCodes SdkInt => (BuildVersionCodes)AndroidStandIn.Device.SdkInt;

        }
    }

    public class Environment : Java.Lang.Object
    {

        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                // The getter creates the directory, which Android's getter does not do.
                Directory.CreateDirectory(AndroidStandIn.Device.ExternalStorageDir);
                return new Java.IO.File(AndroidStandIn.Device.ExternalStorageDir);
            }
        }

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

        public long TotalBytes => _Drive.TotalSize;
    }
}
