using System;
using System.Globalization;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.FiltersPage;
using Xamarin.Forms;

namespace BravaLin.Views.MainPage
{
    /// <summary>
    /// The bar over the map: the site list button, the search box, the filters button (with the
    /// number of filters applied) and the main menu button. Typing offers a name filter, a place
    /// search, coordinates and the sites whose names match.
    /// </summary>
    public class SearchBarView : ContentView
    {
        /// <summary>
        /// Set only by the constructor of a plain SearchBarView, so a subclass never takes its
        /// place.
        /// </summary>
        public static SearchBarView Current;

        /// <summary>
        /// Site names offered at most while typing.
        /// </summary>
        public const int MaxSiteResults = 10;

        private readonly ButtonView2 BtnList;
        private readonly Entry TxtSearch;
        private readonly ButtonView2 BtnFilters;
        private readonly Label LblFiltersCount;
        private readonly ActivityRing ActFilters;
        private readonly ButtonView2 BtnMenu;
        private readonly Grid GrdBar;
        private readonly StackLayout StkResults;
        private readonly ScrollView ScrResults;

        public SearchBarView()
        {
            // GetType() gives the runtime type, so a derived bar skips this and leaves Current
            // pointing at the plain bar.
            if (GetType() == typeof(SearchBarView))
                Current = this;

            BtnList = new ButtonView2 { ImageSource = "ui/sites/btn_sitelist.png", Text = "List", WidthRequest = 44, HeightRequest = 44, HorizontalOptions = LayoutOptions.Start, BackgroundColor = Color.Transparent };
            BtnList.Clicked += (s, e) => MainPageView.Current.ShowSiteList(!SiteListView.IsOpen);

            // The margins keep the box clear of the buttons: 50 on the left for the 44-wide list
            // button, and 100 on the right for the menu button (44) plus the filters button (50
            // wide at margin 46, so it reaches 96).
            TxtSearch = new Entry { Placeholder = "Search", Margin = new Thickness(50, 0, 100, 0), VerticalOptions = LayoutOptions.Center, TextColor = WikiColor.Black };
            TxtSearch.TextChanged += (s, e) => UpdateResults();
            // Focusing rebuilds the rows, so the name-filter row shows again even while the box is
            // empty.
            TxtSearch.Focused += (s, e) => UpdateResults();
            // The return key acts as a tap on the top row. With any text, that row is always the
            // name filter.
            TxtSearch.Completed += (s, e) => SelectFirstResult();

            // A right margin of 46 puts this button just left of the 44-wide menu button.
            BtnFilters = new ButtonView2 { ImageSource = "ui/searchbar/icon_filter.png", Text = "Filters", WidthRequest = 50, HeightRequest = 44, HorizontalOptions = LayoutOptions.End, Margin = new Thickness(0, 0, 46, 0), BackgroundColor = Color.Transparent };
            BtnFilters.Clicked += BtnFilters_Clicked;
            // The count sits over the filters button, so taps must pass through it to the button.
            LblFiltersCount = new Label { HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Start, Margin = new Thickness(0, 4, 50, 0), FontSize = WikiFont.Smallest, TextColor = WikiColor.Red, InputTransparent = true };
            ActFilters = new ActivityRing { HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Center, Margin = new Thickness(0, 0, 60, 0), WidthRequest = 20, HeightRequest = 20, IsActive = false, IsVisible = false };

            BtnMenu = new ButtonView2 { ImageSource = "ui/general/menu.png", Text = "Menu", WidthRequest = 44, HeightRequest = 44, HorizontalOptions = LayoutOptions.End, BackgroundColor = Color.Transparent };
            BtnMenu.Clicked += (s, e) => MainPageView.Current.OpenMainMenu();

            GrdBar = new Grid { HeightRequest = 44, Margin = new Thickness(10, 10, 10, 0), BackgroundColor = Color.White, VerticalOptions = LayoutOptions.Start };
            GrdBar.Children.Add(BtnList);
            GrdBar.Children.Add(TxtSearch);
            GrdBar.Children.Add(BtnFilters);
            GrdBar.Children.Add(LblFiltersCount);
            GrdBar.Children.Add(ActFilters);
            GrdBar.Children.Add(BtnMenu);

            StkResults = new StackLayout { Spacing = 0, BackgroundColor = Color.White };
            // A top margin of 54 is the bar's 10 plus its height of 44, so the results open just
            // under the bar.
            ScrResults = new ScrollView { Content = StkResults, Margin = new Thickness(10, 54, 10, 0), VerticalOptions = LayoutOptions.Start, IsVisible = false };

            var grid = new Grid { VerticalOptions = LayoutOptions.Start, InputTransparent = false };
            grid.Children.Add(GrdBar);
            grid.Children.Add(ScrResults);
            Content = grid;

            UpdateFiltersCount(false);
            UpdateSizes(false);
        }

        #region Bar

        /// <summary>
        /// The bar sits right of the open list on wide screens and over the whole map otherwise.
        /// </summary>
        public void UpdateSizes(bool animate)
        {
            // The list covers the map unless the page is wider than MinFullScreenWidth. Only then
            // does the bar shift right by the list's width. MainPageView.Current can still be null
            // when the constructor calls this.
            var left = SiteListView.IsOpen && MainPageView.Current != null && MainPageView.Current.Width > SiteListView.MinFullScreenWidth ? SiteListView.MenuWidth : 0;
            Margin = new Thickness(left, 0, 0, 0);
        }

