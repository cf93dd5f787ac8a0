using System;
using System.Collections.Generic;
using Android.App;
using Android.Gms.Tagmanager;
using Android.Runtime;
using SelreBex.IMAnalyticsXamarin;

namespace SelreBex.GoogleTagManagerXamarin
{
    /// <summary>
    /// Pushes each analytics call to the tag manager's data layer as an event of that name, its
    /// parameters beside it; the container's tags pick them up from there.
    /// </summary>
    public class GoogleTagManagerAnalyticsEngine : IAnalyticsEngine
    {
        private readonly DataLayer _DataLayer;

        public GoogleTagManagerAnalyticsEngine(string containerId)
        {
            TagManager tagManager = TagManager.GetInstance(Application.Context);
            tagManager.LoadContainerPreferNonDefault(containerId, -1);
            _DataLayer = tagManager.DataLayer;
        }

        // The data layer has no session to open or close.
        public void OnStart()
        {
        }

        public void OnStop()
        {
        }

        public void TrackEvent(string name, Dictionary<string, string> parameters)
        {
            Push(name, ToDataLayerMap(parameters));
        }

        public void TrackPage(string name, Dictionary<string, string> parameters)
        {
            Push(name, ToDataLayerMap(parameters));
        }

        public void TrackTimedEvent(string name, Dictionary<string, string> parameters)
        {
            Push(name, ToDataLayerMap(parameters));
        }

        public void TrackError(string name, Exception exception)
        {
            Push(name, DataLayer.MapOf("exception", exception?.Message ?? string.Empty));
        }

        /// <summary>
        /// Values may be nested data layer maps and lists (DataLayer.MapOf, DataLayer.ListOf).
        /// </summary>
        public void PushEcommerce(string eventName, Dictionary<string, Java.Lang.Object> parameters)
        {
            Push(eventName, parameters);
        }

        private void Push(string name, IDictionary<string, Java.Lang.Object> update)
        {
            // A call without a name only updates the data layer.
            if (name == null)
            {
                _DataLayer.Push(update);
            }
            else
            {
                _DataLayer.PushEvent(name, update);
            }
        }

        private static IDictionary<string, Java.Lang.Object> ToDataLayerMap(Dictionary<string, string> parameters)
        {
            var map = new JavaDictionary<string, Java.Lang.Object>();
            if (parameters != null)
            {
                foreach (var parameter in parameters)
                {
                    map.Add(parameter.Key, parameter.Value);
                }
            }
            return map;
        }
    }
}
