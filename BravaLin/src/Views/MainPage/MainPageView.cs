using System;
using System.Collections.Generic;
using System.Linq;
using BravaLin.Common.Enums;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainMenu;
using BravaLin.Views.Maps;
using BravaLin.Views.Planner;
using BravaLin.Views.SiteDetails;
using Xamarin.Forms;

namespace BravaLin.Views.MainPage
{
    /// <summary>
    /// The app's root page: the map with its buttons and scale, the site list, the search bar,
    /// and over them a layer for popups (the page's content grid). LoaderPopup runs the start-up
    /// steps; step 8 builds the site list and step 12 (MapController.Init) adds the map.
    /// </summary>
    public class MainPageView : ContentPage, WikiMapController.IWikiMapDelegate
    {
        public static MainPageView Current;

        /// <summary>
        /// A link the app was opened with ("bravalin://site/&lt;id&gt;"), handled once loaded.
        /// </summary>
        public static string StartupUri;

        private static Location mapPoint;
        private static float mapZoom;

        private readonly Grid GrdMain;
        private readonly Grid GrdMap;
        private readonly MapButtonsView MapButtons;
        private readonly MapZoomButtonsView MapZoomButtons;
        private readonly MapScale MapScale;

        private WikiMapController mapCon;
        private SiteListView siteListView;
        private SearchBarView searchBar;
        private MainMenuView mainMenu;
        private MapCalloutView calloutView;
        private Site selectedSite;
        private Site autoSelect;
        private MapDraggablePin sortingPin;
        private bool loaded;

        public MainPageView()
        {
            Current = this;
            BackStack.SetRootPage(this);
            NavigationPage.SetHasNavigationBar(this, false);
            BackgroundColor = Color.White;

            GrdMap = new Grid();
            MapButtons = new MapButtonsView { HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Start, Margin = new Thickness(0, 69, 10, 0), TrackLocation = true };
            MapButtons.PinClicked += MapButtons_PinClicked;
            MapZoomButtons = new MapZoomButtonsView { HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.End, Margin = new Thickness(0, 0, 10, 25) };
            MapScale = new MapScale { HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.End, Margin = new Thickness(0, 0, 70, 10) };
            GrdMap.Children.Add(MapScale);
            GrdMap.Children.Add(MapButtons);
            GrdMap.Children.Add(MapZoomButtons);

            GrdMain = new Grid();
            GrdMain.Children.Add(GrdMap);
            Content = GrdMain;

            new LoaderPopup(this, OnLoaded);
        }

        protected override bool OnBackButtonPressed()
        {
            // A press that closed the last popup is handled too; only an empty stack closes the app.
            var handled = BackStack.Count() > 0;
            return BackStack.BackPressed() || handled;
        }

        #region Start

        /// <summary>
        /// The last step of the loader: site pins (their images are loaded now), the list as the
        /// user left it, the startup link, the app-update check, the server update, the trial cover
        /// (as after a sync's online check, since a sync not yet due is skipped) and the review
        /// prompt's count of this launch (AskForReview, asked again as site details open).
        /// </summary>
        private void OnLoaded()
        {
            loaded = true;
            ReloadMapPins();

            if (Settings.GetBool("siteListOpen", true) && Width > SiteListView.MinFullScreenWidth)
                ShowSiteList(true, true, false);

            if (!string.IsNullOrEmpty(StartupUri))
            {
                var parts = StartupUri.Split('/');
                var site = SiteList.GetSite(parts[parts.Length - 1].ToInt());
                StartupUri = null;
                if (site != null)
                    OpenSiteDetails(site);
            }

            StoreUpdater.CheckForUpdate();
            StoreUpdater.Update();
            WikiUpdater.Update();
            if (Activation.IsExpired() && AndroidTrial.Current == null)
                AddPopupView(new AndroidTrial());
            AskForReview.TriggerAskForReview();
        }

        /// <summary>
        /// Puts the main map in (MapController.Init, once the settings are loaded).
        /// </summary>
        public void AddMainMap()
        {
            if (mapCon == null)
                WikiMapController.AddMap(GrdMap, this);
        }

