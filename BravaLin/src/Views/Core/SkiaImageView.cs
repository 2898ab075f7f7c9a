using System.IO;

using SkiaSharp;
using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Image that shows a SkiaSharp bitmap (SKBitmap), such as a decoded site flag icon.
    /// </summary>
    public class SkiaImageView : Xamarin.Forms.Image
    {
        public static readonly BindableProperty ImageProperty = BindableProperty.Create(nameof(Image), typeof(object), typeof(SkiaImageView), null,
            propertyChanged: OnImageChanged);

        public object Image
        {
            get { return GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        private static void OnImageChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (SkiaImageView)bindable;

            if (newValue is SKBitmap bitmap)
            {
                // Handed to the platform image as PNG bytes.
                using (var image = SKImage.FromBitmap(bitmap))
                using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
                {
                    var bytes = data.ToArray();
                    view.Source = ImageSource.FromStream(() => new MemoryStream(bytes));
                }
            }
            else
            {
                view.Source = null;
            }
        }
    }
}
