using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using BravaLin.Models.Core.AppCore;

namespace BravaLin.Droid.Models.Core
{
	public class AppCore_Droid : IAppCore
	{
		public Task RestartAsync()
		{
			return Task.CompletedTask;
		}
	}                  
}
