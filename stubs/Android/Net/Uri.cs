// Stand-in for android.net.Uri: the text of a URI, as the app builds and hands it on.
namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string _Text;

        Uri(string text) { _Text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public static Uri FromParts(string scheme, string ssp, string fragment) => new Uri(scheme + ":" + ssp + (fragment == null ? string.Empty : "#" + fragment));

        public override string ToJavaString() => _Text;

        public override bool Equals(object obj) => obj is Uri other && other._Text == _Text;

        public override int GetHashCode() => _Text.GetHashCode();
    }
}
