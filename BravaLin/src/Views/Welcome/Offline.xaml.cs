/*
 * Fills a grid with one header "Maps" entry and one fixed-height row per entry in Region.List,
 * scales the layout to the view's size, and reports whether any entry in the grid is checked.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.Welcome
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Offline : ContentView
    {
        public Offline()
        {
            InitializeComponent();

            // The guard skips adding entries when the grid already holds any OfflineArea.
            if (!GrdAreas.Children.Any(x => x is OfflineArea))
            {
                GrdAreas.Children.Add(new OfflineArea(null, "Maps", false, 0));

                for (int i = 0; i < Region.List.Count; i++)
                {
                    var region = Region.List[i];

                    // Each region gets its own 40-unit row, so the last row's index is where the
                    // new entry belongs.
                    GrdAreas.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40, GridUnitType.Absolute) });

                    var area = new OfflineArea(region, region.Name, region.Offline, i + 1);
                    Grid.SetRow(area, GrdAreas.RowDefinitions.Count - 1);
                    GrdAreas.Children.Add(area);
                }
            }
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // The width is capped at 360 and otherwise leaves 30 spare; a width of 300 gives 270.
            GrdMain.ColumnDefinitions[1].Width = Math.Min(Width - 30, 360); 
            ImgIcon.HeightRequest = Math.Min(Height / 6, 110);
            ImgIcon.Margin = new Thickness(0, 0, 0, Math.Min(Height / 150, 15));
        }

        public Boolean HasCheckedItems()
        {
            // Children that are not OfflineArea are skipped; an empty grid returns false.
            foreach (var child in GrdAreas.Children)
            {
                var area = child as OfflineArea;

                if (area != null)
                {
                    if (area.IsChecked())
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
