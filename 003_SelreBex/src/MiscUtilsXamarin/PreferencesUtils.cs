/*
 * Typed get and set wrappers around the settings plugin; each getter returns the given default
 * when the key has no stored value. The Settings property reads CrossSettings.Current on every
 * access rather than caching it.
 */
using System;
using Plugin.Settings.Abstractions;
using Plugin.Settings;

namespace SelreBex.MiscUtilsXamarin
{
    public static class PreferencesUtils
    {
        public static void SetBoolPreference(string key, bool val)
        {
            Settings.AddOrUpdateValue(key, val);
        }

        public static bool GetBoolPreference(string key, bool defaultValue = false)
        {
            return Settings.GetValueOrDefault(key, defaultValue);
        }

        public static void SetStringPreference(string key, string val)
        {
            Settings.AddOrUpdateValue(key, val);
        }

        public static string GetStringPreference(string key, string defaultValue = null)
        {
            return Settings.GetValueOrDefault(key, defaultValue);
        }

        public static void SetDateTimePreference(string key, DateTime val)
        {
            Settings.AddOrUpdateValue(key, val);
        }

        /// <summary>
        /// new DateTime() is DateTime.MinValue, which is the default when the caller passes none.
        /// </summary>
        public static DateTime GetDateTimePreference(string key, DateTime defaultValue = new DateTime())
        {
            return Settings.GetValueOrDefault(key, defaultValue);
        }

        public static void SetIntPreference(string key, int val)
        {
            Settings.AddOrUpdateValue(key, val);
        }

        public static int GetIntPreference(string key, int defaultValue = 0)
        {
            return Settings.GetValueOrDefault(key, defaultValue);
        }

        static ISettings Settings
        {
            get
            {
                return CrossSettings.Current;
            }
        }
    }
}
