/*
 * Shows a side panel that slides in from the right over a dimmed backdrop, can be dragged
 * rightward to dismiss, and is registered in BackStack while shown. GrdMain.InputTransparent also
 * acts as a busy flag: it is set when either slide starts and cleared only when a slide-in
 * finishes, so the pan and back handlers ignore input during animations and after dismissal.
 */
using System;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.Pages._3SiteDetails.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuidelinesPreviewView : ContentView, IBackable
    {
        /// <summary>
        /// Static, so all instances share it; it is refreshed from GrdMain's measured width and
        /// serves as the off-screen X offset.
        /// </summary>
        public static double PreviewWidth = 330;

        public const uint SlideSpeed = 250;

        /// <summary>
        /// TotalX is cumulative from the gesture start, so it is added to this starting offset.
        /// </summary>
        double _panX;
		
		public GuidelinesPreviewView()
		{
			InitializeComponent();

			GrdMain.InputTransparent = false;
        }

        void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
		{
			if (GrdMain.InputTransparent)
                return;

			switch (e.StatusType)
			{
				case GestureStatus.Started:
					_panX = GrdMain.TranslationX;
					break;
				case GestureStatus.Running:
					var x = _panX + (float)e.TotalX;
					// Clamps at 0 so the panel cannot move left of its resting spot, e.g. start 0
					// and TotalX -20 gives 0.
					GrdMain.TranslationX = x < 0 ? 0 : x;
					break;
				case GestureStatus.Canceled:
				case GestureStatus.Completed:

					// With a width of 330, releasing beyond 99 dismisses; anything less springs
					// back.
					if (GrdMain.TranslationX > GrdMain.Width * 0.3)
                        SlideOut();
					else
                        SlideIn(resetX: false);

                    break;
			}
		}

		void Grid_SizeChanged(object sender, EventArgs e)
		{
			if (Device.RuntimePlatform == Device.iOS)
            {
				var safe = Display.GetSafeZone();
				// Negative margins stretch the backdrop into the iOS safe-area insets.
				GrdBack.Margin = new Thickness(0 - safe.Left, 0 - safe.Top, 0 - safe.Right, 0 - safe.Bottom);
				BoxBlue.Margin = new Thickness(0, 0 - safe.Top, 0 - safe.Right, 0 - safe.Bottom);
            }
        }

		void GrdBack_Tapped(object sender, EventArgs e)
		{
            OnBackPressed();
		}

		void BtnClose_Clicked(object sender, EventArgs e)
		{
            OnBackPressed();
		}

        void GrdMain_SizeChanged(object sender, EventArgs e)
        {
            PreviewWidth = GrdMain.Width;
            BoxPan.Margin = new Thickness(0, 50 + BtnBack.Margin.Top, PreviewWidth - 40, 0);
        }

        public void SlideOut()
        {
            GrdMain.InputTransparent = true;

            var xOrigin = GrdMain.TranslationX;

            ViewMotion.Animate(this, "SlideOut", x =>
            {
                GrdMain.TranslationX = MathEx.Lerp(xOrigin, PreviewWidth, x, Easing.SinOut);
                // Backdrop alpha falls from 0.25 to 0 as x goes from 0 to 1.
                GrdBack.BackgroundColor = Color.FromRgba(0, 0, 0, 0.25 - (x * 0.25));
            }, SlideSpeed, () =>
            {
                IsVisible = false;
            });

            // Removed at once, not after the animation ends.
            BackStack.Remove(this);
        }

        public void SlideIn(bool resetX = true)
        {
            BackStack.Add(this);
            GrdMain.InputTransparent = true;

            if (resetX)
                GrdMain.TranslationX = PreviewWidth;

            TaskEx.DelayRun(10, () =>
            {
                // Only a hidden view fades the backdrop in; a spring-back after a drag keeps its
                // dimming.
                var fadeBackground = IsVisible == false;
                IsVisible = true;
                var xOrigin = GrdMain.TranslationX;

                ViewMotion.Animate(this, "SlideIn", x =>
                {
                    GrdMain.TranslationX = MathEx.Lerp(xOrigin, 0, x, Easing.SinOut);

                    if (fadeBackground)
                        GrdBack.BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.25);

                }, SlideSpeed, () =>
                {
                    GrdMain.BatchBegin();
                    // Pins the final position exactly at 0.
                    GrdMain.TranslationX = 0;
                    GrdMain.BatchCommit();

                    GrdMain.InputTransparent = false;

                });
            });
        }

        public void OnBackPressed()
        {
            if (!GrdMain.InputTransparent)
                SlideOut();
        }
    }
}
