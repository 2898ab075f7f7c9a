using System;
using System.Windows.Input;

using Xamarin.Forms;

using BravaLin.Models.Wiki;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Toggle switch. State is 0 (off) or 1 (on); a TwoWay toggle also has state 2, with the knob
    /// in the middle for 0, right for 1 and left for 2. Text0, Text1 and Text2 are the captions
    /// shown for each state.
    /// </summary>
    public class ToggleView : ContentView
    {
        /// <summary>
        /// UpdateView treats any value other than 1 and 2 like 0.
        /// </summary>
        public static readonly BindableProperty StateProperty = BindableProperty.Create(nameof(State), typeof(int), typeof(ToggleView), 0, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => (b as ToggleView).UpdateView());
        public static readonly BindableProperty TwoWayProperty = BindableProperty.Create(nameof(TwoWay), typeof(bool), typeof(ToggleView), false,
            propertyChanged: (b, o, n) => (b as ToggleView).UpdateView());
        public static readonly BindableProperty SmallProperty = BindableProperty.Create(nameof(Small), typeof(bool), typeof(ToggleView), false,
            propertyChanged: (b, o, n) => (b as ToggleView).UpdateView());
        public static readonly BindableProperty Text0Property = BindableProperty.Create(nameof(Text0), typeof(string), typeof(ToggleView), null,
            propertyChanged: (b, o, n) => (b as ToggleView).UpdateView());
        public static readonly BindableProperty Text1Property = BindableProperty.Create(nameof(Text1), typeof(string), typeof(ToggleView), null,
            propertyChanged: (b, o, n) => (b as ToggleView).UpdateView());
        public static readonly BindableProperty Text2Property = BindableProperty.Create(nameof(Text2), typeof(string), typeof(ToggleView), null,
            propertyChanged: (b, o, n) => (b as ToggleView).UpdateView());
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ToggleView), null);

        /// <summary>
        /// Raised when the user toggles the switch, not when State is set from code.
        /// </summary>
        public event Action Changed;

        private readonly RoundedBoxView track;
        private readonly RoundedBoxView knob;
        private readonly Label label;

        public ToggleView()
        {
            track = new RoundedBoxView { InputTransparent = true, VerticalOptions = LayoutOptions.Center };
            knob = new RoundedBoxView { InputTransparent = true, VerticalOptions = LayoutOptions.Center, Color = Color.White };
            label = new Label
            {
                InputTransparent = true,
                VerticalOptions = LayoutOptions.Center,
                TextColor = Color.White,
                FontAttributes = FontAttributes.Bold,
                FontSize = WikiFont.Toggle
            };
            // The knob is added last so it is drawn over the caption.
            Content = new Grid { Children = { track, label, knob } };

            var tap = new TapGestureRecognizer();
            // A tap anywhere on the view toggles and notifies.
            tap.Tapped += (sender, e) => ToggleState(true);
            GestureRecognizers.Add(tap);

            UpdateView();
        }

        public int State
        {
            get { return (int)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        public bool IsChecked
        {
            get { return State != 0; }
            set { State = value ? 1 : 0; }
        }

        public bool TwoWay
        {
            get { return (bool)GetValue(TwoWayProperty); }
            set { SetValue(TwoWayProperty, value); }
        }

        public bool Small
        {
            get { return (bool)GetValue(SmallProperty); }
            set { SetValue(SmallProperty, value); }
        }

        public string Text0
        {
            get { return (string)GetValue(Text0Property); }
            set { SetValue(Text0Property, value); }
        }

        public string Text1
        {
            get { return (string)GetValue(Text1Property); }
            set { SetValue(Text1Property, value); }
        }

        public string Text2
        {
            get { return (string)GetValue(Text2Property); }
            set { SetValue(Text2Property, value); }
        }

        /// <summary>
        /// Runs with this view as parameter each time the user toggles the switch.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Moves to the next state (0, 1, 0 ... or for TwoWay 0, 1, 2, 0 ...). With notify, the
        /// Command runs and Changed is raised as for a tap.
        /// </summary>
        public void ToggleState(bool notify)
        {
            // For example, TwoWay goes 2 -> 0. Without TwoWay any non-zero state goes to 0, so a
            // leftover 2 also turns off.
            State = TwoWay ? (State + 1) % 3 : (State == 0 ? 1 : 0);

            if (notify)
            {
                // State is already updated, so Command and Changed see the new value. Changed is
                // raised even when the command cannot run.
                if (Command != null && Command.CanExecute(this))
                    Command.Execute(this);

                Changed?.Invoke();
            }
        }

        private void UpdateView()
        {
            // Height 30 gives a knob of 26 with radius 13 and 2 to spare on each side; height 24
            // gives a knob of 20.
            var height = Small ? 24d : 30d;
            var state = State;

            track.HeightRequest = height;
            track.CornerRadius = height / 2;
            track.Color = state == 1 ? WikiColor.Blue : state == 2 ? WikiColor.Red : WikiColor.LightGray;

            knob.WidthRequest = knob.HeightRequest = height - 4;
            knob.CornerRadius = (height - 4) / 2;
            knob.Margin = new Thickness(2);
            // Without TwoWay, off puts the knob at the left; with TwoWay, off puts it in the
            // middle.
            knob.HorizontalOptions = state == 1 ? LayoutOptions.End : state == 2 || !TwoWay ? LayoutOptions.Start : LayoutOptions.Center;

            label.Text = state == 1 ? Text1 : state == 2 ? Text2 : Text0;
            // For states 1 and 2, and for off without TwoWay, the caption sits on the side away
            // from the knob.
            label.HorizontalOptions = state == 1 ? LayoutOptions.Start : LayoutOptions.End;
            label.Margin = new Thickness(height / 3, 0);

            // A caption needs room beside the knob.
            Content.WidthRequest = string.IsNullOrEmpty(label.Text) ? height * 1.8 : height * 3;
        }
    }
}
