/*
 * Shows a live compass as a sliding panel: it smooths raw heading readings, rotates a dial image
 * and shows the degrees and one of eight direction names. The compass starts only after the
 * slide-in animation ends. Back presses and the back button share OnBackPressed, which slides the
 * view out, stops the compass, releases keep-screen-on and removes the view. Size changes rescale
 * every element from one side length, which the rounded boxes also read for their stroke.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;

namespace BravaLin.Views.Compass
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompassView : ContentView, IBackable
    {
        const double MaxWidth = 400;

        private Models.Core.Compass compass;
        private double CompassWidth = 400;

        /// <summary>
        /// Rolling window of recent headings in degrees. OnCompassReading averages at most ten and
        /// keeps nine between calls.
        /// </summary>
        private readonly List<double> readings = new List<double>();

        public CompassView()
        {
            InitializeComponent();

            BackStack.Add(this);
            Display.SetKeepScreenOn(true);

            // Until this slide-in completes, compass is null. OnBackPressed's null-conditional
            // Stop covers that case.
            new ViewMotion.MyAnimation(x => TranslationX = x, 300, 0).Commit(GrdMain, "Slide", ViewMotion.FrameRate, 250, Easing.SinOut, () => {
                compass = new Models.Core.Compass();

                if (compass.IsSupported) {
                    compass.Start(OnCompassReading, null);
                }
                else {
                    // Users whose admin sites include the super site get a short toast. Everyone
                    // else gets a popup.
                    if (User.MyAdminSites.Contains(Admin.SiteIdSuper)) Toast.Show(MainPageView.Current, AppResources.Toast_DeviceDoesntHaveCompass, 2000);
                    else PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_Compass, AppResources.PopupBox_Message_Compass_NotSupported, null, false, AppResources.Button_Ok, null, PopupBoxTransition.Bounce, null, false);
                }
            }, null);
        }

        private void OnCompassReading(double reading)
        {
            readings.Add(reading);

            double average = 0;

            for (int i = 0; i < readings.Count; i++) {
                average += readings[i];

                // Readings on the far side of north from the newest one are shifted by 360 so the
                // mean does not land opposite. With window [350, 10] and new reading 10, the sum
                // is -10 + 10 = 0, giving 0 rather than 180.
                if (reading > 270 && readings[i] < 90) average += 360;
                else if (reading < 90 && readings[i] > 270) average -= 360;
            }

            average /= readings.Count;

            // Wraps the shifted mean back into 0 to under 360.
            if (average < 0) average += 360;
            else if (average >= 360) average -= 360;

            // Trimming happens after averaging, so the current reading is always included.
            if (readings.Count == 10) readings.RemoveAt(0);

            ImgCompass.Rotation = -average;
            LblDegrees.Text = $"{average:N0}°";

            var directions = new string[] {
                AppResources.Lbl_Direction_North,
                AppResources.Lbl_Direction_NorthEast,
                AppResources.Lbl_Direction_East,
                AppResources.Lbl_Direction_SouthEast,
                AppResources.Lbl_Direction_South,
                AppResources.Lbl_Direction_SouthWest,
                AppResources.Lbl_Direction_West,
                AppResources.Lbl_Direction_NorthWest
            };

            // Adding 22.5 centres each 45 degree sector on its direction. An average of 350 gives
            // 372.5 / 45 = 8, which maps back to north below.
            var index = (int)((average + 22.5) / 45);

            LblBearing.Text = directions[index > 7 ? 0 : index];
        }

        public void OnBackPressed()
        {
            ViewMotion.Animate(this, "Slide", x => {
                Opacity = (1 - x);
                TranslationX = Easing.SinIn.Ease(x) * 300;
            }, 200, () => {
                compass?.Stop();

                BackStack.Remove(this);
                Display.SetKeepScreenOn(false);
                MainPageView.Current.RemovePopupView(this);
            });
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            var safezone = Display.GetSafeZone();

            BtnBack.Margin = new Thickness(15 + safezone.Left, 15 + safezone.Top, 0f, 0f);

            // Side is the smaller dimension minus 30 of padding, capped at MaxWidth. A 300 by 600
            // view gives 270, and the other elements are fractions of it.
            var size = Math.Min(Math.Min(Width, Height) - 30, MaxWidth);

            CompassWidth = size;

            BVOuter.WidthRequest = size;
            BVOuter.HeightRequest = size;

            BVInner.WidthRequest = size * 0.45;
            BVInner.HeightRequest = size * 0.45;

            ImgCompass.WidthRequest = size * 0.8;
            ImgCompass.HeightRequest = size * 0.8;

            ImgPin.WidthRequest = size * 0.11666;
            ImgPin.HeightRequest = size * 0.35;
            ImgPin.Margin = new Thickness(0, size * 0.015, 0, 0);

            LblBearing.FontSize = (int)(size * 0.045);

            LblDegrees.FontSize = (int)(size * 0.125);

            LblTitle.FontSize = (int)(size * 0.035);

            LblBearing.Margin = new Thickness(0, size * -0.2, 0, 0);
            LblTitle.Margin = new Thickness(0, size * 0.205, 0, 0);
        }

        void RoundedBoxView_SizeChanged(object sender, EventArgs e)
        {
            if (sender is RoundedBoxView box) {
                // Half the width turns the box into a circle.
                box.CornerRadius = box.Width * 0.5;

                // Stroke is 1.25% of the compass width, clamped to 2 through 5. A width of 270
                // gives 3.375.
                box.StrokeThickness = Math.Max(2, Math.Min(5, CompassWidth * 0.0125));
            }
        }

        void BtnBack_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }
    }
}
