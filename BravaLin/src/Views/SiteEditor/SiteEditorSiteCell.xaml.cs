/*
 * A XAML site cell that sizes its flag row and its overall height from the bound site's flag count
 * and the grid's current width. The recalculation runs when the grid resizes and again when the
 * binding context changes.
 */
using System;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;
using BravaLin.Entities;
using BravaLin.ViewModels;

namespace BravaLin.Views.SiteEditor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteEditorSiteCell : ContentView
    {
        public SiteEditorSiteCell()
        {
            InitializeComponent();
        }

        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            if (BindingContext is NearSitesView.SiteDistance siteDistance
                && GrdMain.Width > 0)
            {
                var nrFlags = siteDistance.site.FlagCount;
                // Each flag takes 30 units; e.g. width 300 with no margin gives 10 per row, so 23
                // flags need 3 rows.
                var nrFlagsPerRow = (int)((GrdMain.Width - flags.Margin.HorizontalThickness) / 30d);
                var rows = (int)Math.Ceiling(nrFlags / (double)nrFlagsPerRow);

                // No flags collapse the row; otherwise 30 per row plus 15, so 3 rows give 105.
                var rowsHeight = rows == 0 ? 0 : 30 * rows + 15;
                if (RowFlags.Height.Value != rowsHeight)
                    RowFlags.Height = rowsHeight;

                // 72 is the fixed height above the flags; 3 rows give 177.
                var newHeight = 72 + rowsHeight;
                if (HeightRequest != newHeight)
                {
                    HeightRequest = newHeight;
                    if (Device.RuntimePlatform == Device.UWP)
                    {
                        // On UWP the height is set one lower, then restored on the main thread, so
                        // the value changes twice.
                        HeightRequest = newHeight - 1;
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            HeightRequest = newHeight;
                        });
                    }
                }
            }
        }

        private void ContentView_BindingContextChanged(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so nulls are passed.
            Grid_SizeChanged(null, null);
        }
    }
}
