using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Planner;
using BravaLin.Models.Sites;
using BravaLin.Views.Planner;
using Xamarin.Forms;

namespace BravaLin.Views.Maps
{
    /// <summary>
    /// The app's maps. Views that show a map push one on the stack with AddMap and take it off
    /// with PopMap; the map below is suspended meanwhile. Site pins, the trip's routes and the
    /// directions route are drawn here.
    /// </summary>
    public class WikiMapController : MapController
    {
        public interface IWikiMapDelegate
        {
            bool CanShowMapDirections { get; }
            bool CanShowMapDirectionsView { get; }
            bool CanShowMapPlannerRoute { get; }
            void OnInitMap(MapController map);
            void OnSuspendMap(MapController map);
            void OnRestoreMap(MapController map);
            void OnReleaseMap(MapController map);
        }

        private class StackEntry
        {
            public Grid container;
            public IWikiMapDelegate mapDelegate;
            public WikiMapController map;
        }

        private static readonly List<StackEntry> stack = new List<StackEntry>();

        /// <summary>
        /// The edition's country (New Zealand with the Chatham Islands); sites can only be added
        /// inside it.
        /// </summary>
        public static readonly List<CoordinateRange> Areas = new List<CoordinateRange>
        {
            new CoordinateRange(-53, -28, 165, 180),
            new CoordinateRange(-53, -28, -180, -175),
        };

        public static DirectionsView directionsView;

        /// <summary>
        /// Keeps the platform's route lines when a route leaves its last map.
        /// </summary>
        public static bool RetainRoute;

        private static MapRoute directionsRoute;
        private static RoutingDB routing;

        private readonly List<MapRoute> tripRoutes = new List<MapRoute>();

        #region Stack

        private static StackEntry Top => stack.Count > 0 ? stack[stack.Count - 1] : null;

        public static WikiMapController TopMap => Top?.map;

        /// <summary>
        /// Puts a new map at the back of the container and makes it the active one. The delegate
        /// gets OnInitMap at once, and the map's state goes to the platform map when it is ready.
        /// </summary>
        public static void AddMap(Grid container, IWikiMapDelegate mapDelegate)
        {
            var top = Top;
            if (top != null)
            {
                top.mapDelegate.OnSuspendMap(top.map);
                top.map.MapView?.OnSuspendMap();
            }

            var entry = new StackEntry
            {
                container = container,
                mapDelegate = mapDelegate,
                map = new WikiMapController()
            };
            stack.Add(entry);
            container.Children.Insert(0, entry.map);

            mapDelegate.OnInitMap(entry.map);
            entry.map.AddDirectionsRoute();
        }

        /// <summary>
        /// Called by the platform once its map is ready. A rebuilt map's delegate is initialised
        /// again, as after a removal on suspend, so it adds its pins with the new kind's images.
        /// </summary>
        public static void InitMap(MapController map)
        {
            map.PushToMapView();
            var entry = map.rebuilt ? stack.Find(x => x.map == map) : null;
            map.rebuilt = false;
            if (entry != null)
            {
                entry.mapDelegate.OnReleaseMap(map);
                entry.mapDelegate.OnInitMap(map);
            }
        }

        /// <summary>
        /// Takes the active map off; the one below comes back, initialised again when the platform
        /// removed it on suspend.
        /// </summary>
        public static void PopMap(bool animate)
        {
            var top = Top;
            if (top == null)
                return;
            stack.Remove(top);
            Release(top);

            var restored = Top;
            if (restored != null)
            {
                restored.map.MapView?.OnRestoreMap();
                restored.mapDelegate.OnRestoreMap(restored.map);
                if (restored.map.MapView?.WillRemoveOnSuspend() == true)
                {
                    restored.mapDelegate.OnReleaseMap(restored.map);
                    restored.mapDelegate.OnInitMap(restored.map);
                }
                restored.map.AddDirectionsRoute();
            }
        }

        public static void ClearMapStack()
        {
            while (stack.Count > 0)
            {
                var top = Top;
                stack.Remove(top);
                Release(top);
            }
            directionsView = null;
            directionsRoute = null;
        }

        private static void Release(StackEntry entry)
        {
            entry.mapDelegate.OnReleaseMap(entry.map);
            entry.map.RemoveRoute(directionsRoute);
            entry.map.MapView?.RemovingFromParent();
            entry.container.Children.Remove(entry.map);
        }

