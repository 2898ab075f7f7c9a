/*
 * Wraps one inner text control (Txt) and an optional leading image (Img) in a grid (GrdMain), and
 * re-exposes the text control's settings as bindable properties on the wrapper. Each bindable
 * property's change callback pushes the new value into the inner control. Each CLR property reads
 * and writes that control directly rather than the bindable store. The private Txt_ handlers
 * re-raise the inner control's events from the wrapper, and the text handler also writes the typed
 * text back into TextProperty so two-way bindings see it. FlashError and RemoveError keep at most
 * one InputError overlay in the grid at a time.
 */
using System;

using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Wiki;

namespace BravaLin.Views.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InputView : ContentView
    {
        /// <summary>
        /// The change callback does not run for the default value, so until a value is actually set
        /// the inner control keeps whatever IsEnabled its XAML gave it; the same holds for every
        /// property below.
        /// </summary>
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(
            propertyName: nameof(IsEnabled),
            returnType: typeof(bool),
            declaringType: typeof(InputView),
            defaultValue: true,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnIsEnabledChanged);
        /// <summary>
        /// Shares its name with the inherited VisualElement member and hides it, so through an
        /// InputView reference only the inner text control is enabled or disabled, not the wrapper
        /// or its image.
        /// </summary>
        public bool IsEnabled
        {
            get => Txt.IsEnabled;
            set => Txt.IsEnabled = value;
        }
        private static void OnIsEnabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.IsEnabled = (bool)newValue;
        }

        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(
            propertyName: nameof(IsVisible),
            returnType: typeof(bool),
            declaringType: typeof(InputView),
            defaultValue: true,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnIsVisibleChanged);
        /// <summary>
        /// Hides the inherited member in the same way: setting it through an InputView reference
        /// hides only the text control, while the grid and image stay visible.
        /// </summary>
        public bool IsVisible
        {
            get => Txt.IsVisible;
            set => Txt.IsVisible = value;
        }
        private static void OnIsVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.IsVisible = (bool)newValue;
        }

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            propertyName: nameof(Text),
            returnType: typeof(string),
            declaringType: typeof(InputView),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnTextChanged);
        /// <summary>
        /// Reads come from the inner control, not from the bindable store; writes turn null into an
        /// empty string, so this property never passes null on.
        /// </summary>
        public string Text
        {
            get => Txt.Text;
            set => Txt.Text = value ?? "";
        }
        /// <summary>
        /// When Txt_TextChanged stores the control's own text in TextProperty, this callback writes
        /// that same text back to the control.
        /// </summary>
        private static void OnTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.Text = (string)newValue;
        }

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
            propertyName: nameof(TextColor),
            returnType: typeof(Color),
            declaringType: typeof(InputView),
            defaultValue: Color.White,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnTextColorChanged);
        public Color TextColor
        {
            get => Txt.TextColor;
            set => Txt.TextColor = value;
        }
        private static void OnTextColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.TextColor = (Color)newValue;
        }

        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(
            propertyName: nameof(FontSize),
            returnType: typeof(double),
            declaringType: typeof(InputView),
            defaultValue: WikiFont.Small,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnFontSizeChanged);
        public double FontSize
        {
            get => Txt.FontSize;
            set => Txt.FontSize = value;
        }
        private static void OnFontSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.FontSize = (double)newValue;
        }

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(
            propertyName: nameof(Placeholder),
            returnType: typeof(string),
            declaringType: typeof(InputView),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnPlaceholderChanged);
        public string Placeholder
        {
            get => Txt.Placeholder;
            set => Txt.Placeholder = value;
        }
        private static void OnPlaceholderChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.Placeholder = (string)newValue;
        }

        public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(
            propertyName: nameof(MaxLength),
            returnType: typeof(int),
            declaringType: typeof(InputView),
            defaultValue: 0,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnMaxLengthChanged);
        public int MaxLength
        {
            get => Txt.MaxLength;
            set => Txt.MaxLength = value;
        }
        private static void OnMaxLengthChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.MaxLength = (int)newValue;
        }

        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(
            propertyName: nameof(Keyboard),
            returnType: typeof(Keyboard),
            declaringType: typeof(InputView),
            defaultValue: Keyboard.Default,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnKeyboardChanged);
        public Keyboard Keyboard
        {
            get => Txt.Keyboard;
            set => Txt.Keyboard = value;
        }
        private static void OnKeyboardChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.Keyboard = (Keyboard)newValue;
        }

        public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(
            propertyName: nameof(IsPassword),
            returnType: typeof(bool),
            declaringType: typeof(InputView),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnIsPasswordChanged);
        public bool IsPassword
        {
            get => Txt.IsPassword;
            set => Txt.IsPassword = value;
        }
        /// <summary>
        /// Writes the inner control directly instead of going through the wrapper's IsPassword
        /// setter; the effect is the same, since that setter only forwards.
        /// </summary>
        private static void OnIsPasswordChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.Txt.IsPassword = (bool)newValue;
        }

        public static readonly BindableProperty ImageWidthProperty = BindableProperty.Create(
            propertyName: nameof(ImageWidth),
            returnType: typeof(double),
            declaringType: typeof(InputView),
            defaultValue: 0d,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnImageWidthChanged);
        public double ImageWidth
        {
            // The getter returns the image's requested width, not the value held in
            // ImageWidthProperty.
            get => Img.WidthRequest;
            set
            {
                Img.WidthRequest = value;
                // A positive width pushes the text right by the width plus a 12-unit gap, e.g. 24
                // gives a left margin of 36 so text starts clear of the image; zero or a negative
                // width resets the margin to 0, while the image still receives that width request.
                if (value > 0d)
                {
                    Txt.Margin = new Thickness(value + 12d, 0d, 0d, 0d);
                }
                else
                {
                    Txt.Margin = new Thickness(0d);
                }
            }
        }
        private static void OnImageWidthChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.ImageWidth = (double)newValue;
        }

        public static readonly BindableProperty ImageProperty = BindableProperty.Create(
            propertyName: nameof(Image),
            returnType: typeof(string),
            declaringType: typeof(InputView),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnImageChanged);
        public string Image
        {
            get => Img.Source;
            set => Img.Source = value;
        }
        private static void OnImageChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InputView ipt)
                ipt.Image = (string)newValue;
        }

        /// <summary>
        /// Static, so one pair of colours is shared by every InputView and a change applies to all
        /// instances at once.
        /// </summary>
        public static Color ColorUnfocused = WikiColor.LightGray;
        public static Color ColorFocused = WikiColor.Gray;

        public static readonly BindableProperty FocusedProperty = BindableProperty.Create(
            propertyName: nameof(Focused),
            returnType: typeof(EventHandler<FocusEventArgs>),
            declaringType: typeof(InputView),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);
        public event EventHandler<FocusEventArgs> Focused;
        /// <summary>
        /// Forwards the inner control's sender and arguments unchanged, so handlers receive the
        /// text control as sender, not this view.
        /// </summary>
        private void Txt_Focused(object sender, FocusEventArgs e)
        {
            Focused?.Invoke(sender, e);
        }

        public static readonly BindableProperty UnfocusedProperty = BindableProperty.Create(
            propertyName: nameof(Unfocused),
            returnType: typeof(EventHandler<FocusEventArgs>),
            declaringType: typeof(InputView),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);
        public event EventHandler<FocusEventArgs> Unfocused;
        private void Txt_Unfocused(object sender, FocusEventArgs e)
        {
            Unfocused?.Invoke(sender, e);
        }

        /// <summary>
        /// Returns false when Txt is still null, which is the case before InitializeComponent has
        /// built it; otherwise it passes back the inner control's own result.
        /// </summary>
        public bool Focus() => Txt?.Focus() ?? false;
        public void Unfocus() => Txt?.Unfocus();

        public static readonly BindableProperty TextChangedProperty = BindableProperty.Create(
            propertyName: nameof(TextChanged),
            returnType: typeof(Action<string>),
            declaringType: typeof(InputView),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);
        public event EventHandler<TextChangedEventArgs> TextChanged;
        /// <summary>
        /// The order matters. First the typed text, with null turned into "", is stored in
        /// TextProperty so two-way bindings see user input. Then TextChanged is raised with this
        /// view as sender, unlike the focus events. Last, any flashed error is cleared, because
        /// editing counts as a response to it.
        /// </summary>
        private void Txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            SetValue(TextProperty, e.NewTextValue ?? "");
            TextChanged?.Invoke(this, e);
            RemoveError();
        }

        private InputError inputError = null;

        /// <summary>
        /// Only one error shows at a time: any earlier overlay is removed before a new InputError
        /// with the caption is added to GrdMain, and the next text change removes it through
        /// Txt_TextChanged.
        /// </summary>
        public void FlashError(string caption)
        {
            RemoveError();
            inputError = new InputError(caption);
            GrdMain.Children.Add(inputError);
        }

        public void RemoveError()
        {
            // The Contains check makes this a no-op when no error was ever flashed or the overlay
            // is already gone, so repeated calls are harmless; the field keeps its reference
            // either way.
            if (inputError != null && GrdMain.Children.Contains(inputError))
                GrdMain.Children.Remove(inputError);
        }

        /// <summary>
        /// Clears the error overlay on a text change, the same step Txt_TextChanged ends with.
        /// </summary>
        private void InputView_TextChanged(object sender, TextChangedEventArgs e)
        {
            RemoveError();
        }

        public static readonly BindableProperty CompletedProperty = BindableProperty.Create(
            propertyName: nameof(Completed),
            returnType: typeof(Action),
            declaringType: typeof(InputView),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);
        public event EventHandler Completed;
        /// <summary>
        /// Re-raises the inner control's Completed event with the original sender and arguments.
        /// </summary>
        private void Txt_Completed(object sender, EventArgs e)
        {
            Completed?.Invoke(sender, e);
        }

        public static readonly BindableProperty EscapedProperty = BindableProperty.Create(
            propertyName: nameof(Escaped),
            returnType: typeof(Action),
            declaringType: typeof(InputView),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);
        public event EventHandler Escaped;
        /// <summary>
        /// Re-raises the inner control's Escaped event with its original sender, so handlers see
        /// the text control rather than this view.
        /// </summary>
        private void Txt_Escaped(object sender, EventArgs e)
        {
            Escaped?.Invoke(sender, e);
        }

        /// <summary>
        /// InitializeComponent must run first, since it builds Txt, Img and GrdMain, which every
        /// property accessor and handler here dereferences.
        /// </summary>
        public InputView()
        {
            InitializeComponent();
        }
    }
}