        public void LoadMainMenu()
        {
            if (mainMenu == null)
            {
                mainMenu = new MainMenuView { IsVisible = false };
                GrdMain.Children.Add(mainMenu);
            }
        }

        public void OpenMainMenu()
        {
            LoadMainMenu();
            GrdMain.RaiseChild(mainMenu);
            mainMenu.SlideIn();
        }

        public void OpenMainMenuTo(MainMenuOpenToMenu menu, int options)
        {
            OpenMainMenu();
            if (menu != MainMenuOpenToMenu.Home)
                mainMenu.OpenTo((int)menu, options);
        }

        public void ActivateApp()
        {
            mainMenu?.ActivateApp();
        }

        /// <summary>
        /// The app is being made again with a new page: keep where the map was.
        /// </summary>
        public void OnAppResuming()
        {
            SaveMapPoint();
            siteListView?.Release();
        }

        /// <summary>
        /// Starts again after signing out: the sites are read again and the loader runs without
        /// the first-start steps.
        /// </summary>
        public void Reload()
        {
            loaded = false;
            HideMapCalloutView(false);
            if (siteListView != null)
                GrdMain.Children.Remove(siteListView);
            if (searchBar != null)
                GrdMain.Children.Remove(searchBar);
            if (mainMenu != null)
                GrdMain.Children.Remove(mainMenu);
            siteListView = null;
            searchBar = null;
            mainMenu = null;
            SiteList.Load();
            new LoaderPopup(this, OnLoaded, false);
        }

        #endregion

        #region Popups

        /// <summary>
        /// Shows a view over the page; animated (the default: ChecklistView, transparent in its XAML, relies on it)
        /// fades it in.
        /// </summary>
        public void AddPopupView(View view, bool animated = true)
        {
            if (animated)
            {
                view.Opacity = 0;
                GrdMain.Children.Add(view);
                view.FadeTo(1, 200);
            }
            else
            {
                GrdMain.Children.Add(view);
            }
        }

        /// <summary>
        /// Takes a popup off the page; release also takes it off the back stack.
        /// </summary>
        public void RemovePopupView(View view, bool release = true)
        {
            GrdMain.Children.Remove(view);
            if (release && view is IBackable backable)
                BackStack.Remove(backable);
        }

        public void ShowTripPlanner()
        {
            if (TripPlannerView.Current != null)
                return;
            HideMapCalloutView(true);
            AddPopupView(new TripPlannerView(() => UpdateTripRoutes()));
        }

        public void OpenSiteDetails(Site site)
        {
            if (site == null)
                return;
            SaveMapPoint();
            AskForReview.TriggerAskForReview();
            if (SiteDetailsView.Current != null)
                SiteDetailsView.Current.BindingContext = site;
            else
                AddPopupView(new SiteDetailsView(site));
        }

        #endregion

        #region Site list

        public void ShowSiteList(bool open, bool animate = true, bool saveSetting = true)
        {
            if (siteListView == null)
            {
                siteListView = new SiteListView { HorizontalOptions = LayoutOptions.Start };
                GrdMain.Children.Add(siteListView);
                searchBar = new SearchBarView { VerticalOptions = LayoutOptions.Start };
                GrdMain.Children.Add(searchBar);
                siteListView.UpdateMenuWidth(false);
                SiteList.BuildList();
            }
            siteListView.SetOpen(open, animate, saveSetting);
            UpdateMapPadding();
        }

        public void RefreshListDistances()
        {
            SiteList.UpdateDistanceFromYou();
            SiteList.UpdateDistanceFromPin();
            SiteListView.Current?.RefreshDistances();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            siteListView?.UpdateMenuWidth(true);
            UpdateMapPadding();
        }

        #endregion

        #region Map

        public static void SetMapPoint(Location coords, float zoom, bool moveNow)
        {
            mapPoint = coords;
            mapZoom = zoom;
            if (moveNow)
                Current?.mapCon?.MoveTo(coords, zoom, false);
        }