        public void SetListIcon(bool open)
        {
            BtnList.ImageSource = open ? "ui/general/back_black.png" : "ui/sites/btn_sitelist.png";
            UpdateSizes(true);
        }

        public void UpdateFiltersCount(bool animate)
        {
            var count = Filters.CountApplied();
            LblFiltersCount.Text = count > 0 ? count.ToString() : "";
        }

        public void HideFilterLoader()
        {
            ActFilters.IsActive = false;
            ActFilters.IsVisible = false;
            BtnFilters.IsEnabled = true;
        }

        private void BtnFilters_Clicked(object sender, EventArgs e)
        {
            // Only one filters page at a time. The button stays disabled and the ring spins until
            // HideFilterLoader runs.
            if (FiltersPageView.Current != null)
                return;
            BtnFilters.IsEnabled = false;
            ActFilters.IsVisible = true;
            ActFilters.IsActive = true;
            MainPageView.Current.AddPopupView(new FiltersPageView());
        }

        #endregion

        #region Results

        private void UpdateResults()
        {
            var text = (TxtSearch.Text ?? "").Trim();
            // The rows are rebuilt from scratch on every change of text or focus.
            StkResults.Children.Clear();

            // With empty text, this row still shows while a name filter is set. Choosing it passes
            // the empty text to Filters.SetName.
            if (text.Length > 0 || Filters.HasNameFilter)
                AddResult(new NameQueryCell { BindingContext = new NameQueryViewModel(text) }, NameQueryCell.CellHeight, () => ApplyNameFilter(text));

            if (text.Length > 0)
            {
                var gps = ParseCoordinates(text);
                if (gps != null)
                    AddResult(new GPSCell { BindingContext = new GPSQueryViewModel(gps, text) }, GPSCell.CellHeight, () => GoTo(gps, 14));

                // The place search starts only at three characters or more.
                if (text.Length > 2)
                {
                    var city = new CitySearchViewModel(text);
                    AddResult(new CitySearchCell { BindingContext = city }, CitySearchCell.CellHeight, () =>
                    {
                        // Coords stays null until the place lookup answers. A tap before then does
                        // nothing and leaves the results open.
                        if (city.Coords != null)
                            GoTo(city.Coords, city.Zoom);
                    });
                }

                // This is a case-insensitive substring match. For example, "lake" finds "Blue
                // Lakeside".
                var lower = text.ToLowerInvariant();
                var found = 0;
                foreach (Site site in SiteList.All)
                {
                    if (site.Name != null && site.Name.ToLowerInvariant().Contains(lower))
                    {
                        var s = site;
                        AddResult(new SiteCell { BindingContext = s }, SiteCell.CellHeight, () =>
                        {
                            Clear();
                            OnSiteChosen(s);
                        });
                        // The search stops at the tenth match in SiteList.All order, so later
                        // sites that also match are not offered.
                        if (++found == MaxSiteResults)
                            break;
                    }
                }
            }

            // With empty text, the results show only while the box has focus.
            ScrResults.IsVisible = StkResults.Children.Count > 0 && (TxtSearch.IsFocused || text.Length > 0);
        }

        private void AddResult(View cell, double height, Action tapped)
        {
            // SelectFirstResult relies on this shape: each row is a Grid whose first gesture
            // recognizer is the tap.
            var holder = new Grid { HeightRequest = height, BackgroundColor = Color.White };
            holder.Children.Add(cell);
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => tapped();
            holder.GestureRecognizers.Add(tap);
            StkResults.Children.Add(holder);
        }

        private void SelectFirstResult()
        {
            if (StkResults.Children.Count > 0 && StkResults.Children[0] is Grid grid && grid.GestureRecognizers[0] is TapGestureRecognizer tap)
                tap.SendTapped(grid);
        }

        /// <summary>
        /// The map shows the site and selects it.
        /// </summary>
        protected virtual void OnSiteChosen(Site site)
        {
            MainPageView.Current.SelectSite(site);
        }

        protected virtual void OnPlaceChosen(Location location, float zoom)
        {
            MainPageView.Current.MoveMapTo(location, zoom, true);
        }

        /// <summary>
        /// The text is captured before Clear empties the box, so the filter gets what was typed.
        /// </summary>
        private void ApplyNameFilter(string text)
        {
            Clear();
            Filters.SetName(text);
            Filters.Save();
            UpdateFiltersCount(true);
            SiteListView.Current?.ScrollToTop();
        }

        private void GoTo(Location location, float zoom)
        {
            Clear();
            OnPlaceChosen(location, zoom);
        }

        protected void Clear()
        {
            TxtSearch.Text = "";
            TxtSearch.Unfocus();
            // Setting Text above fires TextChanged, which rebuilds the rows. Clearing them only
            // after that is what leaves the list empty.
            StkResults.Children.Clear();
            ScrResults.IsVisible = false;
        }

        /// <summary>
        /// "lat, lng" in decimal degrees, or null.
        /// </summary>
        private static Location ParseCoordinates(string text)
        {
            // Commas and spaces both separate the parts, so "45.5, -73.6" and "45.5 -73.6" both
            // parse. "45,5 73,6" gives four parts and is rejected.
            var parts = text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Invariant culture means the decimal separator is always a dot, whatever the phone's
            // language.
            if (parts.Length == 2 &&
                double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat) &&
                double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var lng) &&
                Math.Abs(lat) <= 90 && Math.Abs(lng) <= 180)
                return new Location(lat, lng);
            return null;
        }

        #endregion
    }
}
