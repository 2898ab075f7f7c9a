/*
 * Combines a caption label and an input into one form field. Each bindable property's change
 * callback pushes the new value into a plain property, which forwards it to the label or the inner
 * input, so the child views hold the real state. Clearing IsTextEnabled makes the input ignore
 * touches and drop focus when it gets it. It also puts back the last text set through Text
 * whenever the text changes. The layout switches between side-by-side and stacked as the width
 * crosses a fixed threshold.
 */
using System;
using System.Collections.Generic;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Views.SiteEditor
{
    public class LabeledInputView : StackLayout
    {
        /// <summary>
        /// Widths above this keep label and input on one row; at or below it they stack vertically.
        /// </summary>
        const double DoubleLineWidth = 325.0;
        const double LabelWidth = 70.0;

        readonly Label label;
        readonly BravaLin.Views.Core.InputView input;

        public string Title
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        static void OnTitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is LabeledInputView labeledInputView)
            {
                labeledInputView.Title = (string)newValue;
            }
        }

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(LabeledInputView), default(string), propertyChanged: OnTitleChanged);

        /// <summary>
        /// Last text set through Text, or the text captured when editing was disabled;
        /// Input_TextChanged reverts the input to it while IsTextEnabled is false.
        /// </summary>
        string oldText;

        public string Text
        {
            get { return input.Text; }
            // Updating oldText here makes a programmatic or bound change the new value that
            // reverts restore, so such updates still show while editing is disabled.
            set { oldText = value; input.Text = value; }
        }

        static void OnTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is LabeledInputView labeledInputView)
            {
                labeledInputView.Text = (string)newValue;
            }
        }

        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(LabeledInputView), default(string), propertyChanged: OnTextChanged);

        public string Placeholder
        {
            get { return input.Placeholder; }
            set { input.Placeholder = value; }
        }

        static void OnPlaceholderChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is LabeledInputView labeledInputView)
            {
                labeledInputView.Placeholder = (string)newValue;
            }
        }

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(LabeledInputView), default(string), propertyChanged: OnPlaceholderChanged);

        /// <summary>
        /// Hides the layout's own background color: the bound color tints only the inner input,
        /// while the constructor keeps the stack itself transparent.
        /// </summary>
        public new Color BackgroundColor
        {
            get { return input.BackgroundColor; }
            set { input.BackgroundColor = value; }
        }

        static void OnBackgroundColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is LabeledInputView labeledInputView)
            {
                labeledInputView.BackgroundColor = (Color)newValue;
            }
        }

        public static new readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(LabeledInputView), Color.Transparent, propertyChanged: OnBackgroundColorChanged);

        public int MaxLength
        {
            get { return input.MaxLength; }
            set { input.MaxLength = value; }
        }

        static void OnMaxLengthChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is LabeledInputView labeledInputView)
            {
                labeledInputView.MaxLength = (int)newValue;
            }
        }

        public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(nameof(MaxLength), typeof(int), typeof(LabeledInputView), default(int), propertyChanged: OnMaxLengthChanged);

        public Keyboard Keyboard
        {
            get { return input.Keyboard; }
            set { input.Keyboard = value; }
        }

        static void OnKeyboardChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is LabeledInputView labeledInputView)
            {
                labeledInputView.Keyboard = (Keyboard)newValue;
            }
        }

        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(LabeledInputView), Keyboard.Default, propertyChanged: OnKeyboardChanged);

        static void OnIsTextEnabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is LabeledInputView labeledInputView)
            {
                labeledInputView.IsTextEnabled = (bool)newValue;
            }
        }

        public bool IsTextEnabled
        {
            get { return !input.InputTransparent; }
            set
            {
                // Acts only when the current state differs from the requested one, because
                // InputTransparent equal to value means a mismatch. Setting an enabled field
                // (transparent false) to false passes; a second false finds transparent true and
                // does nothing, so the handler is never subscribed twice.
                if (input.InputTransparent == value)
                {
                    input.InputTransparent = !value;
                    if (input.InputTransparent)
                    {
                        input.TextChanged += Input_TextChanged;
                        // The text shown at the moment of disabling becomes the value to restore.
                        oldText = Text;
                    }
                    else
                    {
                        input.TextChanged -= Input_TextChanged;
                    }
                }
            }
        }

        public static readonly BindableProperty IsTextEnabledProperty = BindableProperty.Create(nameof(IsTextEnabled), typeof(bool), typeof(LabeledInputView), true, propertyChanged: OnIsTextEnabledChanged);

        public new event EventHandler<FocusEventArgs> Focused;

        void Input_Focused(object sender, FocusEventArgs e)
        {
            // A transparent input that still receives focus gives it up at once, but subscribers
            // are told of the focus either way.
            if (input.InputTransparent)
            {
                input.Unfocus();
            }
            Focused?.Invoke(this, e);
        }

        public static readonly BindableProperty FocusedProperty = BindableProperty.Create(nameof(Focused), typeof(EventHandler<FocusEventArgs>), typeof(Xamarin.Forms.InputView));

        void Input_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Puts back the saved text after any change while editing is disabled; going through
            // Text reassigns oldText to its own value, so the saved text stays the same.
            Text = oldText;
        }

        /// <summary>
        /// Exceptions from focusing the inner input are logged with the class name and swallowed,
        /// so callers never see the failure.
        /// </summary>
        public new void Focus()
        {
            try
            {
                input.Focus();
            }
            catch (Exception ex)
            {
                WikiAppCenter.LogError(ex, new Dictionary<string, string>{
                    { "Class","LabeledInputView" },
                });
            }
        }

        /// <summary>
        /// Same logging and swallowing of exceptions as Focus.
        /// </summary>
        public new void Unfocus()
        {
            try
            {
                input.Unfocus();
            }
            catch (Exception ex)
            {
                WikiAppCenter.LogError(ex, new Dictionary<string, string>{
                    { "Class","LabeledInputView" },
                });
            }
        }

        public LabeledInputView()
        {
            // The stack itself stays transparent; only the inner input carries the bound
            // background.
            base.BackgroundColor = Color.Transparent;
            Orientation = StackOrientation.Horizontal;

            // The label ignores touches, and its fixed width keeps the input's start in the same
            // place for any caption length in horizontal layout.
            label = new Label { InputTransparent = true, HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Center, WidthRequest = LabelWidth, TextColor = WikiColor.Black, FontSize = WikiFont.Tiny, FontAttributes = FontAttributes.Bold };

            input = new BravaLin.Views.Core.InputView { HorizontalOptions = LayoutOptions.FillAndExpand, Margin = new Thickness(10, 0, 0, 0), TextColor = WikiColor.Black };
            // Routed through Input_Focused so that a disabled field can drop focus and the view
            // raises its own Focused event with itself as sender.
            input.Focused += Input_Focused;

            Children.Add(label);
            Children.Add(input);

            SizeChanged += OnSizeChanged;
        }

        void OnSizeChanged(object sender, EventArgs e)
        {
            // For example, a width of 400 puts label and input side by side, while 300, or exactly
            // 325, stacks the label above the input.
            Orientation = Width > DoubleLineWidth ? StackOrientation.Horizontal : StackOrientation.Vertical;
        }

        public void FlashError(string caption)
        {
            input.FlashError(caption);
        }
    }
}
