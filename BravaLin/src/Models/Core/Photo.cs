/*
 * Forwards camera capture, gallery picking and saving to a platform service fetched once from the
 * DependencyService. Results come back through callbacks as plain objects whose type the platform
 * implementation defines.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;

namespace BravaLin.Models.Core
{
    public static class Photo
    {
        static readonly IPhoto iPhoto =
        DependencyService.Get<IPhoto>(DependencyFetchTarget.GlobalInstance);

        public static void Camera(bool cropped, Action<object> callback) { iPhoto.Camera(cropped, callback); }
        public static void Gallery(Action<object> callback) { iPhoto.Gallery(callback); }
        public static void GalleryMultiple(Action<List<object>> callback) { iPhoto.GalleryMultiple(callback); }
        public static void SaveToGallery(string filename, object img) { iPhoto.SaveToGallery(filename, img); }

        /// <summary>
        /// Implemented per platform; the static methods pass their arguments through unchanged.
        /// </summary>
        public interface IPhoto
        {
            void Camera(bool cropped, Action<object> callback);
            void Gallery(Action<object> callback);
            void GalleryMultiple(Action<List<object>> callback);
            void SaveToGallery(string filename, object img);
        }
    }
}
