/*
 * Presents a distance slider and a direction circle as one filter panel, loads both from the
 * shared Filters values and reports every change to the enclosing FiltersPageView. The slider
 * works on a quadratic scale that is converted to and from a distance, where 0 means no distance
 * limit. A directions value of 255 counts as no direction filter.
 */
using System;
using System.Collections.Generic;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.FiltersPage {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class DistanceFilter : ContentView {
        public DistanceFilter () {
            InitializeComponent ();

            // Turns the stored distance back into a slider position, so the control shows the
            // filter that is already in force.
            SldDistance.Value = GetSliderFromDistance (Filters.distance);

            DirCircle.Directions = Filters.directions;
            DirCircle.OnTouchDown += TouchDown;
            // One handler serves both touch down and touch up, so the parent's
            // DisableEnableScroller is called on press and again on release.
            DirCircle.OnTouchUp += TouchDown;
            SldDistance.slider.OnTouchDown += TouchDown;
            SldDistance.slider.OnTouchUp += TouchDown;
        }

        public void TouchDown (int id, double x, double y, long time) {
            if (Device.RuntimePlatform != "UWP") {
                this.GetParentView<FiltersPageView> ()?.DisableEnableScroller ();
            }
        }


        public double GetDistance () {
            return GetDistanceFromSlider (SldDistance.Value);
        }

        string SldDistance_GetText (double x) {
            double v = GetDistanceFromSlider (x);
            if (v == 0)
                return AppResources.Lbl_NotApplicableShort;
            return Distance.ToString0 (v);
        }

        /// <summary>
        /// The quadratic mapping gives finer control at short distances. Slider 0.5 gives
        /// 0.25·499+1 = 125.75, slider 1 gives 500, and 0 stays 0, meaning not applied.
        /// </summary>
        double GetDistanceFromSlider (double value) {
            if (value == 0)
                return 0;
            else
                return (value * value * 499) + 1;
        }

        /// <summary>
        /// Reverses GetDistanceFromSlider: distance 125.75 gives sqrt(124.75/499) = 0.5.
        /// </summary>
        double GetSliderFromDistance (double value) {
            if (value == 0)
                return 0;
            else
                return Math.Sqrt ((value - 1) / 499);
        }
        #region IsApplied

        public bool CheckIfApplied () {
            if (SldDistance.Value > 0)
                return true;
            if (DirCircle.Directions < 255)
                return true;
            return false;
        }

        void ContentView_SizeChanged (object sender, EventArgs e) {

        }

        public int GetDirections () {
            return DirCircle.Directions;
        }
        public void Reset () {
            SldDistance.Value = 0;
            DirCircle.Directions = 255;
        }

        private void SldDistance_OnChanged (SliderView arg1, double arg2) {
            this.GetParentView<FiltersPageView> ()?.FiltersChanged ();
        }

        private void DirCircle_OnChanged () {
            this.GetParentView<FiltersPageView> ()?.FiltersChanged ();
        }

        /// <summary>
        /// Checks the same two conditions as CheckIfApplied, so the result is 0, 1 or 2.
        /// </summary>
        public int HowManyApplied () {
            int v = 0;
            if (SldDistance.Value > 0)
                v++;
            if (DirCircle.Directions < 255)
                v++;
            return v;
        }

        public List<SiteDirectionDescription> GetCardinals () {
            return DirCircle.GetActiveCardinal ();
        }
        #endregion
    }
}
