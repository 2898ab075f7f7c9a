/*
 * Shows a titled block of text as a modal popup, fading in a dimmed backdrop and animating the
 * popup when it is built, and reversing that when closed by the back action or the Done button. It
 * adds itself to the back stack on construction; only after the closing animation completes does
 * it remove itself from that stack and from the main page's popup views.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Views.MainPage;
using BravaLin.Models.Wiki;

using BravaLin.Localization;

namespace BravaLin.Views.SiteDetails {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DescriptionViewer : ContentView, IBackable {
        public DescriptionViewer(string desc, string title = "Description") {
            InitializeComponent();

            BackStack.Add(this);

            LblDesc.Text = desc;
            LblTitle.Text = title;
            Show();
        }

        void Show() {
            ViewMotion.Animate(this, "Appear", (x) => {
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                GrdPopup.Opacity = x;
                GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
            }, 250);
        }
        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }

        //IB
        public void OnBackPressed() {
            ViewMotion.Animate(this, "Disappear", (x) => {
                // Backdrop alpha runs from 0.75 at x = 0 to 0 at x = 1, the reverse of the fade in
                // Show.
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);
                GrdPopup.Opacity = 1 - x;
                GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
            }, 200,
            () => {
                // Cleanup runs in the completion callback so the popup stays on screen until the
                // fade-out ends.
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        private void BtnDone_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }
    }
}
