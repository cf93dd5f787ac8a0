// The stand-in device's system services: not an Android API. Context.GetSystemService hands out
// one instance of each by its service name.
using System.Collections.Generic;

namespace AndroidStandIn
{
    public static class SystemServices
    {
        static readonly Dictionary<string, Java.Lang.Object> Services = new Dictionary<string, Java.Lang.Object>();

        public static Java.Lang.Object Get(string name)
        {
            lock (Services)
            {
                if (!Services.TryGetValue(name, out var service))
                {
                    service = Create(name);
                    if (service != null)
                        Services[name] = service;
                }
                return service;
            }
        }

        static Java.Lang.Object Create(string name)
        {
            // Only the activity, window and location services exist here; any other name gives
            // null, where Android serves many more.
            switch (name)
            {
                case Android.Content.Context.ActivityService: return new Android.App.ActivityManager();
                case Android.Content.Context.WindowService: return new Android.Views.WindowManager();
                case Android.Content.Context.LocationService: return new Android.Locations.LocationManager();
                default: return null;
            }
        }
    }
}
