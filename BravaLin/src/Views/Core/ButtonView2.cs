using System;

using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Button drawn by its platform renderer (rounded ripple background, optional image above the
    /// text). The renderer reports taps through Click and ClickLong.
    /// </summary>
    public class ButtonView2 : Button
    {
        public static new readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource), typeof(string), typeof(ButtonView2), null);
        public static readonly BindableProperty ImageCacheProperty = BindableProperty.Create(nameof(ImageCache), typeof(bool), typeof(ButtonView2), false);
        public static readonly BindableProperty HasShadowProperty = BindableProperty.Create(nameof(HasShadow), typeof(bool), typeof(ButtonView2), false);
        public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create(nameof(HorizontalTextAlignment), typeof(TextAlignment), typeof(ButtonView2), TextAlignment.Center);
        public static readonly BindableProperty HoverColorProperty = BindableProperty.Create(nameof(HoverColor), typeof(Color), typeof(ButtonView2), Color.Default);
        public static readonly BindableProperty PressedColorProperty = BindableProperty.Create(nameof(PressedColor), typeof(Color), typeof(ButtonView2), Color.Default);

        public event EventHandler ClickedLong;

        /// <summary>
        /// Resource name of the image shown above the text.
        /// </summary>
        public new string ImageSource
        {
            get { return (string)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        public bool ImageCache
        {
            get { return (bool)GetValue(ImageCacheProperty); }
            set { SetValue(ImageCacheProperty, value); }
        }

        public bool HasShadow
        {
            get { return (bool)GetValue(HasShadowProperty); }
            set { SetValue(HasShadowProperty, value); }
        }

        public TextAlignment HorizontalTextAlignment
        {
            get { return (TextAlignment)GetValue(HorizontalTextAlignmentProperty); }
            set { SetValue(HorizontalTextAlignmentProperty, value); }
        }

        public Color HoverColor
        {
            get { return (Color)GetValue(HoverColorProperty); }
            set { SetValue(HoverColorProperty, value); }
        }

        public Color PressedColor
        {
            get { return (Color)GetValue(PressedColorProperty); }
            set { SetValue(PressedColorProperty, value); }
        }

        /// <summary>
        /// Raises Clicked and runs Command, as a tap on the button does.
        /// </summary>
        public void Click()
        {
            SendClicked();
        }

        public void ClickLong()
        {
            ClickedLong?.Invoke(this, EventArgs.Empty);
        }
    }
}