        public static void SaveMapPoint()
        {
            if (mapPoint == null)
                return;
            Settings.Set("mapLat", mapPoint.Lat);
            Settings.Set("mapLng", mapPoint.Lng);
            Settings.Set("mapZoom", (double)mapZoom);
            Settings.Commit();
        }

        public bool CanShowMapDirections => true;

        public bool CanShowMapDirectionsView => true;

        public bool CanShowMapPlannerRoute => true;

        public void OnInitMap(MapController map)
        {
            mapCon = (WikiMapController)map;
            if (mapPoint == null)
            {
                mapPoint = new Location(Settings.GetDouble("mapLat", -41.0), Settings.GetDouble("mapLng", 174.0));
                mapZoom = (float)Settings.GetDouble("mapZoom", 5);
            }
            mapCon.MoveTo(mapPoint, mapZoom, false);
            mapCon.OnMapMoved += OnMapMoved;
            mapCon.OnPinSelected += OnPinSelected;
            mapCon.OnFlyoutTapped += OnFlyoutTapped;
            mapCon.OnUserLocation += OnUserLocation;
            MapButtons.SetMapController(mapCon);
            MapZoomButtons.SetMapController(mapCon);
            SiteList.Visible.AddChangeAction(OnSitesChanged);
            if (sortingPin != null)
                mapCon.AddSpecialPin(sortingPin);
            UpdateMapPadding();
            if (loaded)
                ReloadMapPins();
            UpdateTripRoutes();
        }

        public void OnSuspendMap(MapController map)
        {
        }

        public void OnRestoreMap(MapController map)
        {
            UpdateTripRoutes();
        }

        public void OnReleaseMap(MapController map)
        {
            SiteList.Visible.RemoveChangeAction(OnSitesChanged);
            if (mapCon != null)
            {
                mapCon.OnMapMoved -= OnMapMoved;
                mapCon.OnPinSelected -= OnPinSelected;
                mapCon.OnFlyoutTapped -= OnFlyoutTapped;
                mapCon.OnUserLocation -= OnUserLocation;
                mapCon.RemoveSpecialPin(sortingPin);
            }
            MapButtons.Reset();
            mapCon = null;
        }

        private void OnSitesChanged()
        {
            if (loaded)
                ReloadMapPins();
        }

        /// <summary>
        /// One pin for every site of the visible list.
        /// </summary>
        private void ReloadMapPins()
        {
            if (mapCon == null)
                return;
            mapCon.ClearPins(false);
            mapCon.AddPins(SiteList.Visible.Select(site => new MapPin { name = site.Name, location = site.Coords, image = MarkerUtils.GetPinImage(site), link = site }).ToList());
            if (selectedSite != null && mapCon.GetPinWithLink(selectedSite) == null)
                HideMapCalloutView(false);
        }

        public void RefreshMapPin(Site site)
        {
            var pin = mapCon?.GetPinWithLink(site);
            if (pin == null)
                return;
            mapCon.RemovePin(pin);
            var newPin = mapCon.AddSite(site);
            if (selectedSite == site)
                mapCon.SelectPin(newPin);
        }

        public void UpdateTripRoutes()
        {
            mapCon?.UpdateTripRoutes(true, false);
        }

        public void ClearMapRoutes()
        {
            mapCon?.ClearTripRoutes();
            WikiMapController.SetDirectionsRoute(null);
        }

        public void MoveMapTo(Location coords, float zoom, bool resetCalloutOnArrival)
        {
            if (mapCon == null || coords == null)
                return;
            if (resetCalloutOnArrival)
                HideMapCalloutView(true);
            mapCon.MoveTo(coords, zoom, success =>
            {
                if (autoSelect != null)
                {
                    SelectSitePin(autoSelect);
                    autoSelect = null;
                }
            });
        }

        /// <summary>
        /// The site's pin is selected when the map next arrives (MoveMapTo).
        /// </summary>
        public void SetAutoSelect(Site site)
        {
            autoSelect = site;
        }

        public void SelectSitePin(Site site)
        {
            mapCon?.SelectPin(site == null ? null : mapCon.GetPinWithLink(site));
        }

