/*
 * A gauge view that smooths incoming angle readings, turns a pin to their running average and
 * plays a sound when the pin lines up with a target marker. SetValues stores the target and places
 * two mirrored ball markers at it, and SetAngle compares each new average against that stored
 * target. Every size is scaled from the view's size, and FlipGauge turns the gauge and reruns that
 * sizing so the margins switch sides.
 */
using System;
using System.Collections.Generic;
using BravaLin.Common;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Views.Core;

namespace BravaLin.Views.SatFinder {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AngleFinderView : ContentView {
        private double ballAngle = 0;
        private const double MaxWidth = 600;
        private double GaugeWidth = MaxWidth;
        public bool gaugeFlipped;

        /// <summary>
        /// Rolling window: SetAngle averages up to ten readings, then drops the oldest so nine
        /// remain before the next reading is added.
        /// </summary>
        private readonly List<double> readings = new List<double>();
        /// <summary>
        /// Gate for the alignment sound; it closes after one play and reopens only once the pin
        /// moves more than 3 degrees away from the target.
        /// </summary>
        bool canPlayAudio = true;

        public AngleFinderView() {
            InitializeComponent();
        }

        public void SetAngle(double reading) {
            readings.Add(reading);

            var avg = 0.0;
            for (int i = 0; i < readings.Count; i++)
                avg += readings[i];
            avg /= readings.Count;
            if (readings.Count == 10)
                readings.RemoveAt(0);

            ImgPin.Rotation = avg;
            LblDegrees.Text = Math.Abs(avg).ToString("N0") + "°";

            // Only magnitudes are compared, so the sign is ignored: an average of -30.4 against a
            // target of 30 gives Round(0.4) = 0, which counts as aligned.
            var result = (int)Math.Round(Math.Abs(Math.Abs(avg) - Math.Abs(ballAngle)));
            if (result == 0) {
                if (canPlayAudio) {
                    Audio.PlayAudioFile("blip.wav");
                    canPlayAudio = false;
                }
            }
            else if (result > 3) {
                canPlayAudio = true;
            }
        }

        private void SetDotAngle(double ballAngle) {
            this.ballAngle = ballAngle;
            ImgBall1.Rotation = ballAngle;
            ImgBall2.Rotation = -ballAngle;
        }

        public void SetValues(double elevation) {
            SetDotAngle(elevation);
            // The markers are shown only when the elevation truncates to a nonzero whole number,
            // and this method never hides them again.
            if ((int)elevation != 0) {
                ImgBall1.IsVisible = true;
                ImgBall2.IsVisible = true;
            }
        }

        public void ContentView_SizeChanged(object sender, EventArgs e) {
            // Example: Width 400 and Height 700 give Min(800, 700) - 50 = 650, which is then
            // capped at 600.
            var Size = Math.Min(Math.Min(Width * 2, Height) - 50, MaxWidth);
            GaugeWidth = Size;

            GrdGauge.WidthRequest = Size;
            GrdGauge.HeightRequest = Size;

            // Shifts the gauge by 45% of its size, on the left when unflipped and on the right
            // when flipped.
            GrdMain.Margin = new Thickness(gaugeFlipped ? 0 : Size * -0.45, 0, gaugeFlipped ? Size * -0.45 : 0, 0);

            BVOuter.WidthRequest = Size;
            BVOuter.HeightRequest = Size;

            BVInner.WidthRequest = Size * 0.225;
            BVInner.HeightRequest = Size * 0.225;

            LblDegrees.FontSize = (int)(Size * 0.08);
            LblDegrees.Margin = new Thickness(0, Size * -0.016, 0, 0);
            LblTitle.FontSize = (int)(Size * 0.022);
            LblTitle.Margin = new Thickness(0, Size * -0.13, 0, 0);

            ImgPin.WidthRequest = Size * 0.11666;
            ImgPin.HeightRequest = Size * 0.5;
            ImgPin.TranslationY = Size * -0.5;

            ImgBall1.WidthRequest = Size * 0.1;
            ImgBall1.HeightRequest = Size;
            ImgBall1.TranslationY = Size * -0.5;

            ImgBall2.WidthRequest = Size * 0.1;
            ImgBall2.HeightRequest = Size;
            ImgBall2.TranslationY = Size * -0.5;
        }

        private void RoundedBoxView_SizeChanged(object sender, EventArgs e) {
            var boxView = sender as RoundedBoxView;
            if (boxView != null) {
                boxView.CornerRadius = boxView.Width * 0.5;
                // The stroke is clamped between 2 and 5 and uses GaugeWidth from the last sizing
                // pass; for example, 600 * 0.008 gives 4.8.
                boxView.StrokeThickness = Math.Max(2, Math.Min(5, GaugeWidth * 0.008));
            }
        }

        public void FlipGauge(bool v) {
            if (gaugeFlipped != v) {
                gaugeFlipped = v;
                GrdGauge.Rotation = gaugeFlipped ? -90 : 90;
                GrdGauge.HorizontalOptions = gaugeFlipped ? LayoutOptions.End : LayoutOptions.Start;
                // The handler ignores its sender and event arguments, so null is passed for both.
                ContentView_SizeChanged(null, null);
            }
        }
    }
}
