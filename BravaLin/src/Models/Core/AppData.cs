/*
 * Reads the app version as a number and as text from the platform's IAppData implementation, which
 * is resolved once through DependencyService.
 */
using Xamarin.Forms;
using BravaLin.Common.Interfaces;
using BravaLin.Managers.Interfaces;

namespace BravaLin.Models.Core
{
    public static class AppData
    {
        private static readonly IAppData iAppData = DependencyService.Get<IAppData>();

        /// <summary>
        /// Each read calls the platform again; nothing is cached here.
        /// </summary>
        public static int VersionInt
        {
            get { return iAppData.VersionInt(); }
        }
        public static string VersionStr
        {
            get { return iAppData.VersionStr(); }
        }

        public interface IAppData
        {
            int VersionInt();
            string VersionStr();
        }
    }
}
