// Stand-in for android.content.Intent and android.os.Bundle: an action, data URI, target class,
// flags and typed extras.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 1073741824,
        SingleTop = 536870912,
        NewTask = 268435456,
        MultipleTask = 134217728,
        ClearTop = 67108864,
        ForwardResult = 33554432,
        NoAnimation = 65536,
        ReorderToFront = 131072,
        ClearTask = 32768,
        GrantReadUriPermission = 1,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        public Intent() { }

        public Intent(string action) { Action = action; }

        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        public Intent(Context packageContext, Type type) { Component = type; }

        public Intent(Intent other)
        {
            Action = other.Action;
            Data = other.Data;
            Component = other.Component;
            Flags = other.Flags;
            Type = other.Type;
            Extras = other.Extras == null ? null : new Android.OS.Bundle(other.Extras);
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public string Type { get; set; }

        /// <summary>
        /// The activity class an explicit intent starts; null for an implicit intent.
        /// </summary>
        public Type Component { get; set; }

        public ActivityFlags Flags { get; set; }

        public Android.OS.Bundle Extras { get; private set; }

        public List<string> Categories { get; } = new List<string>();

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        public Intent AddCategory(string category) { Categories.Add(category); return this; }

        public Intent SetAction(string action) { Action = action; return this; }

        public Intent SetType(string type) { Type = type; return this; }

        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }

        public Intent SetClass(Context packageContext, Type type) { Component = type; return this; }

        Android.OS.Bundle Bundle => Extras ?? (Extras = new Android.OS.Bundle());

        public Intent PutExtra(string name, string value) { Bundle.PutString(name, value); return this; }

        public Intent PutExtra(string name, bool value) { Bundle.PutBoolean(name, value); return this; }

        public Intent PutExtra(string name, int value) { Bundle.PutInt(name, value); return this; }

        public Intent PutExtra(string name, long value) { Bundle.PutLong(name, value); return this; }

        public Intent PutExtra(string name, double value) { Bundle.PutDouble(name, value); return this; }

        public Intent PutExtra(string name, float value) { Bundle.PutFloat(name, value); return this; }

        public Intent PutExtra(string name, string[] value) { Bundle.Put(name, value); return this; }

        public Intent PutExtra(string name, Android.OS.IParcelable value) { Bundle.Put(name, value); return this; }

        public Intent PutExtra(string name, Android.OS.Bundle value) { Bundle.Put(name, value); return this; }

        public Intent PutExtras(Android.OS.Bundle extras) { Bundle.PutAll(extras); return this; }

        public Intent PutStringArrayListExtra(string name, IList<string> value) { Bundle.Put(name, value); return this; }

        public bool HasExtra(string name) => Extras != null && Extras.ContainsKey(name);

        public string GetStringExtra(string name) => Extras?.GetString(name);

        public bool GetBooleanExtra(string name, bool defaultValue) => Extras == null ? defaultValue : Extras.GetBoolean(name, defaultValue);

        public int GetIntExtra(string name, int defaultValue) => Extras == null ? defaultValue : Extras.GetInt(name, defaultValue);

        public long GetLongExtra(string name, long defaultValue) => Extras == null ? defaultValue : Extras.GetLong(name, defaultValue);

        public double GetDoubleExtra(string name, double defaultValue) => Extras == null ? defaultValue : Extras.GetDouble(name, defaultValue);

        public float GetFloatExtra(string name, float defaultValue) => Extras == null ? defaultValue : Extras.GetFloat(name, defaultValue);

        public string[] GetStringArrayExtra(string name) => Extras?.Get(name) as string[];

        public IList<string> GetStringArrayListExtra(string name) => Extras?.Get(name) as IList<string>;

        public Android.OS.Bundle GetBundleExtra(string name) => Extras?.Get(name) as Android.OS.Bundle;

        public T GetParcelableExtra<T>(string name) where T : class => Extras?.Get(name) as T;

        public Java.Lang.Object GetParcelableExtra(string name) => Extras?.Get(name) as Java.Lang.Object;

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.Bundle.Put(ExtraIntent, target);
            chooser.Bundle.PutString(ExtraTitle, title);
            return chooser;
        }

        public override string ToJavaString() => "Intent { " + string.Join(" ", new[] { Action == null ? null : "act=" + Action, Data == null ? null : "dat=" + Data, Type == null ? null : "typ=" + Type, Component == null ? null : "cmp=" + Component.Name }) .Trim() + " }";
    }
}

namespace Android.OS
{
    public interface IParcelable : Android.Runtime.IJavaObject
    {
    }

    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> _Values = new Dictionary<string, object>();

        public Bundle() { }

        public Bundle(Bundle other) { PutAll(other); }

        public ICollection<string> KeySet() => _Values.Keys;

        public bool ContainsKey(string key) => _Values.ContainsKey(key);

        public bool IsEmpty => _Values.Count == 0;

        public int Size() => _Values.Count;

        public void Remove(string key) => _Values.Remove(key);

        public void Clear() => _Values.Clear();

        public void PutAll(Bundle other)
        {
            foreach (var pair in other._Values)
                _Values[pair.Key] = pair.Value;
        }

        internal void Put(string key, object value) => _Values[key] = value;

        public object Get(string key) => _Values.TryGetValue(key, out var value) ? value : null;

        T Get<T>(string key, T defaultValue) => _Values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;

        public void PutString(string key, string value) => _Values[key] = value;

        public void PutBoolean(string key, bool value) => _Values[key] = value;

        public void PutInt(string key, int value) => _Values[key] = value;

        public void PutLong(string key, long value) => _Values[key] = value;

        public void PutDouble(string key, double value) => _Values[key] = value;

        public void PutFloat(string key, float value) => _Values[key] = value;

        public void PutStringArrayList(string key, IList<string> value) => _Values[key] = value;

        public void PutParcelable(string key, IParcelable value) => _Values[key] = value;

        public void PutBundle(string key, Bundle value) => _Values[key] = value;

        public string GetString(string key) => Get<string>(key, null);

        public string GetString(string key, string defaultValue) => Get(key, defaultValue);

        public bool GetBoolean(string key) => Get(key, false);

        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);

        public int GetInt(string key) => Get(key, 0);

        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);

        public long GetLong(string key) => Get(key, 0L);

        public long GetLong(string key, long defaultValue) => Get(key, defaultValue);

        public double GetDouble(string key, double defaultValue) => Get(key, defaultValue);

        public float GetFloat(string key, float defaultValue) => Get(key, defaultValue);

        public IList<string> GetStringArrayList(string key) => Get<IList<string>>(key, null);

        public Bundle GetBundle(string key) => Get<Bundle>(key, null);

        public Java.Lang.Object GetParcelable(string key) => Get<Java.Lang.Object>(key, null);
    }
}
