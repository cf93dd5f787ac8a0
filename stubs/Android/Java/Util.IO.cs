// Stand-in for java.util.Locale and java.io.File as the app and its libraries call them.
using System.Globalization;
using System.Linq;

namespace Java.Util
{
    /// <summary>
    /// A language and country pair; the default follows the stand-in device's locale setting.
    /// </summary>
    public sealed class Locale : Java.Lang.Object
    {
        /// <summary>
        /// Kept as given. java.util.Locale lowercases the language, uppercases the country and
        /// rejects null.
        /// </summary>
        public Locale(string language, string country = "")
        {
            Language = language ?? string.Empty;
            Country = country ?? string.Empty;
        }

        public static Locale Default => Parse(AndroidStandIn.Device.Locale);

        public static Locale Parse(string tag)
        {
            var parts = (tag ?? "en_US").Replace('-', '_').Split('_');
            return new Locale(parts[0].ToLowerInvariant(), parts.Length > 1 ? parts[1].ToUpperInvariant() : "");
        }

        public string Language { get; }

        public string Country { get; }

        public string DisplayName => Culture.DisplayName;

        CultureInfo Culture
        {
            get
            {
                try
                {
                    return CultureInfo.GetCultureInfo(Country.Length > 0 ? Language + "-" + Country : Language);
                }
                catch (CultureNotFoundException)
                {
                    return CultureInfo.InvariantCulture;
                }
            }
        }

        public override string ToJavaString() => Country.Length > 0 ? Language + "_" + Country : Language;

        public override bool Equals(object obj) => obj is Locale other && other.ToJavaString() == ToJavaString();

        public override int GetHashCode() => ToJavaString().GetHashCode();
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }

        /// <summary>
        /// A rooted child replaces parent here (Path.Combine), where java.io.File appends it.
        /// </summary>
        public File(string parent, string child) { Path = System.IO.Path.Combine(parent, child); }

        public File(File parent, string child) : this(parent.Path, child) { }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string Name => System.IO.Path.GetFileName(Path);

        /// <summary>
        /// A bare name such as "a.txt" gives an empty string here; java.io.File gives null.
        /// </summary>
        public string Parent => System.IO.Path.GetDirectoryName(Path);

        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);

        public long Length() => System.IO.File.Exists(Path) ? new System.IO.FileInfo(Path).Length : 0;

        /// <summary>
        /// Deleting can throw here, where java.io.File's delete returns false instead.
        /// </summary>
        public bool Delete()
        {
            if (System.IO.File.Exists(Path)) { System.IO.File.Delete(Path); return true; }
            if (System.IO.Directory.Exists(Path) && !System.IO.Directory.EnumerateFileSystemEntries(Path).Any()) { System.IO.Directory.Delete(Path); return true; }
            return false;
        }

        public override string ToJavaString() => Path;
    }

    public class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException() { }
        public FileNotFoundException(string message) : base(message) { }
    }
}
