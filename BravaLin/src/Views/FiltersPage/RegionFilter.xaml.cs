/*
 * Builds one toggle cell per region in StkRegions, lazily on the first LoadFilters call, and keeps
 * the matching view models in regions. Until the cells exist, the query methods answer from
 * Region.List and Filters.HasRegionFilter instead. After that they read each cell's view model.
 * SetRegions pushes the chosen states back into Filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.FiltersPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegionFilter
    {
        /// <summary>
        /// Filled in the same order as the cells, so index i here matches Region.List[i].
        /// </summary>
        readonly List<RegionViewModel> regions = new List<RegionViewModel>();

        public RegionFilter()
        {
            InitializeComponent();
            LblTitle.Text = WikiWords.Get("Regions");
            
            // Sizes the list row at 50 units per region; for example, 4 regions give a row height
            // of 200.
            GrdMain.RowDefinitions[1].Height = Region.List.Count * 50;
        }

        public void LoadFilters()
        {
            // Guard so that repeated calls do not add a second set of cells.
            if (StkRegions.Children.Count != 0) return;
            for (int i = 0; i < Region.List.Count; i++)
            {
                var regionModel = new RegionViewModel(Region.List[i], Region.List[i].IsShowing);
                var cell = new RegionCell
                {
                    BindingContext = regionModel
                };
                regions.Add(regionModel);
                // The last cell drops its separator bar.
                if (i == Region.List.Count - 1)
                    cell.HideSepBar();
                StkRegions.Children.Add(cell);
            }
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }

        public void SetRegions()
        {
            foreach (var c in StkRegions.Children)
            {
                var cell = (RegionCell) c;
                // Copies each cell's Show value into Filters, keyed by its region.
                Filters.SetRegion((cell.BindingContext as RegionViewModel)?.Region, (cell.BindingContext as RegionViewModel)!.Show);
            }
        }

        public bool CheckIfApplied()
        {
            if (StkRegions.Children.Count > 0)
            {
                foreach (var c in StkRegions.Children)
                {
                    var cell = (RegionCell) c;
                    // One region switched off is enough to count as applied.
                    if (!(cell.BindingContext as RegionViewModel)!.Show)
                        return true;
                }
            }
            else
            {
                // Before the cells are built, only the Filters state can tell whether a region
                // filter is active.
                return Filters.HasRegionFilter;
            }

            return false;
        }

        public bool GetRegion(int i)
        {
            if (regions.Count == 0)
            {
                // Falls back to the model while no view models exist; i must be a valid
                // Region.List index.
                return Region.List[i].IsShowing;
            }

            return regions[i].Show;
        }
        
        public void Reset()
        {
            // Builds the cells first so that an active filter has cells to reset.
            if (Filters.HasRegionFilter && StkRegions.Children.Count == 0)
                LoadFilters();
            if (StkRegions.Children.Count > 0)
            {
                foreach (var c in StkRegions.Children)
                {
                    var cell = (RegionCell) c;
                    cell.Reset();
                }
            }
        }

        public int HowManyApplied()
        {
            var amt = 0;
            if (StkRegions.Children.Count > 0)
            {
                foreach (var c in StkRegions.Children)
                {
                    var cell = (RegionCell) c;
                    if (!(cell.BindingContext as RegionViewModel)!.Show)
                        amt++;
                }
            }
            else if (Filters.HasRegionFilter)
            {
                // Without cells, counts the hidden regions straight from the model.
                foreach (var obj in Region.List)
                {
                    var r = (Region) obj;
                    if (!r.IsShowing)
                        amt++;
                }
            }
            
            return amt;
        }

        public List<Region> GetShownRegion()
        {
            if (regions.Count == 0)
            {
                // Copies every region from Region.List.
                var list = new List<Region>();
                foreach (var obj in Region.List)
                {
                    var r = obj as Region;
                    list.Add(r);
                }

                return list;
            }

            // Returns every view model's region in cell order; Show is not checked here.
            return regions.Select(r => r.Region).ToList();
        }
    }
}
