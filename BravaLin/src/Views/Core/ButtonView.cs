/*
 * Implements a clickable button that can show a text label, an image, a loading ring, or a
 * combination of them on top of the ButtonGrid base. The label and the image are created only when
 * Text or ImageSource becomes non-null, and removed again when it returns to null. Each bindable
 * property's change callback pushes its new value onto the child if that child exists, while
 * AddLabel and AddImage copy the current property values when they create the child, so most
 * properties can be set in any order. With AutoAlign on, size changes of either child call
 * Realign, which rewrites both margins so the image and label sit side by side. ShowLoader adds or
 * removes a centered ActivityRing and can hide the label while it is shown.
 */
using System;

using Xamarin.Forms;

using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Clickable view with a label, image, or both.
    /// </summary>
    public class ButtonView : ButtonGrid
    {
        /// <summary>
        /// Null until Text is set to a non-null value, and reset to null when Text is cleared.
        /// </summary>
        Label    label;
        /// <summary>
        /// Null until ImageSource is set to a non-null value, and reset to null when ImageSource is
        /// cleared.
        /// </summary>
        ImageView  image;
        /// <summary>
        /// Non-null only while ShowLoader is true.
        /// </summary>
        ActivityRing loader;

        const double autoPadding = 10d;

        public static readonly    double    CornerRadius        = 4d;

        /// <summary>
        /// Has no change callback, so a new value reaches the label only when AddLabel creates one;
        /// changing it while a label exists has no visible effect.
        /// </summary>
        public static readonly BindableProperty LineBreakModeProperty            = BindableProperty.Create("LineBreakMode", typeof(LineBreakMode), typeof(ButtonView), LineBreakMode.NoWrap);
        public static readonly BindableProperty TextProperty                     = BindableProperty.Create("Text", typeof(string), typeof(ButtonView), null, propertyChanged: OnTextChanged);
        public static readonly BindableProperty TextHorizontalOptionsProperty    = BindableProperty.Create("TextHorizontalOptions", typeof(LayoutOptions), typeof(ButtonView), LayoutOptions.Center, propertyChanged: OnTextHorizontalOptionsChanged);
        public static readonly BindableProperty TextPaddingProperty              = BindableProperty.Create("TextPadding", typeof(Thickness), typeof(ButtonView), new Thickness(0), propertyChanged: OnTextPaddingChanged);

        public static readonly BindableProperty TextColorProperty                = BindableProperty.Create("TextColor", typeof(Color), typeof(ButtonView), WikiColor.Black,     propertyChanged: OnTextColorChanged);
        public static readonly BindableProperty FontSizeProperty                 = BindableProperty.Create("FontSize", typeof(double), typeof(ButtonView), WikiFont.Tiny,       propertyChanged: OnFontSizeChanged);
        public static readonly BindableProperty FontAttributesProperty           = BindableProperty.Create("FontAttributes", typeof(FontAttributes), typeof(ButtonView),
                                                                                        FontAttributes.None, propertyChanged: OnFontAttributesChanged);

        public static readonly BindableProperty ImageCacheProperty               = BindableProperty.Create("ImageCache", typeof(bool), typeof(ButtonView), false,                                              propertyChanged: OnImageCacheChanged);
        public static readonly BindableProperty ImageSourceProperty              = BindableProperty.Create("ImageSource", typeof(string), typeof(ButtonView), null,    propertyChanged: OnImageSourceChanged);
        public static readonly BindableProperty ImageHorizontalOptionsProperty   = BindableProperty.Create("ImageHorizontalOptions", typeof(LayoutOptions), typeof(ButtonView), LayoutOptions.Center,   propertyChanged: OnImageHorizontalOptionsChanged);
        public static readonly BindableProperty ImagePaddingProperty             = BindableProperty.Create("ImagePadding", typeof(Thickness), typeof(ButtonView), new Thickness(0),             propertyChanged: OnImagePaddingChanged);
        /// <summary>
        /// The default of -1 means no explicit width: the image then fills horizontally, and every
        /// other horizontal option is ignored.
        /// </summary>
        public static readonly BindableProperty ImageWidthProperty               = BindableProperty.Create("ImageWidth", typeof(double), typeof(ButtonView), -1d,                               propertyChanged: OnImageWidthChanged);
        /// <summary>
        /// The default of -1 means no explicit height: the image then fills vertically; any value
        /// of 0 or more centers it vertically.
        /// </summary>
        public static readonly BindableProperty ImageHeightProperty              = BindableProperty.Create("ImageHeight", typeof(double), typeof(ButtonView), -1d,                              propertyChanged: OnImageHeightChanged);
        public static readonly BindableProperty ImageAspectProperty              = BindableProperty.Create("ImageAspect", typeof(Aspect), typeof(ButtonView), Aspect.AspectFit,                 propertyChanged: OnImageAspectChanged);

        public static readonly BindableProperty AutoAlignProperty                = BindableProperty.Create("AutoAlign", typeof(bool), typeof(ButtonView), false,                                propertyChanged: OnAutoAlignChanged);
        public static readonly BindableProperty AutoAlignSpacingProperty         = BindableProperty.Create("AutoAlignSpacing", typeof(double), typeof(ButtonView), 12d,                        propertyChanged: OnAutoAlignSpacingChanged);

        public static readonly BindableProperty ShowLoaderProperty               = BindableProperty.Create("ShowLoader", typeof(bool), typeof(ButtonView), false,                               propertyChanged: OnShowLoaderChanged);

        /// <summary>
        /// The button itself is taken out of tab navigation.
        /// </summary>
        public ButtonView() : base()
        {
            IsTabStop = false;
        }

        /// <summary>
        /// Returns null while ImageSource is null, because the image view exists only between
        /// AddImage and RemoveImage.
        /// </summary>
        public ImageView GetImageView()
        {
            return image;
        }

        /// <summary>
        /// Enabled buttons get WikiColor.Blue text with this overload; use the two-argument form to
        /// choose another enabled color.
        /// </summary>
        public void SetEnabled(bool enabled)
        {
            SetEnabled(enabled, WikiColor.Blue);
        }
        /// <summary>
        /// Disabling always forces LightGray text, whatever textColor is passed, and the shadow
        /// background changes only when the base class reports Shadow. Setting TextColor goes
        /// through OnTextColorChanged, so an existing label updates at once.
        /// </summary>
        public void SetEnabled(bool enabled, Color textColor)
        {
            IsEnabled = enabled;

            if (Shadow)
                ShadowBackgroundColor = enabled ? Color.White : Color.LightGray;

            TextColor = enabled ? textColor : WikiColor.LightGray;
        }

        void AddLabel()
        {
            /* 
             * Note: TextHorizontalOptionsAlignment seems to use the equivalent of 'self' 
             * or 'parent' LayoutOptions, whichever is applied.
             * 
             * E.g. Stretch = Parent Fill
             *      Start   = Parent Start
             *      Center  = Parent Center
             *      End     = Parent End
             * 
             * We want to set relative to itself, so use TextAlignment to achieve this.
             */ 
            TextAlignment textAlign = TextAlignment.Center;
            // Only Start, Center and End map to a text alignment; Fill (and any other alignment)
            // leaves the Center default in place.
            if (TextHorizontalOptions.Alignment == LayoutAlignment.Start)
                textAlign = TextAlignment.Start;
            if (TextHorizontalOptions.Alignment == LayoutAlignment.Center)
                textAlign = TextAlignment.Center;
            if (TextHorizontalOptions.Alignment == LayoutAlignment.End)
                textAlign = TextAlignment.End;

            label = new Label
            {
                HorizontalOptions = TextHorizontalOptions,

                InputTransparent  = true,

                LineBreakMode = this.LineBreakMode,
                Margin        = this.TextPadding,

                TextColor     = this.TextColor,
                FontSize      = this.FontSize,
                FontAttributes = this.FontAttributes,

                VerticalTextAlignment   = TextAlignment.Center,
                HorizontalTextAlignment = textAlign,
            };
            // Text is assigned after the initializer and directly from the property, so an empty
            // string still produces a label with no text.
            label.Text = Text;

            Children.Add(label);
            // The handler is attached only when AutoAlign is already on; otherwise SetupAutoAlign
            // attaches it later if AutoAlign is switched on.
            if (AutoAlign)
                label.SizeChanged += Child_SizeChanged;
        }
        /// <summary>
        /// Safe to call when there is no label, because the null check turns it into a no-op.
        /// </summary>
        void RemoveLabel()
        {
            if (label != null)
            {
                Children.Remove(label);
                label = null;
            }
        }

        /// <summary>
        /// With a label present, Text is assigned only when ViewMotion runs the delegate, so Text
        /// keeps its old value until then. Without a label, setting Text directly creates one for
        /// any non-null newText.
        /// </summary>
        public void SlideText(string newText)
        {
            if (label != null)
                ViewMotion.SlideText(label, newText, delegate { Text = newText; });
            else Text = newText;
        }

        /// <summary>
        /// Line break mode.
        /// </summary>
        public LineBreakMode LineBreakMode
        {
            get { return (LineBreakMode)GetValue(LineBreakModeProperty); }
            set { SetValue(LineBreakModeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text to be displayed.</value>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        /// <summary>
        /// Null removes the label. Any other value, including an empty string, either creates the
        /// label through AddLabel, which reads Text and the other text properties, or updates the
        /// existing label's text.
        /// </summary>
        static void OnTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null)
            {
                if (newValue == null)
                {
                    // Remove label if had one.
                    ctrl.RemoveLabel();
                    return;
                }

                if (ctrl.label == null)
                {
                    // Control was initialized without a label, but since a text value has been provided,
                    // we need to add the label.
                    ctrl.AddLabel();
                } 
                else
                {
                    // Control already has a label, just update the text.
                    ctrl.label.Text = (string)newValue;
                }
            }
        }

        public LayoutOptions TextHorizontalOptions
        {
            get { return (LayoutOptions)GetValue(TextHorizontalOptionsProperty); }
            set { SetValue(TextHorizontalOptionsProperty, value); }
        }
        /// <summary>
        /// If text exists but the label is missing, AddLabel builds it with the new options already
        /// applied, and the block below applies them again. The text alignment follows the Start,
        /// Center and End mapping used in AddLabel, except that Fill leaves the label's previous
        /// HorizontalTextAlignment unchanged rather than resetting it to Center.
        /// </summary>
        static void OnTextHorizontalOptionsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null)
            {
                if (ctrl.label == null && ctrl.Text != null)
                {
                    ctrl.AddLabel();
                }
                if (ctrl.label != null)
                {
                    ctrl.label.HorizontalOptions = (LayoutOptions)newValue;
                    if (ctrl.label.HorizontalOptions.Alignment == LayoutAlignment.Start)
                        ctrl.label.HorizontalTextAlignment = TextAlignment.Start;
                    if (ctrl.label.HorizontalOptions.Alignment == LayoutAlignment.Center)
                        ctrl.label.HorizontalTextAlignment = TextAlignment.Center;
                    if (ctrl.label.HorizontalOptions.Alignment == LayoutAlignment.End)
                        ctrl.label.HorizontalTextAlignment = TextAlignment.End;
                }
            }
        }

        public Thickness TextPadding
        {
            get { return (Thickness)GetValue(TextPaddingProperty); }
            set { SetValue(TextPaddingProperty, value); }
        }
        /// <summary>
        /// When no label exists, the value is stored only and picked up later as the label's Margin
        /// in AddLabel. Under AutoAlign, Realign also adds image width plus spacing on top of this
        /// padding.
        /// </summary>
        static void OnTextPaddingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null && ctrl.label != null)
            {
                ctrl.label.Margin = (Thickness)newValue;
            }
        }

        /// <summary>
        /// Gets or sets the text color.
        /// </summary>
        /// <value>The color of the text.</value>
        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        /// <summary>
        /// Like the other text styling callbacks, this updates only an existing label; AddLabel
        /// copies the stored value when a label is created later.
        /// </summary>
        static void OnTextColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null && ctrl.label != null)
            {
                ctrl.label.TextColor = (Color)newValue;
            }
        }

        /// <summary>
        /// Gets or sets the size of the font.
        /// </summary>
        /// <value>The size of the font.</value>
        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }
        static void OnFontSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null && ctrl.label != null)
            {
                ctrl.label.FontSize = (double)newValue;
            }
        }

        /// <summary>
        /// Gets the the text attributes for the label.
        /// </summary>
        /// <value>The text attributes.</value>
        public FontAttributes FontAttributes
        {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set { SetValue(FontAttributesProperty, value); }
        }
        static void OnFontAttributesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null && ctrl.label != null)
            {
                ctrl.label.FontAttributes = (FontAttributes)newValue;
            }
        }

        void AddImage()
        {
            // AutoAlign forces Center so that Realign's margins can place the image beside the
            // label. Example: with ImageWidth 32 and ImageHorizontalOptions Start, the image is
            // Start-aligned when AutoAlign is off and Center-aligned when it is on.
            var halign = AutoAlign ? LayoutOptions.Center : ImageHorizontalOptions;

            // Cache is set to true here rather than copied from ImageCache, so the ImageCache
            // property reaches the view only through OnImageCacheChanged, after the image exists.
            image = new ImageView
            {
                InputTransparent = true,

                HorizontalOptions = ImageWidth < 0 ? LayoutOptions.Fill : halign,
                VerticalOptions   = ImageHeight < 0 ? LayoutOptions.Fill : LayoutOptions.Center, // This line causes issues with AutoAlign for some reason (doesn't actually center vertically)...

                Margin = this.ImagePadding,

                WidthRequest  = ImageWidth,
                HeightRequest = ImageHeight,

                Aspect = this.ImageAspect,
                Cache  = true,

                Source = this.ImageSource
            };

            // As with the label, the SizeChanged handler is attached at creation only when
            // AutoAlign is already on.
            Children.Add(image);
            if (AutoAlign)
                image.SizeChanged += Child_SizeChanged;
        }
        void RemoveImage()
        {
            if (image != null)
            {
                // The source is cleared before the view is removed from Children.
                image.Source = null;

                Children.Remove(image);
                image = null;
            }
        }

        public bool ImageCache
        {
            get { return (bool)GetValue(ImageCacheProperty); }
            set { SetValue(ImageCacheProperty, value); }
        }
        /// <summary>
        /// Updates only an existing image; an image created later starts with Cache set to true
        /// regardless of this property.
        /// </summary>
        static void OnImageCacheChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null)
            {
                if (ctrl.image != null)
                    ctrl.image.Cache = (bool)newValue;
            }
        }

        public string ImageSource
        {
            get { return (string)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        /// <summary>
        /// Null removes the image view. A first non-null value creates it through AddImage, which
        /// reads ImageSource itself, and later values only replace its Source.
        /// </summary>
        static void OnImageSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null)
            {
                if (newValue == null)
                {
                    // Remove image if had one.
                    ctrl.RemoveImage();
                    return;
                }

                if (ctrl.image == null)
                {
                    ctrl.AddImage();
                } 
                else
                {
                    ctrl.image.Source = (string)newValue;
                }
            }
        }

        public LayoutOptions ImageHorizontalOptions
        {
            get { return (LayoutOptions)GetValue(ImageHorizontalOptionsProperty); }
            set { SetValue(ImageHorizontalOptionsProperty, value); }
        }
        /// <summary>
        /// Applies the same precedence as AddImage: a negative ImageWidth forces Fill, and
        /// otherwise AutoAlign forces Center over the requested options.
        /// </summary>
        static void OnImageHorizontalOptionsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null && ctrl.image != null)
            {
                LayoutOptions halign = ctrl.AutoAlign ? LayoutOptions.Center : (LayoutOptions)newValue;
                ctrl.image.HorizontalOptions = ctrl.ImageWidth < 0 ? LayoutOptions.Fill : halign;
            }
        }

        public Thickness ImagePadding
        {
            get { return (Thickness)GetValue(ImagePaddingProperty); }
            set { SetValue(ImagePaddingProperty, value); }
        }
        static void OnImagePaddingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null && ctrl.image != null)
            {
                ctrl.image.Margin = (Thickness)newValue;
            }
        }

        public double ImageWidth
        {
            get { return (double)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }
        /// <summary>
        /// The minimum width request is set as well as the width request, but only here and not in
        /// AddImage. The horizontal options are then recomputed, because crossing zero switches
        /// between Fill and the aligned value.
        /// </summary>
        static void OnImageWidthChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null && ctrl.image != null)
            {
                double width = (double)newValue;

                ctrl.image.WidthRequest = width;
                ctrl.image.MinimumWidthRequest = width;

                LayoutOptions halign = ctrl.AutoAlign ? LayoutOptions.Center : ctrl.ImageHorizontalOptions;
                ctrl.image.HorizontalOptions = width < 0 ? LayoutOptions.Fill : halign;
            }
        }

        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }
        /// <summary>
        /// Unlike the width callback, this sets no minimum request. A height of 0 or more centers
        /// the image vertically, and a negative height makes it fill.
        /// </summary>
        static void OnImageHeightChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null && ctrl.image != null)
            {
                double height = (double)newValue;

                ctrl.image.HeightRequest = height;
                ctrl.image.VerticalOptions = height < 0 ? LayoutOptions.Fill : LayoutOptions.Center; // Causes issue with AutoAlign for some reason (doesn't actually center vertically)...
            }
        }

        public Aspect ImageAspect
        {
            get { return (Aspect)GetValue(ImageAspectProperty); }
            set { SetValue(ImageAspectProperty, value); }
        }
        static void OnImageAspectChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null && ctrl.image != null)
            {
                ctrl.image.Aspect = (Aspect)newValue;
            }
        }

        public bool AutoAlign
        {
            get { return (bool)GetValue(AutoAlignProperty); }
            set { SetValue(AutoAlignProperty, value); }
        }
        /// <summary>
        /// This runs only when the value actually changes, so SetupAutoAlign never subscribes the
        /// same handler twice from here.
        /// </summary>
        static void OnAutoAlignChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null)
            {
                ctrl.SetupAutoAlign();
            }
        }
        /// <summary>
        /// Turning on subscribes both existing children to SizeChanged, centers the image, and
        /// realigns immediately. Turning off unsubscribes and restores the image's normal
        /// horizontal options. Margins set by Realign stay as they are until the padding properties
        /// change.
        /// </summary>
        void SetupAutoAlign()
        {
            if (AutoAlign)
            {
                if (label != null)
                    label.SizeChanged += Child_SizeChanged;
                if (image != null)
                {
                    image.HorizontalOptions = LayoutOptions.Center;
                    image.SizeChanged += Child_SizeChanged;
                }
                Realign();
            } 
            else
            {
                if (label != null)
                    label.SizeChanged -= Child_SizeChanged;
                if (image != null)
                {
                    image.SizeChanged -= Child_SizeChanged;
                    image.HorizontalOptions = ImageWidth < 0 ? LayoutOptions.Fill : ImageHorizontalOptions;
                }
            }
        }
        public double AutoAlignSpacing
        {
            get { return (double)GetValue(AutoAlignSpacingProperty); }
            set { SetValue(AutoAlignSpacingProperty, value); }
        }
        /// <summary>
        /// Spacing changes matter only under AutoAlign; otherwise the value waits until Realign
        /// next runs.
        /// </summary>
        static void OnAutoAlignSpacingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null && ctrl.AutoAlign)
            {
                ctrl.Realign();
            }
        }
        void Child_SizeChanged(object sender, EventArgs e)
        {
            Realign();
        }
        /// <summary>
        /// Runs only when both children exist and have non-negative widths, so it does nothing
        /// before either has been measured. Each margin starts from the configured padding rather
        /// than the current margin, so repeated calls never accumulate. Example: with image width
        /// 24, label width 80, spacing 12 and zero padding, the label's left margin becomes 36 and
        /// the image's right margin becomes 92. Both boxes are then 116 wide, so when both are
        /// centered in the same space the image sits at the left, followed by a 12-unit gap and
        /// then the label.
        /// </summary>
        void Realign()
        {
            if (label != null && image != null && label.Width >= 0 && image.Width >= 0)
            {
                Thickness textPadding = TextPadding;
                textPadding.Left += image.Width + AutoAlignSpacing;
                label.Margin = textPadding;

                Thickness imagePadding = ImagePadding;
                imagePadding.Right += label.Width + AutoAlignSpacing;
                image.Margin = imagePadding;
            }
        }

        /// <summary>
        /// The null check keeps repeated calls from adding a second ring. LoaderClear only affects
        /// a label that exists when the ring is added; a label created afterwards stays visible.
        /// </summary>
        void AddLoader()
        {
            if (loader == null)
            {
                loader = new ActivityRing
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    InputTransparent = true,
                    IsActive = true,
                    Size = 20d,
                    Dark = LoaderDark
                };
                Children.Add(loader);

                if (label != null && LoaderClear)
                    label.Opacity = 0;
            }
        }
        /// <summary>
        /// Opacity is restored to 1 unconditionally, so a label that had been dimmed by other code
        /// also becomes fully opaque again.
        /// </summary>
        void RemoveLoader()
        {
            if (loader != null)
            {
                if (label != null)
                    label.Opacity = 1;

                Children.Remove(loader);
                loader = null;
            }
        }

        public bool ShowLoader
        {
            get { return (bool)GetValue(ShowLoaderProperty); }
            set { SetValue(ShowLoaderProperty, value); }
        }
        /// <summary>
        /// The bindable property reports only real changes, so true always pairs with AddLoader and
        /// false with RemoveLoader.
        /// </summary>
        static void OnShowLoaderChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = bindable as ButtonView;
            if (ctrl != null)
            {
                if ((bool)newValue)
                    ctrl.AddLoader();
                else
                    ctrl.RemoveLoader();
            }
        }
    }
}
