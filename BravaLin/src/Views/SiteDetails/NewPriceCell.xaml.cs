/*
 * Provides the add-fee cell at the end of a site's price list: once EnsureNotGuestUser allows it,
 * tapping the button opens an AddNewFee popup for the enclosing SitePricesView. A showing flag and
 * a 500 ms input lockout drop repeated taps, and SetButtonEnable switches the button between a
 * blue enabled look and a dimmed gray one.
 */
namespace BravaLin.Views.SiteDetails
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Localization;
    using Models.Core;
    using Models.Wiki;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using MainPage;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewPriceCell : ContentView
    {
        /// <summary>
        /// Fixed height that GetHeight returns regardless of content.
        /// </summary>
        public static double SingleCellHeight = 59;

        private bool showing;

        /// <summary>
        /// Initializes a new instance of the <see cref="NewPriceCell" /> class.
        /// </summary>
        public NewPriceCell()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the height.
        /// </summary>
        /// <returns>The height.</returns>
        public double GetHeight()
        {
            return SingleCellHeight;
        }

        private void BtnAddFee_Clicked(object sender, EventArgs e)
        {
            if (!this.showing)
            {
                // When EnsureNotGuestUser returns false nothing opens; the callback given to it
                // re-runs this handler.
                if (!User.EnsureNotGuestUser(() =>
                {
                    this.BtnAddFee_Clicked(sender, e);
                }))
                {
                    return;
                }

                this.showing = true;
                this.BtnMain.InputTransparent = true;
                this.BtnMain.IsVisible = true;
                // Walks up from the tapped element to the SitePricesView hosting this cell, which
                // the new-fee popup receives.
                var sitepriceView = (sender as Element).GetParentView<SitePricesView>();
                MainPageView.Current.AddPopupView(new AddNewFee(null, sitepriceView, null, 0, true), false);
                // Restores the button after 500 ms, and the showing check drops any taps within
                // that window.
                TaskEx.DelayRun(500, () =>
                {
                    this.BtnMain.InputTransparent = false;
                    this.showing = false;
                    this.BtnMain.IsVisible = true;
                });
            }
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the button enable.
        /// </summary>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        public void SetButtonEnable(bool isEnabled)
        {
            // The button is visible in both states; when disabled it is drawn at 0.8 opacity in
            // gray.
            this.BtnMain.IsEnabled = isEnabled;
            this.BtnMain.IsVisible = true;
            if (isEnabled)
            {
                this.BtnMain.Opacity = 1;
                this.BtnMain.BackgroundColor = WikiColor.Blue;
            }
            else
            {
                this.BtnMain.Opacity = 0.8;
                this.BtnMain.BackgroundColor = WikiColor.Gray;
            }
        }
    }
}
