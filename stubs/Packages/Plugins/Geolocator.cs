// Stand-in for the Xam.Plugin.Geolocator package (not served here): positions come from the stand-in
// device's location provider; with no fix the request times out.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public DateTimeOffset Timestamp { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Accuracy { get; set; }
    }

    public interface IGeolocator
    {
        double DesiredAccuracy { get; set; }
        Task<Position> GetPositionAsync(int timeoutMilliseconds = Timeout.Infinite, CancellationToken? token = null, bool includeHeading = false);
    }
}

namespace Plugin.Geolocator
{
    using Plugin.Geolocator.Abstractions;

    public static class CrossGeolocator
    {
        static readonly Lazy<IGeolocator> Implementation = new Lazy<IGeolocator>(() => new GeolocatorImplementation());

        public static IGeolocator Current => Implementation.Value;
    }

    public class GeolocatorImplementation : IGeolocator
    {
        public double DesiredAccuracy { get; set; } = 100;

        public async Task<Position> GetPositionAsync(int timeoutMilliseconds = Timeout.Infinite, CancellationToken? token = null, bool includeHeading = false)
        {
            var fix = AndroidStandIn.Device.Location;
            if (fix == null)
            {
                await Task.Delay(timeoutMilliseconds, token ?? CancellationToken.None);
                throw new TaskCanceledException("Location request timed out");
            }
            // Accuracy is the requested DesiredAccuracy rather than the fix's measured accuracy as
            // in the plugin, and includeHeading is ignored.
            return new Position { Latitude = fix[0], Longitude = fix[1], Accuracy = DesiredAccuracy, Timestamp = DateTimeOffset.UtcNow };
        }
    }
}
