/*
 * Registers an Android IAppCore with Xamarin.Forms DependencyService, whose restart does nothing.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using static BravaLin.Models.Core.AppCore;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.AppCore_Droid))]

namespace BravaLin.Droid.Models.Core
{
	public class AppCore_Droid : IAppCore
	{
		public Task RestartAsync()
		{
			// Already completed, so awaiting callers continue immediately.
			return Task.CompletedTask;
		}
	}                  
}
