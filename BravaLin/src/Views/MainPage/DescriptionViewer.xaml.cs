/*
 * A popup shows a site view model's description, growing in when built and, on back press or its
 * done button, fading and shrinking out before unregistering from BackStack and leaving the main
 * page's popups. Registration in BackStack at construction is what routes back presses to
 * OnBackPressed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using System;
using BravaLin.Models.Core;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DescriptionViewer : ContentView, IBackable
    {
        //---------------------------------------------------------------------

        public DescriptionViewer(SiteViewModel s)
        {
            InitializeComponent();

            // Registered before the animation starts; the disappear completion removes it again.
            BackStack.Add(this);

            LblDesc.Text = s.Description;

            var scaleAbs = new ViewMotion.MyAnimation((v) =>
            {
                GrdPopup.Scale = v;
            }, 0.5, 1);

            // Runs 250 ms with spring-out easing, matching the 250 ms disappear.
            scaleAbs.Commit(this, "Appear", ViewMotion.FrameRate, 250, Easing.SpringOut);
        }

        //---------------------------------------------------------------------

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // Leaves a 30-unit margin, capped at 600: a 400-wide view gives 370, a 1000-wide one
            // 600.
            GrdPopup.WidthRequest = Math.Min(Width - 30, 600);
        }

        //---------------------------------------------------------------------

        public void OnBackPressed()
        {
            // animate out

            ViewMotion.Animate(this, "Disappear", (x) =>
            {
                // Fades fully by 80% of the animation: x=0.4 gives 0.6, x=0.9 stays 0.
                Opacity = 1 - Math.Min(1, x / .8);

                GrdPopup.Scale = MathEx.Lerp(1, 0.5, x, Easing.SinIn);

            }, 250, () =>
            {
                // Runs only once the disappear animation completes.
                BackStack.Remove(this);

                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        //---------------------------------------------------------------------

        private void BtnDone_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        //---------------------------------------------------------------------
    }
}
