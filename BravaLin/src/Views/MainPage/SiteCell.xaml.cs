/*
 * Cell view showing either an add-entry button or a distance label, keeping the main label's right
 * margin clear of it.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.MainPage
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiteCell : ContentView
    {
        public static double CellHeight = 46;

        public SiteCell ()
		{
			InitializeComponent ();

            // Decided once at construction, so exactly one of the two is visible.
            BtnAddEntry.IsVisible = Planner.TripPlannerView.Current != null;

            LblDistance.IsVisible = !BtnAddEntry.IsVisible;
        }

        /// <summary>
        /// Keeps the left margin and zeroes top and bottom; a 30-wide button gives a right margin
        /// of 45.
        /// </summary>
        private void BtnAddEntry_SizeChanged(object sender, EventArgs e) => Lbl.Margin = new Thickness(Lbl.Margin.Left, 0, BtnAddEntry.Width + 15, 0);

        private void LblDistance_SizeChanged(object sender, EventArgs e) => Lbl.Margin = new Thickness(Lbl.Margin.Left, 0, LblDistance.Width + 15, 0);

    }
}
