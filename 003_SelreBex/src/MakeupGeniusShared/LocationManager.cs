/*
 * Abstract location contract for each platform. ApplicationManager assigns OnLocationUpdate and
 * receives coordinates as latitude, then longitude.
 */
using System;

namespace SelreBex.MakeupGeniusShared
{
	public abstract class LocationManager
	{
		public Action<double, double> OnLocationUpdate;

		public abstract void EnableLocationUpdates();
		public abstract void DisableLocationUpdates();
		public abstract bool IsLocationServicesEnabled();
		public abstract void SendLastKnownLocation(Action<double, double> send);
	}
}
