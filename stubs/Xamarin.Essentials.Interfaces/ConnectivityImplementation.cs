// Stands in for Xamarin.Essentials.Interfaces' ConnectivityImplementation (the package is not served here): the
// network access of the machine the app runs on. A working network interface with a gateway counts as Internet,
// one without as Local, none (loopback aside) as None.
using System.Linq;
using System.Net.NetworkInformation;
using Xamarin.Essentials.Interfaces;

namespace Xamarin.Essentials.Implementation
{
    public class ConnectivityImplementation : IConnectivity
    {
        public NetworkAccess NetworkAccess
        {
            get
            {
                var working = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .ToList();
                if (working.Any(n => n.GetIPProperties().GatewayAddresses.Count > 0))
                {
                    return NetworkAccess.Internet;
                }
                return working.Count > 0 ? NetworkAccess.Local : NetworkAccess.None;
            }
        }
    }
}
