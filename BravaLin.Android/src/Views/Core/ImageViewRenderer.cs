/*
 * Android renderer for ImageView. On attach it registers with the element and, if the element's
 * Image is empty, fills it from Source using the cached or uncached bitmap loader chosen by the
 * Cache flag, then shows it. The element can later push new bitmaps through SetImage and request a
 * redraw with InvalidateView.
 */
using System;

using Android.Runtime;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using BravaLin.Droid;
using BravaLin.Models.Core;
using BravaLin.Views.Core;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.ImageView), typeof(BravaLin.Droid.Views.Core.ImageViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class ImageViewRenderer : ImageRenderer, ImageView.IImageView
    {
        private ImageView imageView;

        public ImageViewRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                imageView?.SetRenderer(null);
            }

            imageView = (ImageView)e.NewElement;

            if (imageView != null)
            {
                imageView.SetRenderer(this);

                // An Image already on the element is reused as is, so reattaching doesn't load the
                // source again.
                if (imageView.Source != null && imageView.Image == null)
                {
                    imageView.Image = imageView.Source != null ? imageView.Cache ? Bitmaps.FromCachedResource(imageView.Source) : Bitmaps.FromResource(imageView.Source) : null;
                }

                if (imageView.Image != null)
                {
                    SetImage(imageView.Image);
                }
            }
        }        

        public void SetImage(object _image)
        {
            try
            {
                // Any object that isn't an Android Bitmap is passed as null by the as cast;
                // exceptions are ignored.
                Control?.SetImageBitmap(_image as Android.Graphics.Bitmap);
            }
			catch (Exception) { }
        }

        public void InvalidateView()
        {
            Control?.Invalidate();
        }
    }
}
