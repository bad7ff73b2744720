// Replaces the Xam.Plugin.Connectivity plug-in, which is not served here. Only the members the app
// calls: CrossConnectivity.Current.IsConnected, asked of this machine's network interfaces.
using System.Net.NetworkInformation;

namespace Plugin.Connectivity
{
    public class CrossConnectivity
    {
        public static CrossConnectivity Current { get; } = new CrossConnectivity();

        /// <summary>True when a network interface other than loopback is up.</summary>
        public bool IsConnected => NetworkInterface.GetIsNetworkAvailable();
    }
}
