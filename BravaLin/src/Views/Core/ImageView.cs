using Xamarin.Forms;

using BravaLin.Models.Core;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Image that shows a platform bitmap. Source names an app resource; the bitmap loaded from it
    /// (or set directly through Image) is handed to the renderer through IImageView.
    /// </summary>
    public class ImageView : Image
    {
        public interface IImageView
        {
            void SetImage(object _image);
            void InvalidateView();
        }

        public static new readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(string), typeof(ImageView), null,
            propertyChanged: OnSourceChanged);

        public static readonly BindableProperty ImageProperty = BindableProperty.Create(nameof(Image), typeof(object), typeof(ImageView), null,
            propertyChanged: (b, o, n) => (b as ImageView).renderer?.SetImage(n));

        public static readonly BindableProperty CacheProperty = BindableProperty.Create(nameof(Cache), typeof(bool), typeof(ImageView), false);

        private IImageView renderer;

        public new string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public object Image
        {
            get { return GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        /// <summary>
        /// Loads through the shared bitmap cache instead of from the resource each time.
        /// </summary>
        public bool Cache
        {
            get { return (bool)GetValue(CacheProperty); }
            set { SetValue(CacheProperty, value); }
        }

        public void SetRenderer(IImageView _renderer)
        {
            renderer = _renderer;
        }

        public void InvalidateView() => renderer?.InvalidateView();

        private static void OnSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ImageView)bindable;
            var source = (string)newValue;

            // Without a renderer the bitmap is left for the renderer to load when it attaches.
            if (view.renderer == null || source == null)
                view.Image = null;
            else
                view.Image = view.Cache ? Bitmaps.FromCachedResource(source) : Bitmaps.FromResource(source);
        }
    }
}
