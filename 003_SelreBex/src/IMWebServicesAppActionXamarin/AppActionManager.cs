/*
 * Fetches the startup app action for one plugin from a web service and decides whether it may
 * still be shown. GetStartupAppAction downloads and parses the action and hands it to a callback,
 * with null for any failure. ShouldRunAppAction then counts the display in a JSON map kept in
 * preferences and compares the count with the action's maxDisplay.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Serilog;

namespace SelreBex.IMWebServicesAppActionXamarin
{
    public class AppActionManager : IAppActionManager
    {
        private readonly string _BaseUrl;
        private readonly string _PluginCode;

        /// <summary>
        /// Preference key for a JSON object that maps each action identifier to how many times
        /// ShouldRunAppAction has counted it.
        /// </summary>
        private static readonly string AppActionDisplaysKey = "AppActionDisplays";
        private static readonly string TAG = "AppActionManager";

        public AppActionManager(string pluginCode)
        {
            // An environment outside these three leaves the default null, so the preference below
            // must then supply the URL.
            switch (VersionInfo.RuntimeEnvironment)
            {
                case "Production":
                    _BaseUrl = "https://actions.apps.vendor.example/api/action/v1/";
                    break;
                case "Staging":
                    _BaseUrl = "https://cms.vendor.example/api/action/v1/";
                    break;
                case "Development":
                    _BaseUrl = "https://cms.vendor.example/api/action/v1/";
                    break;
            }

            // The AppActionBaseUrl setting points the service at another server; the URLs above
            // stay the defaults.
            _BaseUrl = PreferencesUtils.GetStringPreference("AppActionBaseUrl", _BaseUrl);
            _PluginCode = pluginCode;
        }

        public void GetStartupAppAction(Action<AppActionModel> action)
        {
            // On Android, Path.Combine joins with '/' and adds none when the base already ends
            // with one, so the lowercased plugin code becomes the last path segment.
            string url = Path.Combine(_BaseUrl, _PluginCode.ToLower()) + "?location=startup"
                + "&locale=" + IMWebServiceUtils.GetLocale()
                + "&platform=android";

            CachedHttpDownloader.DownloadUrl(url, (CachedHttpDownloader.HttpResponse response) =>
            {
                // A missing body gives the callback null without logging anything.
                if (response.Content == null)
                {
                    if (action != null)
                    {
                        action.Invoke(null);
                    }
                    return;
                }

                string json = Encoding.UTF8.GetString(response.Content, 0, response.Content.Length);

                try
                {
                    AppActionModel model = JsonConvert.DeserializeObject<AppActionModel>(json);
                    // An empty body ("null") gives a null model, which is reported like a failure.
                    if (action != null)
                    {
                        action.Invoke(model);
                    }
                }
                catch (Exception ex)
                {
                    // Malformed JSON is logged and reported to the callback as null, so callers
                    // see a single failure value.
                    Log.ForContext("TAG", TAG).Error(ex, "Failed to deserialize app action model");
                    if (action != null)
                    {
                        action.Invoke(null);
                    }
                }
            });
        }

        /// <summary>
        /// Counts a display on every call that passes the first check, even when it then returns
        /// false, so call it once per actual showing. Example: with maxDisplay 3, calls 1 to 3
        /// return true and call 4 onward returns false; maxDisplay 0 means no limit.
        /// </summary>
        public bool ShouldRunAppAction(AppActionModel appAction)
        {
            // Invalid or unrecognized actions are rejected before the counter is touched.
            if (appAction == null || appAction.identifier == null || appAction.verb == AppActionVerb.Unknown)
            {
                return false;
            }

            string settingsString = PreferencesUtils.GetStringPreference(AppActionDisplaysKey, null);
            Dictionary<string, int> settings = null;

            if (settingsString != null)
            {
                Log.ForContext("TAG", TAG).Debug("Settings were not null. Deserializing...");
                try
                {
                    settings = JsonConvert.DeserializeObject<Dictionary<string, int>>(settingsString);
                    Log.ForContext("TAG", TAG).Debug("Deserialized settings");
                }
                catch (Exception ex)
                {
                    Log.ForContext("TAG", TAG).Error(ex, "Failed to deserialize settings string");
                }
            }

            // A stored map that is missing or unreadable is replaced by an empty one, so an
            // unreadable map resets every count to zero.
            if (settings == null)
            {
                Log.ForContext("TAG", TAG).Debug("Settings were null. Creating new settings");
                settings = new Dictionary<string, int>();
            }

            int count = 0;
            if (settings.ContainsKey(appAction.identifier))
            {
                count = settings[appAction.identifier];
            }

            count++;
            settings[appAction.identifier] = count;
            Log.ForContext("TAG", TAG).Debug("Count for app action id {0} incremented to {1}", appAction.identifier, count);

            settingsString = JsonConvert.SerializeObject(settings);
            PreferencesUtils.SetStringPreference(AppActionDisplaysKey, settingsString);

            return appAction.maxDisplay == 0 || count <= appAction.maxDisplay;
        }
    }
}
