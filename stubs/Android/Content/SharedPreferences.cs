// Stand-in for android.content.ISharedPreferences and android.preference.PreferenceManager: each
// preferences file is an XML map under the app's shared_prefs folder, as on a device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content
{
    public interface ISharedPreferences : Android.Runtime.IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
    {
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context) =>
            AndroidStandIn.SharedPreferencesFile.Open(context.PackageName + "_preferences");
    }
}

namespace AndroidStandIn
{
    /// <summary>
    /// One preferences file, shared by every caller that opens the same name; a value read with
    /// the wrong type throws ClassCastException, as on a device.
    /// </summary>
    public sealed class SharedPreferencesFile : Java.Lang.Object, Android.Content.ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferencesFile> OpenFiles = new Dictionary<string, SharedPreferencesFile>();

        readonly string _Path;
        readonly Dictionary<string, object> _Values = new Dictionary<string, object>();

        SharedPreferencesFile(string path)
        {
            _Path = path;
            if (!File.Exists(path))
                return;
            // Only string, boolean, int, long and float elements are read; a set element, which
            // Android uses for string sets, is skipped in this stub.
            foreach (var element in XDocument.Load(path).Root.Elements())
            {
                string name = (string)element.Attribute("name");
                string value = (string)element.Attribute("value");
                switch (element.Name.LocalName)
                {
                    case "string": _Values[name] = element.Value; break;
                    case "boolean": _Values[name] = bool.Parse(value); break;
                    case "int": _Values[name] = int.Parse(value); break;
                    case "long": _Values[name] = long.Parse(value); break;
                    case "float": _Values[name] = float.Parse(value, System.Globalization.CultureInfo.InvariantCulture); break;
                }
            }
        }

        public static SharedPreferencesFile Open(string name)
        {
            var path = Path.Combine(Device.AppDataDir, "shared_prefs", name + ".xml");
            lock (OpenFiles)
            {
                if (!OpenFiles.TryGetValue(path, out var prefs))
                    OpenFiles[path] = prefs = new SharedPreferencesFile(path);
                return prefs;
            }
        }

        public IDictionary<string, object> All { get { lock (_Values) return new Dictionary<string, object>(_Values); } }

        public bool Contains(string key) { lock (_Values) return _Values.ContainsKey(key); }

        T Get<T>(string key, T defValue)
        {
            lock (_Values)
            {
                if (!_Values.TryGetValue(key, out var value))
                    return defValue;
                if (value is T typed)
                    return typed;
                throw new Java.Lang.ClassCastException(value.GetType().Name + " cannot be cast to " + typeof(T).Name);
            }
        }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public float GetFloat(string key, float defValue) => Get(key, defValue);

        public int GetInt(string key, int defValue) => Get(key, defValue);

        public long GetLong(string key, long defValue) => Get(key, defValue);

        public string GetString(string key, string defValue) => Get(key, defValue);

        public Android.Content.ISharedPreferencesEditor Edit() => new Editor(this);

        void Save()
        {
            XElement map;
            lock (_Values)
            {
                map = new XElement("map", _Values.Select(pair => pair.Value is string text
                    ? new XElement("string", new XAttribute("name", pair.Key), text)
                    : new XElement(TypeName(pair.Value), new XAttribute("name", pair.Key), new XAttribute("value", Convert.ToString(pair.Value, System.Globalization.CultureInfo.InvariantCulture).ToLowerInvariant()))));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(_Path));
            lock (this)
                new XDocument(map).Save(_Path);
        }

        static string TypeName(object value) => value is bool ? "boolean" : value is int ? "int" : value is long ? "long" : "float";

        sealed class Editor : Java.Lang.Object, Android.Content.ISharedPreferencesEditor
        {
            readonly SharedPreferencesFile _File;
            readonly Dictionary<string, object> _Changes = new Dictionary<string, object>();
            bool _Clear;

            public Editor(SharedPreferencesFile file) { _File = file; }

            Android.Content.ISharedPreferencesEditor Put(string key, object value) { _Changes[key] = value; return this; }

            public Android.Content.ISharedPreferencesEditor Clear() { _Clear = true; return this; }

            public Android.Content.ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            public Android.Content.ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);

            public Android.Content.ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

            public Android.Content.ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);

            public Android.Content.ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

            public Android.Content.ISharedPreferencesEditor Remove(string key) => Put(key, null);

            /// <summary>
            /// Clear goes first, then the edits; a null value (a removal) drops the key.
            /// </summary>
            public bool Commit()
            {
                lock (_File._Values)
                {
                    if (_Clear)
                        _File._Values.Clear();
                    foreach (var change in _Changes)
                    {
                        if (change.Value == null)
                            _File._Values.Remove(change.Key);
                        else
                            _File._Values[change.Key] = change.Value;
                    }
                }
                _File.Save();
                // Always true in this stub: a failed write throws from Save, whereas Android's
                // commit returns false.
                return true;
            }

            /// <summary>
            /// Commits synchronously in this stub, writing the file before returning, unlike
            /// Android's Apply, which writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();
        }
    }
}
