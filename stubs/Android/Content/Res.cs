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

        /// <summary>
        /// Gives a fresh default Configuration on each read in this stub, unlike Android, which
        /// returns the current configuration.
        /// </summary>
        public Configuration Configuration => new Configuration();

        public Android.Util.DisplayMetrics DisplayMetrics => new Android.Util.DisplayMetrics();

        /// <summary>
        /// defPackage is ignored in this stub; Android uses it when name carries no package.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage) => AndroidStandIn.ResourceTable.Id(defType, name);

        public string GetString(int id) => AndroidStandIn.ResourceTable.Value(id, "string") ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));

        /// <summary>
        /// config_mediumAnimTime is a fixed 400 in this stub rather than a value read from the
        /// framework's resources.
        /// </summary>
        public int GetInteger(int id) => id == Android.Resource.Integer.ConfigMediumAnimTime ? 400 : int.Parse(AndroidStandIn.ResourceTable.Value(id, "integer") ?? throw new NotFoundException("Integer resource ID #0x" + id.ToString("x")));

        /// <summary>
        /// "n%" is n/100 of base, "n%p" n/100 of pbase, a plain number itself.
        /// </summary>
        public float GetFraction(int id, int @base, int pbase)
        {
            var text = (AndroidStandIn.ResourceTable.Value(id, "fraction") ?? throw new NotFoundException("Fraction resource ID #0x" + id.ToString("x"))).Trim();
            if (text.EndsWith("%p"))
                return float.Parse(text.Substring(0, text.Length - 2), global::System.Globalization.CultureInfo.InvariantCulture) / 100 * pbase;
            if (text.EndsWith("%"))
                return float.Parse(text.Substring(0, text.Length - 1), global::System.Globalization.CultureInfo.InvariantCulture) / 100 * @base;
            return float.Parse(text, global::System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An image drawable as a BitmapDrawable; a drawable defined in XML (shape, selector ...)
        /// is a plain Drawable, which the stand-in does not paint.
        /// </summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            if (AndroidStandIn.ResourceTable.Name(id) == null)
                throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            var bitmap = Android.Graphics.BitmapFactory.DecodeResource(this, id);
            return bitmap == null ? new Android.Graphics.Drawables.Drawable() : new Android.Graphics.Drawables.BitmapDrawable(this, bitmap);
        }

        public Android.Graphics.Drawables.Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);

        /// <summary>
        /// A theme: styled attributes come from the view's attribute set, each resolved through
        /// the resource table.
        /// </summary>
        public class Theme : Java.Lang.Object
        {
            internal Theme(int resId) { ResId = resId; }

            internal int ResId { get; }

            /// <summary>
            /// defStyleAttr, defStyleRes and the theme are ignored in this stub, so an attribute
            /// the set lacks stays null, whereas Android fills it from the default style and theme.
            /// </summary>
            public TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
            {
                var values = new string[attrs.Length];
                for (int i = 0; set != null && i < attrs.Length; i++)
                {
                    var name = AndroidStandIn.ResourceTable.Name(attrs[i])?.Name;
                    for (int a = 0; name != null && a < set.AttributeCount; a++)
                    {
                        var attribute = set.GetAttributeName(a);
                        if (attribute == name || (attribute.EndsWith(":" + name) && !attribute.StartsWith("android:")))
                            values[i] = set.GetAttributeValue(a);
                    }
                }
                return new TypedArray(values);
            }
        }

        public bool GetBoolean(int id) => bool.Parse(AndroidStandIn.ResourceTable.Value(id, "bool") ?? throw new NotFoundException("Boolean resource ID #0x" + id.ToString("x")));

        public float GetDimension(int id) => AndroidStandIn.ResourceTable.Dimension(id);

        /// <summary>
        /// Android rounds and gives at least one pixel for a nonzero dimension; this stub only
        /// rounds, so 0.3 gives 0.
        /// </summary>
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

namespace Android.Content.Res
{
    /// <summary>
    /// The values of a styleable's attributes as a view's attribute set gives them; an attribute
    /// the set lacks gives the default.
    /// </summary>
    public class TypedArray : Java.Lang.Object
    {
        readonly string[] _Values;

        internal TypedArray(string[] values) { _Values = values; }

        string Raw(int index) => index >= 0 && index < _Values.Length ? _Values[index] : null;

        string Value(int index) => AndroidStandIn.ResourceTable.Resolve(Raw(index));

        public int Length() => _Values.Length;

        public bool HasValue(int index) => Raw(index) != null;

        public string GetString(int index) => Value(index);

        public bool GetBoolean(int index, bool defValue) => Raw(index) == null ? defValue : bool.Parse(Value(index));

        public int GetDimensionPixelSize(int index, int defValue) => Raw(index) == null ? defValue : (int)Math.Round(AndroidStandIn.ResourceTable.ParseDimension(Value(index)));

        /// <summary>
        /// The id of an @type/name reference; defValue for a value that is not one.
        /// </summary>
        public int GetResourceId(int index, int defValue)
        {
            var raw = Raw(index);
            if (raw == null || !raw.StartsWith("@") || !raw.Contains("/"))
                return defValue;
            var parts = raw.Substring(1).Split('/');
            var type = parts[0].Substring(parts[0].IndexOf(':') + 1);
            var id = AndroidStandIn.ResourceTable.Id(type, parts[1]);
            return id == 0 ? defValue : id;
        }

        public void Recycle() { }
    }
}

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    /// <summary>
    /// ApplyDimension scales sp by Density alone in this stub, ignoring the user's font scale that
    /// Android applies through ScaledDensity.
    /// </summary>
    public class TypedValue : Java.Lang.Object
    {
        /// <summary>
        /// The value in pixels: dp and sp scale with the display's density.
        /// </summary>
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit == ComplexUnitType.Px ? value : value * metrics.Density;
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = AndroidStandIn.Device.Density;
        public int WidthPixels { get; set; } = AndroidStandIn.Device.ScreenWidth;
        public int HeightPixels { get; set; } = AndroidStandIn.Device.ScreenHeight;
    }
}
