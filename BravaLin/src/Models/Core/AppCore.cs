/*
 * Exposes an app restart by forwarding to the platform's IAppCore implementation, which
 * DependencyService looks up once when the class is first used.
 */
using System.Threading.Tasks;
using DryIoc;
using Xamarin.Forms;
using BravaLin.Managers.Interfaces;
using BravaLin.Common.Interfaces;
using BravaLin.Entities.Request;
using BravaLin.Common;
using BravaLin.Entities.Response;
using BravaLin.Common.Enums;
using BravaLin.Common.Exceptions;
using BravaLin.WebServices.Interfaces;
using BravaLin.Views.MainPage;
using BravaLin.Localization;
using BravaLin.Views.Core;

namespace BravaLin.Models.Core
{
    public static class AppCore
    {
        public interface IAppCore
        {
            Task RestartAsync();
        }

        private static readonly IAppCore iAppCore = DependencyService.Get<IAppCore>();

        /// <summary>
        /// Returns the platform's task directly, so callers can await the restart.
        /// </summary>
        public static Task Restart()
        {
            return iAppCore.RestartAsync();
        }
    }
}
