// Stand-in for the Xam.Plugins.Settings package (not served here): typed values kept in the app's
// default SharedPreferences, as the package does on Android. A DateTime is kept as UTC ticks.
using System;
using Android.App;
using Android.Content;
using Android.Preferences;

namespace Plugin.Settings.Abstractions
{
    /// <summary>
    /// This stub's interface reads and writes only bool, int, string and DateTime values and has no
    /// Clear, unlike the package's ISettings, which also handles long, double and float values and
    /// can clear a whole file.
    /// </summary>
    public interface ISettings
    {
        bool GetValueOrDefault(string key, bool defaultValue, string fileName = null);
        int GetValueOrDefault(string key, int defaultValue, string fileName = null);
        string GetValueOrDefault(string key, string defaultValue, string fileName = null);
        DateTime GetValueOrDefault(string key, DateTime defaultValue, string fileName = null);
        bool AddOrUpdateValue(string key, bool value, string fileName = null);
        bool AddOrUpdateValue(string key, int value, string fileName = null);
        bool AddOrUpdateValue(string key, string value, string fileName = null);
        bool AddOrUpdateValue(string key, DateTime value, string fileName = null);
        void Remove(string key, string fileName = null);
        bool Contains(string key, string fileName = null);
    }
}

namespace Plugin.Settings
{
    using Plugin.Settings.Abstractions;

    public static class CrossSettings
    {
        static readonly Lazy<ISettings> Implementation = new Lazy<ISettings>(() => new SettingsImplementation());

        public static ISettings Current => Implementation.Value;
    }

    public class SettingsImplementation : ISettings
    {
        static ISharedPreferences Preferences(string fileName) => string.IsNullOrWhiteSpace(fileName)
            ? PreferenceManager.GetDefaultSharedPreferences(Application.Context)
            : Application.Context.GetSharedPreferences(fileName, FileCreationMode.Private);

        public bool GetValueOrDefault(string key, bool defaultValue, string fileName = null) => Preferences(fileName).GetBoolean(key, defaultValue);

        public int GetValueOrDefault(string key, int defaultValue, string fileName = null) => Preferences(fileName).GetInt(key, defaultValue);

        public string GetValueOrDefault(string key, string defaultValue, string fileName = null) => Preferences(fileName).GetString(key, defaultValue);

        public DateTime GetValueOrDefault(string key, DateTime defaultValue, string fileName = null)
        {
            var preferences = Preferences(fileName);
            return preferences.Contains(key) ? new DateTime(preferences.GetLong(key, 0), DateTimeKind.Utc) : defaultValue;
        }

        static bool Save(string fileName, Func<ISharedPreferencesEditor, ISharedPreferencesEditor> edit) => edit(Preferences(fileName).Edit()).Commit();

        public bool AddOrUpdateValue(string key, bool value, string fileName = null) => Save(fileName, e => e.PutBoolean(key, value));

        public bool AddOrUpdateValue(string key, int value, string fileName = null) => Save(fileName, e => e.PutInt(key, value));

        public bool AddOrUpdateValue(string key, string value, string fileName = null) => Save(fileName, e => e.PutString(key, value));

        public bool AddOrUpdateValue(string key, DateTime value, string fileName = null) => Save(fileName, e => e.PutLong(key, value.ToUniversalTime().Ticks));

        public void Remove(string key, string fileName = null) => Save(fileName, e => e.Remove(key));

        public bool Contains(string key, string fileName = null) => Preferences(fileName).Contains(key);
    }
}
