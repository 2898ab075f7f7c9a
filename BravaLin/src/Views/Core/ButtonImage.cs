/*
 * Wraps a single ImageView inside a ButtonGrid and exposes the image's settings as bindable
 * properties on the button. Each property is registered with a change handler that copies the new
 * value onto the inner image. The constructor builds the image from the current property values,
 * so the handlers only matter for changes made after construction. Width and height also choose
 * layout options: a negative size fills the grid on that axis, and any other value centres the
 * image at that requested size. The image is input-transparent, so touches land on the button
 * rather than the picture.
 */
using BravaLin.Common.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace BravaLin.Views.Core
{
    /// <summary>
    /// Button that hosts one image filling or centred within it; each Image* property is pushed
    /// straight onto that image when it changes.
    /// </summary>
    public class ButtonImage : ButtonGrid
    {
        public static readonly BindableProperty ImageCacheProperty = BindableProperty.Create(nameof(ImageCache),
            typeof(bool), typeof(ButtonImage), false, propertyChanged: OnImageCacheChanged);

        /// <summary>
        /// Default null, which leaves the image with no source until a string is assigned.
        /// </summary>
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource),
            typeof(string), typeof(ButtonImage), null, propertyChanged: OnImageSourceChanged);

        /// <summary>
        /// Default null; typed as object so whatever the image's Image member accepts can be bound
        /// without conversion here.
        /// </summary>
        public static readonly BindableProperty ImageBitmapProperty = BindableProperty.Create(nameof(ImageBitmap),
            typeof(object), typeof(ButtonImage), null, propertyChanged: OnImageBitmapChanged);

        /// <summary>
        /// Default zero thickness; applied as the image's Margin, so it insets the image within the
        /// button rather than padding the grid itself.
        /// </summary>
        public static readonly BindableProperty ImagePaddingProperty = BindableProperty.Create(nameof(ImagePadding),
            typeof(Thickness), typeof(ButtonImage), new Thickness(0.0), propertyChanged: OnImagePaddingChanged);

        /// <summary>
        /// Default -1 selects fill; for example ImageWidth = 24 yields WidthRequest 24 with
        /// HorizontalOptions Center, while -1 yields Fill.
        /// </summary>
        public static readonly BindableProperty ImageWidthProperty = BindableProperty.Create(nameof(ImageWidth),
            typeof(double), typeof(ButtonImage), -1.0, propertyChanged: OnImageWidthChanged);

        /// <summary>
        /// Default -1 selects vertical fill, mirroring ImageWidthProperty.
        /// </summary>
        public static readonly BindableProperty ImageHeightProperty = BindableProperty.Create(nameof(ImageHeight),
            typeof(double), typeof(ButtonImage), -1.0, propertyChanged: OnImageHeightChanged);

        /// <summary>
        /// Default AspectFit; copied straight to the image's Aspect in the constructor and on each
        /// later change.
        /// </summary>
        public static readonly BindableProperty ImageAspectProperty = BindableProperty.Create(nameof(ImageAspect),
            typeof(Aspect), typeof(ButtonImage), Aspect.AspectFit, propertyChanged: OnImageAspectChanged);

        /// <summary>
        /// The one child this class adds; every handler writes to it, and while it is still null
        /// the handlers do nothing.
        /// </summary>
        private readonly ImageView image;

        public ButtonImage()
        {
            // Keeps the button out of the keyboard tab order.
            IsTabStop = false;

            // Built from the current property values, so values set before this point still take
            // effect here.
            image = new ImageView
            {
                InputTransparent = true,
                HorizontalOptions = ImageWidth < 0 ? LayoutOptions.Fill : LayoutOptions.Center,
                VerticalOptions = ImageHeight < 0 ? LayoutOptions.Fill : LayoutOptions.Center,
                Margin = ImagePadding,
                WidthRequest = ImageWidth,
                HeightRequest = ImageHeight,
                Aspect = ImageAspect,
                Cache = true,
                Source = ImageSource
            };

            // Added to the grid so it is laid out inside the button's bounds; because
            // InputTransparent is set above, taps on the image fall through to the button.
            Children.Add(image);
        }

        public bool ImageCache
        {
            get
            {
                return (bool)GetValue(ImageCacheProperty);
            }
            set
            {
                SetValue(ImageCacheProperty, value);
            }
        }

        private static void OnImageCacheChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // image is null until the constructor has assigned it; values arriving earlier are
            // skipped here and picked up by the constructor instead.
            if (bindable is ButtonImage ctl && ctl.image != null)
            {
                ctl.image.Cache = (bool)newValue;
            }
        }

        public string ImageSource
        {
            get
            {
                return (string)GetValue(ImageSourceProperty);
            }
            set
            {
                SetValue(ImageSourceProperty, value);
            }
        }

        private static void OnImageSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ButtonImage ctl && ctl.image != null)
            {
                // A null value is passed through as is, matching the property's null default.
                ctl.image.Source = (string)newValue;
            }
        }

        public object ImageBitmap
        {
            get
            {
                return GetValue(ImageBitmapProperty);
            }
            set
            {
                SetValue(ImageBitmapProperty, value);
            }
        }

        private static void OnImageBitmapChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ButtonImage ctl && ctl.image != null)
            {
                // Passed on as given, with no type check or conversion.
                ctl.image.Image = newValue;
            }
        }

        /// <summary>
        /// Used for the image's Margin, not for the grid's own padding.
        /// </summary>
        public Thickness ImagePadding
        {
            get
            {
                return (Thickness)GetValue(ImagePaddingProperty);
            }
            set
            {
                SetValue(ImagePaddingProperty, value);
            }
        }

        private static void OnImagePaddingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ButtonImage ctl && ctl.image != null)
            {
                ctl.image.Margin = (Thickness)newValue;
            }
        }

        
        /// <summary>
        /// Drives two image settings at once: WidthRequest and whether the image fills or is
        /// centred horizontally.
        /// </summary>
        public double ImageWidth
        {
            get
            {
                return (double)GetValue(ImageWidthProperty);
            }
            set
            {
                SetValue(ImageWidthProperty, value);
            }
        }

        private static void OnImageWidthChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ButtonImage ctl && ctl.image != null)
            {
                // Any negative value, including the default -1, means fill; 0 counts as a size and
                // gives a centred image with zero width request.
                var width = (double)newValue;
                ctl.image.WidthRequest = width;
                // Must stay in step with the constructor's rule so a later change behaves like an
                // initial value.
                ctl.image.HorizontalOptions = width < 0 ? LayoutOptions.Fill : LayoutOptions.Center;
            }
        }

        
        /// <summary>
        /// Drives both HeightRequest and the vertical fill-or-centre choice of the image.
        /// </summary>
        public double ImageHeight
        {
            get
            {
                return (double)GetValue(ImageHeightProperty);
            }
            set
            {
                SetValue(ImageHeightProperty, value);
            }
        }

        private static void OnImageHeightChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ButtonImage ctl && ctl.image != null)
            {
                // For example a height of 40 gives HeightRequest 40 centred vertically, while -1
                // gives Fill.
                var height = (double)newValue;
                ctl.image.HeightRequest = height;
                // Same negative-means-fill rule as the width, applied to the vertical axis.
                ctl.image.VerticalOptions = height < 0 ? LayoutOptions.Fill : LayoutOptions.Center;
            }
        }

        /// <summary>
        /// The same Aspect type used by the property's default and by the casts below.
        /// </summary>
        public Xamarin.Forms.Aspect ImageAspect
        {
            get
            {
                return (Aspect)GetValue(ImageAspectProperty);
            }
            set
            {
                SetValue(ImageAspectProperty, value);
            }
        }

        private static void OnImageAspectChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ButtonImage ctl && ctl.image != null)
            {
                // Cast is safe by construction, since the property is registered with type Aspect
                // and rejects values of other types.
                ctl.image.Aspect = (Aspect)newValue;
            }
        }
    }
}