        /// <summary>
        /// Shows the site on the map and selects it.
        /// </summary>
        public void SelectSite(Site site)
        {
            SetAutoSelect(site);
            MoveMapTo(site.Coords, Math.Max(12f, mapCon?.Zoom ?? 12f), false);
        }

        public void ShowZoomButtons(bool show)
        {
            if (MapZoomButtons.Parent != null)
                MapZoomButtons.IsVisible = show;
        }

        public void UpdateMapPadding()
        {
            mapCon?.SetPadding(SiteListView.IsOpen && siteListView != null && Width > SiteListView.MinFullScreenWidth ? SiteListView.MenuWidth : 0, 0, true);
        }

        /// <summary>
        /// An offline map has been downloaded: the offline map is used when it was chosen.
        /// </summary>
        public void MapHasFinishedDownloading()
        {
            if (mapCon != null && MapController.GetDesiredMapMode() == MapMode.Offline && mapCon.GetCurrentMapMode() != MapMode.Offline)
                mapCon.SetMapMode(MapMode.Offline);
        }

        private void OnMapMoved(MapController map, Location center, float zoom)
        {
            if (center.Lat != 0 || center.Lng != 0)
            {
                mapPoint = center;
                mapZoom = zoom;
            }
            if (map.Width > 0)
                MapScale.Refresh(map);
        }

        private void OnUserLocation(MapController map, Location location)
        {
            var first = !Filters.HasUserLocation;
            Filters.UserLocation = location;
            if (first)
                SiteList.BuildList();
            else
                RefreshListDistances();
        }

        private void OnPinSelected(MapController map, object pin)
        {
            if (pin is MapCluster cluster)
            {
                map.MoveTo(cluster.location, map.Zoom + 2, true);
                return;
            }

            var site = (pin as MapPin)?.link as Site;
            if (site == selectedSite && calloutView != null)
                return;

            HideMapCalloutView(false);
            selectedSite = site;
            if (site != null)
            {
                SiteListView.Current?.ScrollToSite(site);
                ShowMapCalloutView();
            }
        }

        private void OnFlyoutTapped(MapController map, object pin)
        {
            if ((pin as MapPin)?.link is Site site)
                OpenSiteDetails(site);
        }

        /// <summary>
        /// The card of the selected site at the bottom of the map (not while the list covers
        /// the map).
        /// </summary>
        public void ShowMapCalloutView()
        {
            if (selectedSite == null || calloutView != null || (SiteListView.IsOpen && Width <= SiteListView.MinFullScreenWidth))
                return;
            calloutView = new MapCalloutView { BindingContext = selectedSite, VerticalOptions = LayoutOptions.End };
            GrdMap.Children.Add(calloutView);
            calloutView.Show(true);
        }

        /// <summary>
        /// With deselectPin the site is deselected too.
        /// </summary>
        public void HideMapCalloutView(bool deselectPin)
        {
            calloutView?.Hide(true);
            calloutView = null;
            if (deselectPin)
            {
                selectedSite = null;
                mapCon?.SelectPin(null);
            }
        }

        /// <summary>
        /// The pin button puts the sorting pin at the middle of the map; the list is then sorted by
        /// distance from it.
        /// </summary>
        private void MapButtons_PinClicked(object sender, EventArgs e)
        {
            if (mapCon == null)
                return;
            if (sortingPin != null)
                mapCon.RemoveSpecialPin(sortingPin);
            sortingPin = new MapDraggablePin
            {
                name = "Sorting Pin",
                location = mapCon.Center,
                OnDropped = pin =>
                {
                    Filters.SortingPin = pin.location;
                    SiteList.BuildList();
                }
            };
            mapCon.AddSpecialPin(sortingPin);
            Filters.SortingPin = sortingPin.location;
            SiteList.SetSortBy(SiteListSortOptions.NearPin, true);
        }

        public void RemoveSortingPin()
        {
            if (sortingPin != null)
                mapCon?.RemoveSpecialPin(sortingPin);
            sortingPin = null;
            Filters.SortingPin = null;
        }

        #endregion
    }
}
