using System;

using Xamarin.Forms;

using BravaLin.Models.Wiki;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Multi-line text input: a TextArea inside an optional rounded outline, with an optional
    /// "used / MaxLength" count below the text and room for an error caption.
    /// </summary>
    public class InputArea : ContentView
    {
        private const double CornerRadius = 4;

        private readonly Grid grid;
        private readonly RoundedBoxView outline;
        private readonly TextArea textArea;
        private readonly Label limitLabel;
        private InputError inputError;

        public new event EventHandler<FocusEventArgs> Focused;
        public new event EventHandler<FocusEventArgs> Unfocused;
        public event EventHandler<TextChangedEventArgs> TextChanged;

        public InputArea()
        {
            outline = new RoundedBoxView
            {
                InputTransparent = true,
                CornerRadius = CornerRadius,
                StrokeThickness = 1,
                StrokeColor = WikiColor.LightGray
            };
            textArea = new TextArea { FontSize = WikiFont.Small, AutoSize = EditorAutoSizeOption.Disabled };
            limitLabel = new Label
            {
                InputTransparent = true,
                IsVisible = false,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 0, 8, 4),
                FontSize = WikiFont.Smallest,
                TextColor = WikiColor.Gray
            };
            Content = grid = new Grid { Children = { outline, textArea, limitLabel } };

            textArea.Focused += (sender, e) =>
            {
                outline.StrokeColor = WikiColor.Blue;
                Focused?.Invoke(this, e);
            };
            textArea.Unfocused += (sender, e) =>
            {
                outline.StrokeColor = WikiColor.LightGray;
                Unfocused?.Invoke(this, e);
            };
            textArea.TextChanged += (sender, e) =>
            {
                RemoveError();
                UpdateLimitLabel();
                TextChanged?.Invoke(this, e);
            };
        }

        public string Text
        {
            get { return textArea.Text; }
            set { textArea.Text = value; }
        }

        public string Placeholder
        {
            get { return textArea.Placeholder; }
            set { textArea.Placeholder = value; }
        }

        public Color TextColor
        {
            get { return textArea.TextColor; }
            set { textArea.TextColor = value; }
        }

        public double FontSize
        {
            get { return textArea.FontSize; }
            set { textArea.FontSize = value; }
        }

        public int MaxLength
        {
            get { return textArea.MaxLength; }
            set
            {
                textArea.MaxLength = value;
                UpdateLimitLabel();
            }
        }

        public Keyboard Keyboard
        {
            get { return textArea.Keyboard; }
            set { textArea.Keyboard = value; }
        }

        public bool HasOutline
        {
            get { return outline.IsVisible; }
            set { outline.IsVisible = value; }
        }

        /// <summary>
        /// Shows how many of the MaxLength characters are used.
        /// </summary>
        public bool ShowLimitLabel
        {
            get { return limitLabel.IsVisible; }
            set
            {
                limitLabel.IsVisible = value;
                UpdateLimitLabel();
            }
        }

        public new bool Focus()
        {
            return textArea.Focus();
        }

        public new void Unfocus()
        {
            textArea.Unfocus();
        }

        /// <summary>
        /// Shows the caption until the text changes or another error is flashed.
        /// </summary>
        public void FlashError(string caption)
        {
            RemoveError();
            inputError = new InputError(caption) { VerticalOptions = LayoutOptions.Start, Margin = new Thickness(0, 4, 6, 0) };
            grid.Children.Add(inputError);
        }

        private void RemoveError()
        {
            if (inputError != null)
            {
                grid.Children.Remove(inputError);
                inputError = null;
            }
        }

        private void UpdateLimitLabel()
        {
            if (limitLabel.IsVisible)
                limitLabel.Text = $"{Text?.Length ?? 0} / {MaxLength}";
        }
    }
}
