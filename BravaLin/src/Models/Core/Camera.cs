/*
 * Asks the platform's ICamera implementation for camera permission and hands its boolean answer to
 * the callback unchanged.
 */
using System;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
    public static class Camera
    {
        public interface ICamera
        {
            void GetPermission(Action<bool> callback);
        }

        private static readonly ICamera iCamera = DependencyService.Get<ICamera>();

        public static void GetPermission(Action<bool> callback)
        {
            iCamera.GetPermission(callback);
        }
    }
}
