// Stand-in for the Xam.Plugin.Connectivity package (not served here): the stand-in device's
// network link, reported as Wi-Fi while it is up.
using System;
using System.Collections.Generic;

namespace Plugin.Connectivity.Abstractions
{
    public enum ConnectionType
    {
        WiFi,
        Wimax,
        Other,
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public bool IsConnected { get; set; }
    }

    public interface IConnectivity
    {
        bool IsConnected { get; }
        IEnumerable<ConnectionType> ConnectionTypes { get; }
        event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }
}

namespace Plugin.Connectivity
{
    using Plugin.Connectivity.Abstractions;

    public static class CrossConnectivity
    {
        static readonly Lazy<IConnectivity> Implementation = new Lazy<IConnectivity>(() => new ConnectivityImplementation());

        public static IConnectivity Current => Implementation.Value;
    }

    public class ConnectivityImplementation : IConnectivity
    {
        public ConnectivityImplementation()
        {
            AndroidStandIn.Device.ConnectivityChanged += connected => ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs { IsConnected = connected });
        }

        public bool IsConnected => AndroidStandIn.Device.IsConnected;

        /// <summary>
        /// The plugin lists the kinds of the device's active networks. Here Wi-Fi is the only kind
        /// ever given.
        /// </summary>
        public IEnumerable<ConnectionType> ConnectionTypes => IsConnected ? new[] { ConnectionType.WiFi } : new ConnectionType[0];

        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }
}
