/*
 * Gives static access to the platform network service; IsOnWifi and IsOnline compare the current
 * NetworkAccess against a threshold by enum order, so any value ranked at or above it counts.
 */
using System;
using BravaLin.Common.Enums;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
	public static class Connectivity
	{
		public interface IConnectivity
		{
			void RequestNetworkAccess(Action<bool, NetworkAccess> callback);
			NetworkAccess GetNetworkAccess();
		}

		private static readonly IConnectivity iConnectivity = DependencyService.Get<IConnectivity>();
		
		public static void RequestNetworkAccess(Action<bool, NetworkAccess> callback)
		{
			iConnectivity.RequestNetworkAccess(callback);
		}

		public static NetworkAccess GetNetworkAccess()
		{
			return iConnectivity.GetNetworkAccess();
		}

		public static bool IsOnWifi()
		{
			return GetNetworkAccess() >= NetworkAccess.ConstrainedInternet;
		}
		
		public static bool IsOnline()
		{
			return GetNetworkAccess() >= NetworkAccess.Internet;
		}
	}
}
