using System;

using Xamarin.Forms;

using BravaLin.Common.Enums;
using BravaLin.Models.Core;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Grid that acts as a button: a tap anywhere on it plays the click animation and raises
    /// Clicked. It can show a spinner in place of its content while work is running.
    /// </summary>
    public class ButtonGrid : Grid
    {
        public static readonly BindableProperty AnimationProperty = BindableProperty.Create(nameof(Animation), typeof(ClickAnimation), typeof(ButtonGrid), ClickAnimation.None);
        public static readonly BindableProperty FlashMarginProperty = BindableProperty.Create(nameof(FlashMargin), typeof(Thickness), typeof(ButtonGrid), new Thickness(0));
        public static readonly BindableProperty ShadowProperty = BindableProperty.Create(nameof(Shadow), typeof(bool), typeof(ButtonGrid), false);
        public static readonly BindableProperty ShadowBackgroundColorProperty = BindableProperty.Create(nameof(ShadowBackgroundColor), typeof(Color), typeof(ButtonGrid), Color.White);
        public static readonly BindableProperty ShadowRadiusProperty = BindableProperty.Create(nameof(ShadowRadius), typeof(double), typeof(ButtonGrid), 8d);
        public static readonly BindableProperty LoaderDarkProperty = BindableProperty.Create(nameof(LoaderDark), typeof(bool), typeof(ButtonGrid), false);
        public static readonly BindableProperty LoaderClearProperty = BindableProperty.Create(nameof(LoaderClear), typeof(bool), typeof(ButtonGrid), true);
        public static readonly BindableProperty ShowLoaderProperty = BindableProperty.Create(nameof(ShowLoader), typeof(bool), typeof(ButtonGrid), false,
            propertyChanged: (b, o, n) => (b as ButtonGrid).SetLoader((bool)n));

        public event EventHandler Clicked;

        private ActivityRing loader;

        public ButtonGrid()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => Click();
            GestureRecognizers.Add(tap);
        }

        public ClickAnimation Animation
        {
            get { return (ClickAnimation)GetValue(AnimationProperty); }
            set { SetValue(AnimationProperty, value); }
        }

        public Thickness FlashMargin
        {
            get { return (Thickness)GetValue(FlashMarginProperty); }
            set { SetValue(FlashMarginProperty, value); }
        }

        public bool Shadow
        {
            get { return (bool)GetValue(ShadowProperty); }
            set { SetValue(ShadowProperty, value); }
        }

        public Color ShadowBackgroundColor
        {
            get { return (Color)GetValue(ShadowBackgroundColorProperty); }
            set { SetValue(ShadowBackgroundColorProperty, value); }
        }

        public double ShadowRadius
        {
            get { return (double)GetValue(ShadowRadiusProperty); }
            set { SetValue(ShadowRadiusProperty, value); }
        }

        public bool LoaderDark
        {
            get { return (bool)GetValue(LoaderDarkProperty); }
            set { SetValue(LoaderDarkProperty, value); }
        }

        /// <summary>
        /// Hides the content while the loader spins, so the two do not overlap.
        /// </summary>
        public bool LoaderClear
        {
            get { return (bool)GetValue(LoaderClearProperty); }
            set { SetValue(LoaderClearProperty, value); }
        }

        public bool ShowLoader
        {
            get { return (bool)GetValue(ShowLoaderProperty); }
            set { SetValue(ShowLoaderProperty, value); }
        }

        /// <summary>
        /// Plays the click animation and raises Clicked, as a tap does.
        /// </summary>
        public void Click()
        {
            if (Animation == ClickAnimation.Flash)
            {
                Opacity = 0.5;
                TaskEx.DelayRun(250, () => Opacity = 1);
            }
            else if (Animation == ClickAnimation.Dip || Animation == ClickAnimation.Scale)
            {
                Scale = 0.95;
                TaskEx.DelayRun(150, () => Scale = 1);
            }

            Clicked?.Invoke(this, EventArgs.Empty);
        }

        private void SetLoader(bool show)
        {
            if (show && loader == null)
            {
                if (LoaderClear)
                {
                    foreach (var child in Children)
                        child.Opacity = 0;
                }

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
                SetRowSpan(loader, Math.Max(1, RowDefinitions.Count));
                SetColumnSpan(loader, Math.Max(1, ColumnDefinitions.Count));
            }
            else if (!show && loader != null)
            {
                Children.Remove(loader);
                loader = null;

                if (LoaderClear)
                {
                    foreach (var child in Children)
                        child.Opacity = 1;
                }
            }
        }
    }
}
