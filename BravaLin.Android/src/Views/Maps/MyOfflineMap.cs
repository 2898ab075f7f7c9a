using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Java.Util;
using Org.Jalmerel.Android;
using Org.Jalmerel.Android.Canvas;
using Org.Jalmerel.Backend;
using Org.Jalmerel.Backend.Canvas;
using Org.Jalmerel.Core;
using Org.Jalmerel.Event;
using Org.Jalmerel.Layers;
using Org.Jalmerel.Layers.Marker;
using Org.Jalmerel.Layers.Tile.Vector;
using Org.Jalmerel.Layers.Tile.Vector.Labeling;
using Org.Jalmerel.Layers.Vector;
using Org.Jalmerel.Map;
using Org.Jalmerel.Theme;
using Org.Jalmerel.Tiling.Source.Mapfile;
using BravaLin.Droid.Models.Maps;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Views.Maps;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using CalloutLayer = BravaLin.Droid.Views.Maps.CalloutLayer;
using Location = BravaLin.Models.Maps.Location;

namespace BravaLin.Droid.Views.Maps
{
    /// <summary>
    /// Native view for the offline map, built on VTM. It keeps one marker item per pin, cluster and
    /// special pin so taps on markers can be mapped back to the shared models. It forwards moves,
    /// taps, selection changes and location fixes to the MapController.
    /// </summary>
    public class MyOfflineMap : Java.Lang.Object,
        MovementLayer.IMapMoveListener,
        MarkerLayer.IMapTappedListener,
        CalloutLayer.ICalloutTapped,
        ILocationListener,
        SpecialLayer.ISpecialListener
    {
        private MapController controller;
        private MapController.IMapView iMapView;
        private MapView mapView;
        private Map map;
        private VectorTileLayer tileLayer1;
        private VectorTileLayer tileLayer2;
        /// <summary>
        /// Tile sources, themes and the location manager are static, so they are shared by every
        /// instance of this view and outlive any one of them.
        /// </summary>
        private static MapFileTileSource tileSource1;
        private static MapFileTileSource tileSource2;
        private MapPreferences prefs;
        private int pathLayer;
        /// <summary>
        /// Scratch list for batch adds; it is cleared after every batch so markers are not carried
        /// into the next one.
        /// </summary>
        private readonly List<MarkerItem> tempMarkers = new List<MarkerItem>();
        private readonly Dictionary<MapPin, MarkerItem> pinViews = new Dictionary<MapPin, MarkerItem>();
        private readonly Dictionary<MapCluster, MarkerItem> clusterViews = new Dictionary<MapCluster, MarkerItem>();
        private readonly Dictionary<MapSpecialPin, MarkerItem> specialPinViews = new Dictionary<MapSpecialPin, MarkerItem>();
        private LabelLayer labelLayer;
        private MarkerLayer clusterLayer;
        private MarkerLayer pinLayer;
        private SpecialLayer specialLayer;
        private CalloutLayer calloutLayer;
        private LocationLayer locationLayer;
        private static LocationManager locationManager;
        private static IRenderTheme basemapTheme;
        private static IRenderTheme defaultTheme;
        private static string tileSourceFile = null;
        public static MarkerSymbol bmpDefaultPin = null;
        private static readonly double scale = Display.Scale;
        /// <summary>
        /// The selected MapPin, MapCluster or MapSpecialPin, or null. Changes should go through
        /// SetSelectedPin so the controller is told.
        /// </summary>
        private object selectedPin;
        /// <summary>
        /// Time in milliseconds before which location fixes are not sent to the controller.
        /// </summary>
        private long nextLocationTime;

        #region Methods

        /// <summary>
        /// Builds the map view and its layers, bottom up: the map's own input layer (0), the world
        /// map (1), an area map and its labels (2 and 3, from SetMapFile), routes (inserted at 4),
        /// then movement, the user's position, clusters, pins and special pins; the callout layer
        /// goes on top while a callout shows. The controller gets this view and its state.
        /// </summary>
        public void Create(MapController controller, MapControllerRenderer renderer)
        {
            this.controller = controller;
            iMapView = renderer;

            mapView = new MapView(MainActivity.Current);
            map = mapView.Map();

            var worldMapPath = MapController.GetWorldMapPath(false);
            if (tileSource1 == null && worldMapPath != null)
            {
                tileSource1 = new MapFileTileSource();
                tileSource1.SetPreferredLanguage("en");
                tileSource1.SetMapFile(worldMapPath);
            }

            if (basemapTheme == null)
                basemapTheme = ThemeLoader.Load(VtmThemes.Default);

            tileLayer1 = new OsmTileLayer(map);
            tileLayer1.SetAutoCloseSource(false);
            if (tileSource1 != null)
                tileLayer1.SetTileSource(tileSource1);
            tileLayer1.SetRenderTheme(basemapTheme);
            map.Layers().Add(1, tileLayer1);
            pathLayer = 4;

            map.Layers().Add(new MovementLayer(map, this));

            locationLayer = new LocationLayer(map);
            locationLayer.Enabled = false;
            map.Layers().Add(locationLayer);

            calloutLayer = new CalloutLayer(mapView, map, this);
            clusterLayer = new MarkerLayer(map, calloutLayer, this);
            pinLayer = new MarkerLayer(map, calloutLayer, this);
            specialLayer = new SpecialLayer(map, calloutLayer, this, this);
            map.Layers().Add(clusterLayer);
            map.Layers().Add(pinLayer);
            map.Layers().Add(specialLayer);

            locationManager = (LocationManager)MainActivity.Current.GetSystemService(Android.Content.Context.LocationService);

            renderer.SetMyNativeView(mapView);
            controller.SetIMapView(iMapView);
            WikiMapController.InitMap(controller);
        }

        /// <summary>
        /// Removes the label layer before the tile layer it draws labels for, then closes the
        /// shared static source so the next SetMapFile opens a fresh one.
        /// </summary>
        private void RemoveMapFile()
        {
            if (labelLayer != null)
            {
                map.Layers().Remove(labelLayer);
                labelLayer = null;
            }

            if (tileLayer2 != null)
            {
                map.Layers().Remove(tileLayer2);
                tileLayer2 = null;
            }

            if (tileSource2 == null) return;
            tileSource2.Close();
            tileSource2 = null;
        }

        /// <summary>
        /// Opens the source only when none exists or the path differs from the one loaded, so
        /// calling this again with the same file keeps the open source. The tile layer is kept at
        /// index 2 and its labels at index 3.
        /// </summary>
        public void SetMapFile(BravaLin.Models.Maps.MapFiles.MapFile mapFile)
        {
            // Create a new tilesource.
            if (tileSource2 == null || mapFile.Path.CompareTo(tileSourceFile) != 0)
            {
                if (tileSource2 == null)
                {
                    tileSource2 = new MapFileTileSource();
                    tileSource2.SetPreferredLanguage("en");
                }
                else tileSource2.Close();
                tileSourceFile = mapFile.Path;
                tileSource2.SetMapFile(mapFile.Path);
            }

            controller.currentOfflineMap = mapFile;

            if (defaultTheme == null)
                defaultTheme =
                    ThemeLoader.Load(VtmThemes.Default);

            if (tileLayer2 == null)
            {
                tileLayer2 = new OsmTileLayer(map);
                // The source is static and shared, so the layer must not close it when it is
                // released.
                tileLayer2.SetAutoCloseSource(false);
                tileLayer2.SetTileSource(tileSource2);
                tileLayer2.SetRenderTheme(defaultTheme);
                map.Layers().Add(2, tileLayer2);
            }
            else {
                tileLayer2.SetTileSource(tileSource2);
                tileLayer2.SetRenderTheme(defaultTheme);
                // After RemoveMapFile the layer field is null, but a layer kept in the field may
                // have been taken off the map, so it is added again when missing.
                if (!map.Layers().Contains(tileLayer2)) map.Layers().Add(2, tileLayer2);
            }

            if (labelLayer == null)
            {
                labelLayer = new LabelLayer(map, tileLayer2);
                map.Layers().Add(3, labelLayer);
            }
        }

        /// <summary>
        /// Always stops updates first so listeners never stack up. Without location permission this
        /// acts as hide. The position layer stays off until the first fix comes in.
        /// </summary>
        public void ShowUser(bool show)
        {

            if (show && !MapControllerRenderer.HasLocationPermission())
                show = false;

            locationLayer.Enabled = false;
            // Unregister location listener
            locationManager?.RemoveUpdates(this);

            if (show)
            {
                // Only the gps and network providers are used. With time and distance both zero,
                // every fix is delivered.
                foreach (var provider in locationManager.GetProviders(true))
                {
                    if ("gps".Equals(provider)
                        || "network".Equals(provider))
                        locationManager?.RequestLocationUpdates(provider, 0, 0, this);
                }

            }

        }

        /// <summary>
        /// When the map is moved, recalculate clusters as there
        /// are probably new pins in the screen area.
        /// </summary>
        /// <param name="pos"></param>
        public void OnMapMoved(MapPosition pos)
        {
            controller?.Recluster(false);
        }

        /// <summary>
        /// Get map coords at a relative point.
        /// </summary>
        /// <param name="x">X</param>
        /// <param name="y">Y</param>
        /// <returns>Map coords</returns>
        public Location GetCoordsAtPoint(double x, double y)
        {
            // Inputs are in Forms units and get multiplied by the display scale to reach pixels.
            // For example, at scale 2, the point (10, 20) becomes pixel (20, 40).
            return map.Viewport().FromScreenPoint((float)(x * scale), (float)(y * scale)).ToLocation();
        }

        /// <summary>
        /// Gets the relative position at the given coords.
        /// </summary>
        /// <param name="lat">Latitude</param>
        /// <param name="lng">Longitude</param>
        /// <returns></returns>
        public Xamarin.Forms.Point GetPointAtCoords(double lat, double lng)
        {
            var result = new Org.Jalmerel.Core.Point();
            map.Viewport().ToScreenPoint(new GeoPoint(lat, lng), false, result);
            // The inverse of GetCoordsAtPoint: pixels are divided by the scale to give Forms
            // units.
            return new Xamarin.Forms.Point(result.X / scale, result.Y / scale);
        }

        #region Markers

        #region Pins

        /// <summary>
        /// Add a single pin to the map.
        /// </summary>
        /// <param name="pin">Pin to add</param>
        public void AddPin(MapPin pin)
        {
            var newMarker = new MarkerItem(null, pin.name, pin.location.ToGeoPoint())
            {
                Marker = (MarkerSymbol)pin.image
            };

            // Dictionary.Add throws if the pin is already on the map.
            pinViews.Add(pin, newMarker);
            pinLayer.ItemList.Add(newMarker);

        }

        /// <summary>
        /// Add many pins to the map.
        /// </summary>
        /// <param name="pins">List of pins to add</param>
        public void AddPins(List<MapPin> pins)
        {
            foreach (var pin in pins)
            {
                var newMarker = new MarkerItem(null, pin.name, pin.location.ToGeoPoint())
                {
                    Marker = (MarkerSymbol) pin.image
                };

                pinViews.Add(pin, newMarker);
                tempMarkers.Add(newMarker);
            }

            // One batch add for the whole list instead of one add per pin.
            pinLayer.AddItems(tempMarkers);
            tempMarkers.Clear();
        }

        /// <summary>
        /// Remove a pin from the map.
        /// </summary>
        /// <param name="pin">Pin to remove</param>
        public void RemovePin(MapPin pin)
        {
            // Clears the selection before the marker is removed, so the controller is never left
            // holding a pin that has no view.
            if (pin == selectedPin) SetSelectedPin(null);
            pinViews.Remove(pin, out var overlay);
            pinLayer.ItemList.Remove(overlay);
        }

        /// <summary>
        /// Remove many pins from the map.
        /// </summary>
        /// <param name="pins">List of pins to remove</param>
        public void RemovePins(List<MapPin> pins)
        {
            // When the selection is not a MapPin, the cast gives null.
            if (pins.Contains(selectedPin as MapPin))
                SetSelectedPin(null);
            foreach (var pin in pins)
            {
                pinViews.Remove(pin, out var overlay);
                pinLayer.RemoveItem(overlay);
            }

            tempMarkers.Clear();
        }

        /// <summary>
        /// Re-use the position of an pin to create another.
        /// Useful for animation.
        /// </summary>
        /// <param name="oldPin">Original pin</param>
        /// <param name="newPin">New pin</param>
        public void RecyclePin(MapPin oldPin, MapPin newPin)
        {
            if (oldPin == selectedPin)
                SetSelectedPin(null);
            var view = pinViews[oldPin];
            pinViews.Remove(oldPin);
            pinViews.Add(newPin, view);

            view.Description = newPin.name;
            view.GeoPoint = newPin.location.ToGeoPoint();
            view.Marker = (MarkerSymbol)newPin.image;
        }

        /// <summary>
        /// Update the name for the callout view.
        /// </summary>
        /// <param name="pin">Pin</param>
        public void UpdatePinName(MapPin pin)
        {
            // The indexer throws for a pin that has no view, so the null check that follows only
            // covers a stored null.
            var view = pinViews[pin];
            if (view != null) view.Description = pin.name;
            // Selecting the marker again refreshes the callout so it shows the new name.
            if (selectedPin == pin) pinLayer.SelectMarker(view);
        }

        #endregion

        #region Clusters

        /// <summary>
        /// Add a single cluster to the map.
        /// </summary>
        /// <param name="cluster">Cluster to add</param>
        public void AddCluster(MapCluster cluster)
        {
            // The cluster icon is built from the count and centred on the location, whereas pins
            // use their own hotspot.
            var image = new AndroidBitmap(MapClusterView.GetClusterBitmap(cluster.Count));
            var newMarker = new MarkerItem(null, cluster.Name, cluster.location.ToGeoPoint())
            {
                Marker = new MarkerSymbol(image, MarkerSymbol.HotspotPlace.Center)
            };

            clusterViews.Add(cluster, newMarker);
            clusterLayer.AddItem(newMarker);
        }

        /// <summary>
        /// Add many clusters to the map.
        /// </summary>
        /// <param name="clusters">List of clusters to add</param>
        public void AddClusters(List<MapCluster> clusters)
        {
            foreach (var cluster in clusters)
            {
                var image = new AndroidBitmap(MapClusterView.GetClusterBitmap(cluster.Count));
                var newMarker = new MarkerItem(null, cluster.Name, cluster.location.ToGeoPoint())
                {
                    Marker = new MarkerSymbol(image, MarkerSymbol.HotspotPlace.Center)
                };

                clusterViews.Add(cluster, newMarker);
                tempMarkers.Add(newMarker);
            }
            clusterLayer.AddItems(tempMarkers);
            tempMarkers.Clear();
        }

        /// <summary>
        /// Remove a cluster from the map.
        /// </summary>
        /// <param name="cluster">Cluster to remove</param>
        public void RemoveCluster(MapCluster cluster)
        {
            if (cluster == selectedPin) SetSelectedPin(null);
            clusterViews.Remove(cluster, out var overlay);
            clusterLayer.RemoveItem(overlay);
        }

        /// <summary>
        /// Remove many clusters from the map.
        /// </summary>
        /// <param name="clusters">List of clusters to remove</param>
        public void RemoveClusters(List<MapCluster> clusters)
        {
            if(clusters.Contains(selectedPin as MapCluster))
                SetSelectedPin(null);

            // RemoveCluster clears the selection for each item itself; the check above handles the
            // whole list at once.
            foreach (var cluster in clusters) RemoveCluster(cluster);
        }

        /// <summary>
        /// Re-use the position of a cluster to create another.
        /// Useful for animation.
        /// </summary>
        /// <param name="oldCluster">Original cluster</param>
        /// <param name="newCluster">New cluster</param>
        public void RecycleCluster(MapCluster oldCluster, MapCluster newCluster)
        {
            if (oldCluster == selectedPin)
                SetSelectedPin(null);
            var view = clusterViews[oldCluster];
            clusterViews.Remove(oldCluster);
            clusterViews.Add(newCluster, view);

            // A new bitmap is made because the count may differ.
            var image = new AndroidBitmap(MapClusterView.GetClusterBitmap(newCluster.Count));

            view.Description = newCluster.Name;
            view.GeoPoint = newCluster.location.ToGeoPoint();
            view.Marker = new MarkerSymbol(image, MarkerSymbol.HotspotPlace.Center);
        }
        #endregion

        #region Special Pins

        /// <summary>
        /// Add a special pin.
        /// These are unclusterable pins, used for searching and user measurement.
        /// </summary>
        /// <param name="pin">Pin to add</param>
        /// <returns>Special pin view</returns>
        public IMapSpecialPinView AddSpecialPin(MapSpecialPin pin)
        {
            var newMarker = new MarkerItem(null, pin.name, pin.location.ToGeoPoint())
            {
                Marker = bmpDefaultPin
            };
            specialLayer.AddItem(newMarker);
            specialPinViews.Add(pin, newMarker);
            return new OfflineSpecialPinView(pin, newMarker);
        }

        /// <summary>
        /// Remove a special pin.
        /// </summary>
        /// <param name="pin">Pin to remove</param>
        public void RemoveSpecialPin(MapSpecialPin pin)
        {
            if (pin == selectedPin)
                SetSelectedPin(null);

            specialPinViews.Remove(pin, out var overlay);
            specialLayer.RemoveItem(overlay);
        }

        #endregion
        #endregion

        #region Selection

        /// <summary>
        /// Done re-using clusters and pins, so re-cluster them.
        /// </summary>
        public void RecyclingDone()
        {
            clusterLayer?.Populate();
            pinLayer?.Populate();
        }

        /// <summary>
        /// Select a single pin.
        /// </summary>
        /// <param name="pin">Map pin to select</param>
        public void SelectPin(object pin)
        {
            MarkerItem view = null;
            calloutLayer.SelectMarker(null, null);
            try
            {
                if (pin == null) SetSelectedPin(null);
                else if (pin is MapPin mapPin)
                {
                    view = pinViews[mapPin];
                    pinLayer.SelectMarker(view);
                    SetSelectedPin(pin);
                }
                else if (pin is MapCluster mapCluster)
                {
                    view = clusterViews[mapCluster];
                    clusterLayer.SelectMarker(view);
                    SetSelectedPin(pin);
                }
                else if (pin is MapSpecialPin mapSpecialPin)
                {
                    view = specialPinViews[mapSpecialPin];
                    specialLayer.SelectMarker(view);
                    SetSelectedPin(pin);
                }
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Set the selected pin without actually using an item.
        /// This is triggered automatically when an pin is actually
        /// selected on the map.
        /// </summary>
        /// <param name="pin">Map pin to use</param>
        private void SetSelectedPin(object pin)
        {
            if (selectedPin != pin)
            {
                selectedPin = pin;

                // Trigger event
                controller?.OnPinSelected?.Invoke(controller, selectedPin);

                // Hide callout if null
                if (selectedPin == null) calloutLayer.SelectMarker(null, null);
            }
        }

        /// <summary>
        /// Get the currently selected map pin.
        /// </summary>
        /// <returns>Map pin, can be null</returns>
        public object GetSelectedPin()
        {
            return selectedPin;
        }

        #endregion

        #region Routes

        /// <summary>
        /// Add a single route to the map.
        /// </summary>
        /// <param name="route">Route to add</param>
        public void AddRoute(MapRoute route)
        {
            // Check native route status
            List<GeoPoint> nativeRoute;
            if (!route.IsNativeForOffline || route.NativeOptions == null)
            {
                // Convert coords to native renderings
                route.IsNativeForOffline = true;
                nativeRoute = new List<GeoPoint>();
                foreach (var loc in route.Path.path)
                    nativeRoute.Add(loc.ToGeoPoint());

                // Store native info in the display class to allow easy re-use
                route.NativeOptions = nativeRoute;
            }
            else nativeRoute = (List<GeoPoint>) route.NativeOptions;

            // Draw path
            var color = Org.Jalmerel.Backend.Canvas.Color.Get(route.Color.R, route.Color.G, route.Color.B);
            // Width is halved and scaled by the canvas scale. For example, width 4 at scale 2
            // gives a 4 px stroke.
            var overlay = new PathLayer(map, color, (float)(route.Width * CanvasAdapter.Scale * 0.5));
            overlay.AddPoints(nativeRoute);
            // Routes are added at the index stored in pathLayer.
            map.Layers().Add(pathLayer, overlay);

            // Save the native overlay to allow it to be removed
            route.NativePaths.Add(mapView, overlay);
        }

        /// <summary>
        /// Remove a route from the map.
        /// </summary>
        /// <param name="route">Route to remove</param>
        public void RemoveRoute(MapRoute route)
        {
            if (route.NativePaths.TryGetValue(mapView, out var pathObj))
            {
                var path = (PathLayer)pathObj;
                map.Layers().Remove(path);
                route.NativePaths.Remove(mapView);
                // Once no view is still drawing the route, the cached points are dropped, unless
                // RetainRoute is set.
                if (!WikiMapController.RetainRoute && route.NativePaths.Count == 0)
                    route.NativeOptions = null;
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Set whether the map can be manually controlled.
        /// </summary>
        /// <param name="allow">Allow input</param>
        public void SetAllowUserInput(bool allow)
        {
            controller.IsEnabled = allow;
        }

        /// <summary>
        /// Move camera to position.
        /// </summary>
        /// <param name="lat">Latitude</param>
        /// <param name="lng">Longitude</param>
        /// <param name="zoom">Zoom</param>
        /// <param name="animate">Animate</param>
        public void MoveTo(double lat, double lng, float zoom, bool animate)
        {
            // Zoom is a level, but VTM takes a scale factor. For example, level 10 becomes 2^10 =
            // 1024. The animate flag is ignored.
            map?.SetMapPosition(lat, lng, Math.Pow(2, zoom));
        }

        /// <summary>
        /// Get the current center.
        /// </summary>
        /// <returns>Coords</returns>
        public Location GetCenter()
        {
            // With no map or position, this falls back to (0, 0) and zoom 1.
            return map?.MapPosition?.GeoPoint.ToLocation() ?? new Location(0, 0);
        }

        /// <summary>
        /// Get the current zoom.
        /// </summary>
        /// <returns>Zoom level</returns>
        public float GetZoom()
        {
            return (float) (map?.MapPosition?.Zoom ?? 1);
        }

        /// <summary>
        /// A linear search by reference over the values, which is O(n) for each tap. Returns the
        /// first key whose marker matches, or null.
        /// </summary>
        private T GetMapPinFromMarker<T>(MarkerItem view, Dictionary<T, MarkerItem> list) where T : class
        {
            T result;
            result = null;
            foreach (var entry in list)
            {
                if (entry.Value != view) continue;
                result = entry.Key;
                break;
            }

            return result;
        }

        /// <summary>
        /// Looks in pins first, then clusters, then special pins, and returns null when no marker
        /// is given.
        /// </summary>
        public object GetMapPinFromMarker(MarkerItem marker)
        {
            object result = null;
            if (marker != null)
            {
                result = GetMapPinFromMarker(marker, pinViews);
                if (result == null)
                {
                    result = GetMapPinFromMarker(marker, clusterViews);
                    if (result == null)
                        result = GetMapPinFromMarker(marker, specialPinViews);
                }
            }

            return result;
        }
        #endregion

        #region Callbacks

        public bool OnItemLongPress(int p0, Java.Lang.Object p1)
        {
            return false;
        }

        public void OnCalloutTapped(MarkerItem marker)
        {
            controller?.OnFlyoutTapped?.Invoke(controller, selectedPin);
        }

        public bool OnItemTapped(MarkerItem m)
        {
            var pin = GetMapPinFromMarker(m);
            SetSelectedPin(pin);
            return true;
        }

        public Bitmap ImageForCallout(MarkerItem m)
        {
            // Only ordinary pins show the controller's flyout image; clusters and special pins get
            // none.
            var pin = GetMapPinFromMarker(m, pinViews);
            if (pin == null) return null;
            return controller.FlyoutImage as Bitmap;
        }

        public void OnMapTapped()
        {
            SetSelectedPin(null);
        }

        public bool OnItemHeld(MarkerItem m)
        {
            return false;
        }
        #endregion

        #region Static

        /// <summary>
        /// Load the possible pin images to an array.
        /// </summary>
        /// <param name="callback">Action to call when done</param>
        public static void LoadPinImages(Action callback)
        {
            // Create default pin image
            if (bmpDefaultPin == null)
            {
                // Loaded once and cached in a static field. The size is scaled by display scale /
                // 3, rounded. For example, a 90 px image at scale 2 gives (int)(60.5) = 60.
                var image =
                    new AndroidBitmap(MainActivity.Current.Assets.Open("images/map/pin_default.png"));
                image.ScaleTo((int)(image.Width * scale / 3 + 0.5),
                    (int)(image.Height * scale / 3 + 0.5));
                // The anchor is at the centre of the image.
                bmpDefaultPin = new MarkerSymbol(image, 0.5f, 0.5f, false);
                MapClusterView.Init();
            }

            callback?.Invoke();
        }

        /// <summary>
        /// Load a single image as a location marker.
        /// </summary>
        /// <param name="filename">Image to load</param>
        /// <param name="callback">Action to call when done</param>
        public static void LoadPinImage(string filename, Action<object> callback)
        {
            var image =
                new AndroidBitmap(MainActivity.Current.Assets.Open("images/" + filename));
            image.ScaleTo((int)(image.Width * scale / 3 + 0.5),
                (int)(image.Height * scale / 3 + 0.5));
            var bmp = new MarkerSymbol(image, 0.5f, 0.5f, false);
            callback?.Invoke(bmp);
        }
        #endregion

        #region Interfaces

        public void OnLocationChanged(Android.Locations.Location location)
        {
            try
            {
                locationLayer.Enabled = true;
                locationLayer.SetPosition(location.Latitude, location.Longitude, location.Accuracy);
                // Sends the controller at most about one fix per second, although the marker moves
                // on every fix. The event is raised on the main thread.
                if (nextLocationTime < location.Time)
                {
                    nextLocationTime = location.Time + 1000;
                    Device.BeginInvokeOnMainThread(() => { controller?.OnUserLocation?.Invoke(controller, location.ToLocation()); });
                }
            }
            catch (Exception) { }
        }

        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
        }
        #endregion

        public void OnLift(MarkerItem marker)
        {
            if (GetMapPinFromMarker(marker, specialPinViews) is MapDraggablePin draggable)
                draggable.OnLifted?.Invoke(draggable);
        }

        public void OnDrop(MarkerItem marker)
        {
            // Assumes the marker belongs to a special pin; otherwise pinView is null and setting
            // its location throws.
            var pinView = GetMapPinFromMarker(marker, specialPinViews);

            pinView.location = marker.GeoPoint.ToLocation();
            if (pinView is MapDraggablePin draggable)
                draggable.OnDropped?.Invoke(draggable);

        }

        #region Destruction

        /// <summary>
        /// Stops location updates and removes and disposes every layer, but keeps the map itself so
        /// it can be destroyed afterwards. Static sources stay open.
        /// </summary>
        public void Release()
        {
            locationManager?.RemoveUpdates(this);
            if (tileLayer2 != null)
            {
                map.Layers().Remove(tileLayer2);
                tileLayer2?.Dispose();
                tileLayer2 = null;
            }

            if (tileLayer1 != null)
            {
                map.Layers().Remove(tileLayer1);
                tileLayer1?.Dispose();
                tileLayer1 = null;
            }

            labelLayer?.Dispose();
            labelLayer = null;

            clusterLayer?.Dispose();
            clusterLayer = null;

            pinLayer?.Dispose();
            pinLayer = null;

            specialLayer?.Dispose();
            specialLayer = null;

            calloutLayer?.Dispose();
            calloutLayer = null;

            if (locationLayer != null)
                locationLayer.Enabled = false;
            locationLayer?.Dispose();
            locationLayer = null;

            map?.ClearMap();
            map?.Layers()?.Clear();
        }

        private bool _disposed;

        /// <summary>
        /// Runs the release once only; the _disposed flag guards against a second call. The map is
        /// destroyed only after its layers are released.
        /// </summary>
        public void Dispose(bool disposing, Android.Views.View control)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                // Release Xamarin Forms stuff
                Release();

                map?.Destroy();
                map = null;

                (control as MapView)?.OnDestroy();
                mapView = null;
            }

            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
