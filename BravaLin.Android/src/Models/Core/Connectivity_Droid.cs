using System;
using BravaLin.Common.Enums;
using Xamarin.Essentials.Implementation;
using static BravaLin.Models.Core.Connectivity;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Connectivity_Droid))]

namespace BravaLin.Droid.Models.Core
{
    /// <summary>
    /// Network access as the device reports it, under the app's own names.
    /// </summary>
    public class Connectivity_Droid : IConnectivity
    {
        private readonly ConnectivityImplementation connectivity = new ConnectivityImplementation();

        /// <summary>
        /// Reading the network state needs no prompt, so the request is always granted.
        /// </summary>
        public void RequestNetworkAccess(Action<bool, NetworkAccess> callback)
        {
            callback?.Invoke(true, GetNetworkAccess());
        }

        public NetworkAccess GetNetworkAccess()
        {
            return Enum.Parse<NetworkAccess>(connectivity.NetworkAccess.ToString());
        }
    }
}
