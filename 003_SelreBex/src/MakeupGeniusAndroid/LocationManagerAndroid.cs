/*
 * Adapts Android's system location service to the shared LocationManager. The constructor fetches
 * the system service from the application context and creates one LocationEventListener that
 * forwards each fix's latitude and longitude to OnLocationUpdate. EnableLocationUpdates registers
 * that listener with the best enabled provider under medium-accuracy, medium-power criteria, and
 * DisableLocationUpdates removes it. IsLocationServicesEnabled and SendLastKnownLocation use the
 * same provider choice without registering anything.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Net;
using Android.Net.Http;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using System;
using SelreBex.MakeupGeniusShared;
using LocationManager = SelreBex.MakeupGeniusShared.LocationManager;

namespace SelreBex.MakeupGeniusAndroid
{
    public class LocationManagerAndroid : LocationManager
    {
        #region Private members

        /// <summary>
        /// Captured once by the static initializer, so every instance shares the application
        /// context.
        /// </summary>
        private static readonly Context _Context = Application.Context;

        private Android.Locations.LocationManager _LocationManager;
        private LocationEventListener _LocationListener;

        #endregion Private members

        public class LocationEventListener : Java.Lang.Object, ILocationListener
        {
            /// <summary>
            /// Set only by the constructor that takes a manager; the JNI-handle constructor leaves
            /// it unset.
            /// </summary>
            private LocationManager _LocationManager;

            /// <summary>
            /// Constructor with the (IntPtr, JniHandleOwnership) signature that Xamarin uses when
            /// wrapping an existing Java object.
            /// </summary>
            public LocationEventListener(IntPtr ptr, JniHandleOwnership owner) : base()
            {
            }

            public LocationEventListener(LocationManager locationManager) : base()
            {
                _LocationManager = locationManager;
            }

            #region ILocationListener Members

            void ILocationListener.OnLocationChanged(Location location)
            {
                _LocationManager.OnLocationUpdate?.Invoke(location.Latitude, location.Longitude);
            }

            void ILocationListener.OnProviderDisabled(string provider)
            {
            }

            void ILocationListener.OnProviderEnabled(string provider)
            {
            }

            void ILocationListener.OnStatusChanged(string provider, Availability status, Bundle extras)
            {
            }

            #endregion ILocationListener Members
        }

        public LocationManagerAndroid() : base()
        {
            // Create Android LocationManager
            _LocationManager = (Android.Locations.LocationManager)_Context.GetSystemService(Context.LocationService);
            _LocationListener = new LocationEventListener(this);
        }

        public override void DisableLocationUpdates()
        {
            _LocationManager.RemoveUpdates(_LocationListener);
        }

        public override void EnableLocationUpdates()
        {
            using (var handler = new Handler(Looper.MainLooper)) {
                // The request is posted to the main looper so callbacks arrive on the main thread
                // whichever thread calls this; when no enabled provider matches, nothing is
                // registered.
                handler.Post(() => {
                    var bestProvider = GetBestProvider();
                    if (bestProvider != null) {
                        // Zero minimum time and zero minimum distance ask for every update the
                        // provider produces.
                        _LocationManager.RequestLocationUpdates(bestProvider, 0, 0, _LocationListener);
                    }
                });
            }
        }

        public override bool IsLocationServicesEnabled()
        {
            var isLocationEnabled = false;
            try {
                // Only the network provider is checked here; any exception counts as disabled.
                isLocationEnabled = _LocationManager.IsProviderEnabled(Android.Locations.LocationManager.NetworkProvider);
            } catch (Exception) {
                // do nothing
            }
            // Both conditions must hold: the network provider is enabled and some enabled provider
            // matches the criteria.
            return isLocationEnabled && GetBestProvider() != null;
        }

        public override void SendLastKnownLocation(System.Action<double, double> send)
        {
            var provider = GetBestProvider();
            var loc = provider != null ? _LocationManager.GetLastKnownLocation(provider) : null;
            // Nothing is sent when there is no provider, no cached fix or no callback.
            if (loc != null && send != null) {
                send(loc.Latitude, loc.Longitude);
            }
        }

        private string GetBestProvider()
        {
            var criteria = new Criteria();
            criteria.Accuracy = Accuracy.Medium;
            criteria.AltitudeRequired = false;
            criteria.BearingRequired = false;
            criteria.PowerRequirement = Power.Medium;
            // Passing true limits the result to enabled providers; the call returns null when none
            // match.
            return _LocationManager.GetBestProvider(criteria, true);
        }
    }
}
