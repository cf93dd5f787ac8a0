// Stand-in for android.content.Intent and android.os.Bundle: an action, data URI, target class,
// flags and typed extras.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        SingleTop = 536870912,
        NewTask = 268435456,
        ClearTop = 67108864,
        ClearWhenTaskReset = 524288,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        public Intent() { }

        public Intent(string action) { Action = action; }

        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        public Intent(Context packageContext, Type type) { Component = type; }

        /// <summary>
        /// Categories and the selector are not copied here, whereas Android's copy constructor
        /// copies both.
        /// </summary>
        public Intent(Intent other)
        {
            Action = other.Action;
            Data = other.Data;
            Component = other.Component;
            Flags = other.Flags;
            Package = other.Package;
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

        /// <summary>
        /// The package of the app an implicit intent is meant for.
        /// </summary>
        public string Package { get; private set; }

        public Intent SetPackage(string packageName) { Package = packageName; return this; }

        public Intent SetComponent(ComponentName component) { Component = component?.Type; return this; }

        public Intent Selector { get; private set; }

        public void SetSelector(Intent selector) => Selector = selector;

        public Android.OS.Bundle Extras { get; private set; }

        public List<string> Categories { get; } = new List<string>();

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        /// <summary>
        /// A category added twice is listed twice here, where Android keeps categories as a set.
        /// </summary>
        public Intent AddCategory(string category) { Categories.Add(category); return this; }

        /// <summary>
        /// The data URI is kept here, while Android's setType clears any data set before.
        /// </summary>
        public Intent SetType(string type) { Type = type; return this; }

        /// <summary>
        /// The MIME type is kept here, while Android's setData clears any type set before.
        /// </summary>
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }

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

        public string GetStringExtra(string name) => Extras?.GetString(name);

        public int GetIntExtra(string name, int defaultValue) => Extras == null ? defaultValue : Extras.GetInt(name, defaultValue);

        public T GetParcelableExtra<T>(string name) where T : class => Extras?.Get(name) as T;

        public Java.Lang.Object GetParcelableExtra(string name) => Extras?.Get(name) as Java.Lang.Object;

        /// <summary>
        /// For cmp= this writes the type's short Name, where Android writes the package and class
        /// name of the component.
        /// </summary>
        public override string ToJavaString() => "Intent { " + string.Join(" ", new[] { Action == null ? null : "act=" + Action, Data == null ? null : "dat=" + Data, Type == null ? null : "typ=" + Type, Component == null ? null : "cmp=" + Component.Name }) .Trim() + " }";
    }
}

namespace Android.Content
{
    /// <summary>
    /// An activity class of the app, by its type.
    /// </summary>
    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(Context packageContext, Type type) { Type = type; }

        internal Type Type { get; }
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

        public string GetString(string key) => Get<string>(key, null);

        public string GetString(string key, string defaultValue) => Get(key, defaultValue);

        public bool GetBoolean(string key) => Get(key, false);

        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);

        public int GetInt(string key) => Get(key, 0);

        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);

        public long GetLong(string key) => Get(key, 0L);

        public long GetLong(string key, long defaultValue) => Get(key, defaultValue);

        public float GetFloat(string key, float defaultValue) => Get(key, defaultValue);

        public IList<string> GetStringArrayList(string key) => Get<IList<string>>(key, null);

    }
}