        public static bool IsMapFileInUse(string path)
        {
            foreach (var entry in stack)
                if (entry.map.currentOfflineMap?.Path == path)
                    return true;
            return false;
        }

        public static bool AreasContain(Location location)
        {
            foreach (var area in Areas)
                if (area.Contains(location))
                    return true;
            return false;
        }

        #endregion

        #region Directions

        public static void SetDirectionsRoute(MapRoute route)
        {
            foreach (var entry in stack)
                entry.map.RemoveRoute(directionsRoute);
            directionsRoute = route;
            Top?.map.AddDirectionsRoute();
        }

        /// <summary>
        /// Shows the directions card over the active map when its view allows it, or hides it.
        /// </summary>
        public static void UpdateDirectionsView(bool show)
        {
            var top = Top;
            if (show && top != null && top.mapDelegate.CanShowMapDirectionsView)
            {
                if (directionsView == null)
                {
                    directionsView = new DirectionsView { VerticalOptions = LayoutOptions.End, HorizontalOptions = LayoutOptions.Start };
                    top.container.Children.Add(directionsView);
                    directionsView.Show(true);
                }
            }
            else
            {
                directionsView?.Hide();
                directionsView = null;
            }
        }

        private void AddDirectionsRoute()
        {
            if (directionsRoute != null && Top?.map == this && Top.mapDelegate.CanShowMapDirections)
                AddRoute(directionsRoute);
        }

        #endregion

        #region Sites

        public MapPin AddSite(Site site)
        {
            var pin = new MapPin
            {
                name = site.Name,
                location = site.Coords,
                image = MarkerUtils.GetPinImage(site),
                link = site
            };
            AddPin(pin);
            return pin;
        }

        #endregion

        #region Trip routes

        public void ClearTripRoutes()
        {
            foreach (var route in tripRoutes)
                RemoveRoute(route);
            tripRoutes.Clear();
        }

        /// <summary>
        /// Draws the route from each place of the current trip to the next (when the trip is
        /// shown on the map or being planned). download fetches the road routes not known yet;
        /// redraw takes every line off first.
        /// </summary>
        public void UpdateTripRoutes(bool download, bool redraw)
        {
            if (redraw)
                ClearTripRoutes();

            var trip = TripPlanner.currentTrip;
            if (trip == null || (!TripPlanner.showOnMap && TripPlannerView.Current == null))
            {
                ClearTripRoutes();
                return;
            }

            var wanted = new List<MapRoute>();
            TripEntry last = null;
            foreach (var entry in trip.VisibleEntries)
            {
                if (entry.Type != TripEntryType.Place)
                    continue;
                if (last != null && entry.Routing != TripEntryRoute.Skip)
                {
                    if (entry.RouteFromLast == null)
                    {
                        if (entry.Routing == TripEntryRoute.Line)
                        {
                            var path = new RoutePath { metres = (int)(last.Coords.DistanceTo(entry.Coords) * 1000) };
                            path.path.Add(last.Coords);
                            path.path.Add(entry.Coords);
                            entry.RouteFromLast = new MapRoute(path);
                        }
                        else if (download)
                        {
                            DownloadRoute(last, entry);
                        }
                    }
                    if (entry.RouteFromLast != null)
                        wanted.Add(entry.RouteFromLast);
                }
                last = entry;
            }

            foreach (var route in tripRoutes.FindAll(x => !wanted.Contains(x)))
            {
                RemoveRoute(route);
                tripRoutes.Remove(route);
            }
            foreach (var route in wanted)
            {
                if (!tripRoutes.Contains(route))
                {
                    tripRoutes.Add(route);
                    AddRoute(route);
                }
            }
        }

        private void DownloadRoute(TripEntry from, TripEntry to)
        {
            var fromCoords = from.Coords;
            var toCoords = to.Coords;
            Task.Run(() =>
            {
                if (routing == null)
                    routing = new RoutingDB();
                var path = routing.GetOrDownloadRoute(fromCoords, toCoords);
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (to.RouteFromLast == null && path.metres > -1)
                    {
                        to.RouteFromLast = new MapRoute(path);
                        UpdateTripRoutes(false, false);
                    }
                });
            });
        }

        #endregion
    }
}
