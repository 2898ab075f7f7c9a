using System;
using System.Linq;

using Xamarin.Forms;

using BravaLin.Models.Wiki;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Single-line text input in a rounded box whose border takes HighlightBorderColor while
    /// focused. An optional icon sits left of the box, or inside it with ImageInsideBox. Events
    /// pass this view as sender.
    /// </summary>
    public class InputBoxView : ContentView
    {
        public static readonly double CornerRadius = 4;
        public static readonly int CornerRadiusInt = 4;

        private const double ImageSize = 20;
        private const double ImageSpacing = 8;

        public delegate void FocusEvent(InputBoxView sender, FocusEventArgs e);
        public delegate void TextChangedEvent(InputBoxView sender, TextChangedEventArgs e);

        /// <summary>
        /// Pushes Text down to the text view. That raises the text view's TextChanged, which sets
        /// Text back to the same string and so ends the round trip.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(InputBoxView), "", BindingMode.TwoWay,
            propertyChanged: (b, o, n) => (b as InputBoxView).textView.Text = (string)n);

        public new event FocusEvent Focused;
        public new event FocusEvent Unfocused;
        public event TextChangedEvent TextChanged;
        public event EventHandler Completed;
        public event EventHandler Escaped;

        private readonly Grid grid;
        private readonly RoundedBoxView box;
        private readonly ImageView image;
        private readonly TextView textView;
        private InputError inputError;

        private Color borderColor = WikiColor.LightGray;
        private Color highlightBorderColor = WikiColor.Blue;
        private bool imageInsideBox;
        private double textPaddingLeft = 10;
        private double textPaddingRight = 10;

        public InputBoxView()
        {
            box = new RoundedBoxView
            {
                InputTransparent = true,
                CornerRadius = CornerRadius,
                StrokeThickness = 1,
                StrokeColor = borderColor
            };
            image = new ImageView
            {
                InputTransparent = true,
                IsVisible = false,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = ImageSize,
                HeightRequest = ImageSize,
                Aspect = Aspect.AspectFit
            };
            textView = new TextView
            {
                BackgroundColor = Color.Transparent,
                FontSize = WikiFont.Small,
                TextColor = WikiColor.Black,
                PlaceholderColor = WikiColor.Gray
            };
            // Child order sets stacking. The text view is added last so it lies over the box and
            // icon and gets the taps; an error added later lies over everything.
            Content = grid = new Grid { Children = { box, image, textView } };

            // The border shows focus: HighlightBorderColor while focused, BorderColor otherwise.
            // The setters below repaint only the colour that matches the current focus.
            textView.Focused += (sender, e) =>
            {
                box.StrokeColor = highlightBorderColor;
                Focused?.Invoke(this, e);
            };
            textView.Unfocused += (sender, e) =>
            {
                box.StrokeColor = borderColor;
                Unfocused?.Invoke(this, e);
            };
            textView.TextChanged += TextView_TextChanged;
            textView.Completed += (sender, e) => Completed?.Invoke(this, e);
            textView.Escaped += (sender, e) => Escaped?.Invoke(this, e);

            UpdateLayout();
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Placeholder
        {
            get { return textView.Placeholder; }
            set { textView.Placeholder = value; }
        }

        public Color PlaceholderColor
        {
            get { return textView.PlaceholderColor; }
            set { textView.PlaceholderColor = value; }
        }

        public Color TextColor
        {
            get { return textView.TextColor; }
            set { textView.TextColor = value; }
        }

        public double FontSize
        {
            get { return textView.FontSize; }
            set { textView.FontSize = value; }
        }

        public int MaxLength
        {
            get { return textView.MaxLength; }
            set { textView.MaxLength = value; }
        }

        public Keyboard Keyboard
        {
            get { return textView.Keyboard; }
            set { textView.Keyboard = value; }
        }

        public bool IsPassword
        {
            get { return textView.IsPassword; }
            set { textView.IsPassword = value; }
        }

        /// <summary>
        /// Only digits and one decimal point can be typed.
        /// </summary>
        public bool NumbersOnly { get; set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                // While focused the highlight stays; the new colour appears on unfocus.
                if (!textView.IsFocused)
                    box.StrokeColor = value;
            }
        }

        public Color HighlightBorderColor
        {
            get { return highlightBorderColor; }
            set
            {
                highlightBorderColor = value;
                if (textView.IsFocused)
                    box.StrokeColor = value;
            }
        }

        /// <summary>
        /// Resource name of the icon.
        /// </summary>
        public string ImageSource
        {
            get { return image.Source; }
            set
            {
                image.Source = value;
                // A null source hides the icon, and UpdateLayout then gives it no width.
                image.IsVisible = value != null;
                UpdateLayout();
            }
        }

        public bool ImageInsideBox
        {
            get { return imageInsideBox; }
            set
            {
                imageInsideBox = value;
                UpdateLayout();
            }
        }

        public double TextPaddingLeft
        {
            get { return textPaddingLeft; }
            set
            {
                textPaddingLeft = value;
                UpdateLayout();
            }
        }

        public double TextPaddingRight
        {
            get { return textPaddingRight; }
            set
            {
                textPaddingRight = value;
                UpdateLayout();
            }
        }

        public new bool IsFocused
        {
            get { return textView.IsFocused; }
        }

        public new bool Focus()
        {
            return textView.Focus();
        }

        public new void Unfocus()
        {
            textView.Unfocus();
        }

        public void SelectAll()
        {
            textView.CursorPosition = 0;
            // Null text selects nothing.
            textView.SelectionLength = textView.Text?.Length ?? 0;
        }

        /// <summary>
        /// Shows the caption until the text changes or another error is flashed.
        /// </summary>
        public void FlashError(string caption)
        {
            // Only one error is shown at a time; a second call replaces the first.
            RemoveError();
            inputError = new InputError(caption) { Margin = new Thickness(0, 0, 6, 0) };
            grid.Children.Add(inputError);
        }

        public void RemoveError()
        {
            if (inputError != null)
            {
                grid.Children.Remove(inputError);
                inputError = null;
            }
        }

        private void TextView_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Rejects a value with any character other than a digit or '.', or with more than one
            // '.'. For example "12." passes, while "1.2.3" and "-5" are refused. Empty text always
            // passes, so the box can be cleared.
            if (NumbersOnly && !string.IsNullOrEmpty(e.NewTextValue) &&
                (e.NewTextValue.Any(c => !char.IsDigit(c) && c != '.') || e.NewTextValue.Count(c => c == '.') > 1))
            {
                // Puts the old text back; that change raises this handler again.
                textView.Text = e.OldTextValue;
                // The raise caused by putting the old text back does the syncing below.
                return;
            }

            // Keeps the bound Text in step with what was typed. Any accepted change clears a
            // flashed error before listeners hear of it.
            Text = e.NewTextValue;
            RemoveError();
            TextChanged?.Invoke(this, e);
        }

        private void UpdateLayout()
        {
            // With an icon: 20 + 8 = 28; without: 0.
            var imageWidth = image.IsVisible ? ImageSize + ImageSpacing : 0;

            // Inside: the box spans the full width, the icon sits 8 in from its left edge, and the
            // text starts at 28 + 10 = 38. Outside: the box starts at 28 and the icon at 0. The
            // text is still at 38, because its margin counts from the grid edge, which leaves it
            // 10 into the box.
            if (imageInsideBox)
            {
                box.Margin = new Thickness(0);
                image.Margin = new Thickness(ImageSpacing, 0, 0, 0);
                textView.Margin = new Thickness(imageWidth + textPaddingLeft, 0, textPaddingRight, 0);
            }
            else
            {
                box.Margin = new Thickness(imageWidth, 0, 0, 0);
                image.Margin = new Thickness(0);
                textView.Margin = new Thickness(imageWidth + textPaddingLeft, 0, textPaddingRight, 0);
            }
        }
    }
}
