// Stand-in for android.location: one provider ("network") whose fixes are the stand-in device's
// location (AndroidStandIn.Device.Location), offered only to an app holding a location
// permission; a listener asking for updates gets the provider's next fix on the main thread once
// the provider has made it (TimeToFixMillis after the request).
using System.Collections.Generic;
using Android.OS;

namespace Android.Locations
{
    public enum Accuracy
    {
        NoRequirement = 0,
        Fine = 1,
        Coarse = 2,
        Medium = 2,
        High = 3,
    }

    public enum Power
    {
        NoRequirement = 0,
        Low = 1,
        Medium = 2,
        High = 3,
    }

    public enum Availability
    {
        OutOfService = 0,
        TemporarilyUnavailable = 1,
        Available = 2,
    }

    public class Criteria : Java.Lang.Object
    {
        public Accuracy Accuracy { get; set; }
        public bool AltitudeRequired { get; set; }
        public bool BearingRequired { get; set; }
        public Power PowerRequirement { get; set; }
    }

    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public interface ILocationListener : Android.Runtime.IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public class LocationManager : Java.Lang.Object
    {
        public const string NetworkProvider = "network";

        /// <summary>
        /// How long the network provider takes to make a fix after updates are asked for.
        /// </summary>
        public const int TimeToFixMillis = 1500;

        readonly List<ILocationListener> _Listeners = new List<ILocationListener>();

        internal LocationManager() { }

        public bool IsProviderEnabled(string provider) => provider == NetworkProvider;

        /// <summary>
        /// The network provider, or null when the app holds no location permission.
        /// </summary>
        public string GetBestProvider(Criteria criteria, bool enabledOnly)
        {
            lock (AndroidStandIn.Device.GrantedPermissions)
                return AndroidStandIn.Device.GrantedPermissions.Overlaps(new[] { "android.permission.ACCESS_COARSE_LOCATION", "android.permission.ACCESS_FINE_LOCATION" }) ? NetworkProvider : null;
        }

        /// <summary>
        /// The device's fix, or null when it has none.
        /// </summary>
        public Location GetLastKnownLocation(string provider)
        {
            var fix = AndroidStandIn.Device.Location;
            return fix == null || provider != NetworkProvider ? null : new Location(provider) { Latitude = fix[0], Longitude = fix[1] };
        }

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            lock (_Listeners)
                _Listeners.Add(listener);
            new Handler(Looper.MainLooper).PostDelayed(() =>
            {
                var location = GetLastKnownLocation(provider);
                bool listening;
                lock (_Listeners)
                    listening = _Listeners.Contains(listener);
                if (location != null && listening)
                    listener.OnLocationChanged(location);
            }, TimeToFixMillis);
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            lock (_Listeners)
                _Listeners.Remove(listener);
        }
    }
}
