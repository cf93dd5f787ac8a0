// The stand-in device's resource table: not an Android API. Ids come from the app's generated
// Resource class (nested class per type, one field per name); values come from the app's
// Resources/values*/ XML files, the locale's folder first.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace AndroidStandIn
{
    public static class ResourceTable
    {
        public sealed class Entry
        {
            public string Type;
            public string Name;
        }

        /// <summary>
        /// Android's resource type names and the nested class each has in a Xamarin Resource class.
        /// </summary>
        static readonly Dictionary<string, string> ClassOfType = new Dictionary<string, string>
        {
            { "anim", "Animation" }, { "animator", "Animator" }, { "array", "Array" }, { "attr", "Attribute" },
            { "bool", "Boolean" }, { "color", "Color" }, { "dimen", "Dimension" }, { "drawable", "Drawable" },
            { "id", "Id" }, { "integer", "Integer" }, { "layout", "Layout" }, { "menu", "Menu" }, { "mipmap", "Mipmap" },
            { "raw", "Raw" }, { "string", "String" }, { "style", "Style" }, { "styleable", "Styleable" }, { "xml", "Xml" },
            { "font", "Font" }, { "plurals", "Plurals" }, { "transition", "Transition" },
        };

        static Type _Loaded;
        static Dictionary<(string, string), int> _Ids;
        static Dictionary<int, Entry> _Names;
        static Dictionary<(string, string), XElement> _Values;
        static string _ValuesLocale;
        static readonly object Lock = new object();

        static void LoadIds()
        {
            if (_Ids != null && _Loaded == Device.ResourceType)
                return;
            _Loaded = Device.ResourceType;
            _Ids = new Dictionary<(string, string), int>();
            _Names = new Dictionary<int, Entry>();
            if (_Loaded == null)
                return;
            foreach (var pair in ClassOfType)
            {
                var nested = _Loaded.GetNestedType(pair.Value, BindingFlags.Public | BindingFlags.NonPublic);
                if (nested == null)
                    continue;
                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    int id = (int)field.GetValue(null);
                    _Ids[(pair.Key, field.Name)] = id;
                    if (!_Names.ContainsKey(id))
                        _Names[id] = new Entry { Type = pair.Key, Name = field.Name };
                }
            }
        }

        public static int Id(string type, string name)
        {
            if (type == null || name == null)
                return 0;
            lock (Lock)
            {
                LoadIds();
                return _Ids.TryGetValue((type, name), out int id) ? id : 0;
            }
        }

        public static Entry Name(int id)
        {
            lock (Lock)
            {
                LoadIds();
                return _Names.TryGetValue(id, out var entry) ? entry : null;
            }
        }

        /// <summary>
        /// The XML element that defines the value, from values-ll-rRR, values-ll, then values.
        /// </summary>
        public static XElement Element(string type, string name)
        {
            lock (Lock)
            {
                if (_Values == null || _ValuesLocale != Device.Locale)
                    LoadValues();
                return _Values.TryGetValue((type, name), out var element) ? element : null;
            }
        }

        static void LoadValues()
        {
            _ValuesLocale = Device.Locale;
            _Values = new Dictionary<(string, string), XElement>();
            if (Device.ResourcesDir == null)
                return;
            var locale = Java.Util.Locale.Parse(Device.Locale);
            // Only the folders for the language with region, the language alone, and plain values
            // are read, so other qualified folders such as values-night or values-v21 are never
            // used, unlike Android, which picks among all configuration qualifiers.
            var folders = new[] { "values-" + locale.Language + "-r" + locale.Country, "values-" + locale.Language, "values" };
            foreach (var folder in folders)
            {
                var dir = Path.Combine(Device.ResourcesDir, folder);
                if (!Directory.Exists(dir))
                    continue;
                foreach (var file in Directory.EnumerateFiles(dir, "*.xml"))
                {
                    foreach (var element in XDocument.Load(file).Root.Elements())
                    {
                        string type = element.Name.LocalName;
                        if (type == "item")
                            type = (string)element.Attribute("type");
                        else if (type == "string-array" || type == "integer-array")
                            type = "array";
                        var key = (type, (string)element.Attribute("name"));
                        if (!_Values.ContainsKey(key))
                            _Values[key] = element;
                    }
                }
            }
        }

        /// <summary>
        /// The text of a value, following @type/name references.
        /// </summary>
        public static string Value(int id, string type)
        {
            var entry = Name(id);
            return entry == null ? null : Value(entry.Type, entry.Name);
        }

        public static string Value(string type, string name)
        {
            var element = Element(type, name);
            if (element == null)
                return null;
            return Resolve(Unescape(element.Value));
        }

        /// <summary>
        /// Follows an @type/name reference to its value; other text is returned as it is.
        /// </summary>
        public static string Resolve(string text)
        {
            for (int depth = 0; depth < 8 && text != null && text.StartsWith("@") && text.Contains("/"); depth++)
            {
                var parts = text.Substring(1).Split('/');
                var type = parts[0].Contains(":") ? parts[0].Substring(parts[0].IndexOf(':') + 1) : parts[0];
                var element = Element(type, parts[1]);
                if (element == null)
                    return text;
                text = Unescape(element.Value);
            }
            return text;
        }

        static string Unescape(string text) => text.Trim().Trim('"').Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");

        /// <summary>
        /// A dimension in pixels: dp and sp scale with the screen density.
        /// </summary>
        public static float Dimension(int id) => ParseDimension(Value(id, "dimen") ?? throw new Android.Content.Res.Resources.NotFoundException("Dimension resource ID #0x" + id.ToString("x")));

        public static float ParseDimension(string text)
        {
            // The in and mm units do not match and give 0, though Android accepts them; sp scales
            // by Density alone, where Android also applies the user's font scale.
            var match = Regex.Match(text ?? string.Empty, @"^(-?[\d.]+)\s*(dp|dip|sp|px|pt)?$");
            if (!match.Success)
                return 0;
            float value = float.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (match.Groups[2].Value)
            {
                case "dp":
                case "dip":
                case "sp":
                    return value * Device.Density;
                case "pt":
                    return value * Device.Density * 160 / 72;
                default:
                    return value;
            }
        }

        /// <summary>
        /// The image file of a drawable or mipmap resource, from the app's Resources/drawable* or
        /// mipmap* folders; null when there is none.
        /// </summary>
        public static string DrawableFile(int id)
        {
            var entry = Name(id);
            if (entry == null || Device.ResourcesDir == null || !Directory.Exists(Device.ResourcesDir))
                return null;
            // Folders are tried shortest name first, so drawable wins over drawable-hdpi, whereas
            // Android chooses the folder that best fits the screen density.
            return Directory.EnumerateDirectories(Device.ResourcesDir, entry.Type + "*")
                .OrderBy(d => d.Length)
                .SelectMany(d => Directory.EnumerateFiles(d, entry.Name + ".*"))
                .FirstOrDefault(f => !f.EndsWith(".xml"));
        }

        /// <summary>
        /// #RGB, #ARGB, #RRGGBB and #AARRGGBB as an ARGB integer.
        /// </summary>
        public static int ParseColor(string text)
        {
            var hex = (text ?? string.Empty).Trim().TrimStart('#');
            if (hex.Length == 3 || hex.Length == 4)
                hex = string.Concat(hex.Select(c => new string(c, 2)));
            uint value = uint.Parse(hex, NumberStyles.HexNumber);
            if (hex.Length == 6)
                value |= 0xFF000000;
            return unchecked((int)value);
        }
    }
}
