/*
 * Exposes the platform device code and beta details; each property read calls the platform service
 * again.
 */
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
	public static class DeviceId
	{
		public interface IDeviceId
		{
			string GetCode();
			string GetBetaDetails();
		}

		private static readonly IDeviceId iDeviceId = DependencyService.Get<IDeviceId>();
		public static string Code => iDeviceId.GetCode();
		public static string BetaDetails => iDeviceId.GetBetaDetails();
	}
}
