/*
 * Draws a compass dial that turns against a heading, with a satellite marker rotated to a target
 * azimuth, and plays a blip once when the marker points straight up. SetValues stores the target,
 * then SetAngle runs for each heading reading. The size handler scales every child from the view's
 * shorter side.
 */
using System;
using Xamarin.Forms;
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using Xamarin.Forms.Xaml;
using BravaLin.Views.Core;
using BravaLin.Models.Core;

namespace BravaLin.Views.SatFinder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AzimuthFinderView : ContentView
    {
        double CompassWidth = 400;
        const double MaxWidth = 400;

        double ballAngle = 0;
        bool canPlayAudio = true;

        public AzimuthFinderView()
        {
            InitializeComponent();
            // The handler fires on the main page's size changes but reads this view's own Width
            // and Height.
            MainPage.MainPageView.Current.SizeChanged += ContentView_SizeChanged;
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // Shorter side minus 50, capped at 400: 600x900 gives 400, 300x500 gives 250.
            var width = Math.Min(Math.Min(Width, Height) - 50, MaxWidth);

            CompassWidth = width;

            BVOuter.WidthRequest = width;
            BVOuter.HeightRequest = width;

            BVInner.WidthRequest = width * 0.45;
            BVInner.HeightRequest = width * 0.45;

            ImgCompass.WidthRequest = width * 0.8;
            ImgCompass.HeightRequest = width * 0.8;

            ImgPin.WidthRequest = width * 0.11666;
            ImgPin.HeightRequest = width * 0.35;
            ImgPin.Margin = new Thickness(0, width * 0.015, 0, 0);

            ImgSat.WidthRequest = width * 0.14;
            ImgSat.HeightRequest = width;
            ImgSat.TranslationY = width * -0.5;

            LblCurrent.FontSize = (int)(width * 0.035);
            LblDegrees.FontSize = (int)(width * 0.125);

            LblCurrent.Margin = new Thickness(0, width * -0.2, 0, 0);
        }

        public void SetValues(double azimuth)
        {
            ballAngle = azimuth;

            // The marker stays hidden while the azimuth truncates to 0.
            if ((int)azimuth != 0)
            {
                ImgSat.IsVisible = true;
            }
        }

        public void SetAngle(double reading)
        {
            ImgCompass.Rotation = (-reading);

            LblDegrees.Text = reading.ToString("N0") + "°";

            // Azimuth minus heading: heading 100 and azimuth 130 rotate the marker 30.
            ImgSat.Rotation = (-reading + ballAngle);

            // Truncation counts any rotation between -0.99 and 0.99 as aligned.
            if ((int)ImgSat.Rotation == 0)
            {
                if (canPlayAudio)
                {
                    Audio.PlayAudioFile("blip.wav");

                    canPlayAudio = false;
                }
            }
            else
            {
                // The blip rearms only after a drift beyond 3 degrees, so jitter near zero doesn't
                // replay it.
                if (Math.Abs((int)ImgSat.Rotation) > 3)
                {
                    canPlayAudio = true;
                }
            }
        }

        void RoundedBoxView_SizeChanged(object sender, EventArgs e)
        {
            var rounded = sender as RoundedBoxView;
            if (rounded != null)
            {
                rounded.CornerRadius = rounded.Width * 0.5;

                // 1.25% of compass width, clamped to 2..5: width 400 gives 5, 200 gives 2.5.
                rounded.StrokeThickness = Math.Max(2, Math.Min(5, CompassWidth * 0.0125));
            }
        }
    }
}
