/*
 * Binds a MapController to a Google Maps MapView on Android. Create builds and resumes the view,
 * and OnMapReady then registers this object as the listener for map clicks, marker clicks, info
 * windows and drags, and applies the UI settings. The controller drives the map through the public
 * methods, which add, recycle and remove markers for pins, clusters and special pins and draw
 * routes as polylines. Each kind of marker is tracked in its own dictionary from model to Marker.
 * Selection lives in selectedPin, and callbacks report it back through controller events. Release
 * and Dispose detach the listeners and tear down the map and view.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using BravaLin.Common.Enums;
using BravaLin.Droid.Models.Core;
using BravaLin.Droid.Models.Maps;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Views.Maps;
using Java.Lang;
using Color = System.Drawing.Color;
using Object = Java.Lang.Object;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Point = Xamarin.Forms.Point;
using View = Android.Views.View;
using Display = BravaLin.Models.Core.Display;
using Activity = Android.App.Activity;

namespace BravaLin.Droid.Views.Maps
{
    public class MyGoogleMap : Object, IOnMapReadyCallback, GoogleMap.IOnMapClickListener, GoogleMap.IOnMarkerClickListener,
        GoogleMap.IInfoWindowAdapter, GoogleMap.IOnInfoWindowClickListener, GoogleMap.IOnMarkerDragListener
    {
        /// <summary>
        /// Shared icon for every Default special pin. It stays null until LoadPinImages runs, which
        /// must happen before AddSpecialPin.
        /// </summary>
        public static BitmapDescriptor bmpDefaultPin = null;

        // Controller
        private MapController controller;
        /// <summary>
        /// The renderer, handed to the controller as its map view interface both in Create and
        /// again once the map is ready.
        /// </summary>
        private MapController.IMapView iMapView;

        // Views
        private readonly Dictionary<MapPin, Marker> pinViews = new Dictionary<MapPin, Marker>();
        /// <summary>
        /// Each of these dictionaries maps a model object to its marker. Going from a marker back
        /// to a model scans the values by Id in GetMapPinFromMarker.
        /// </summary>
        private readonly Dictionary<MapCluster, Marker> clusterViews = new Dictionary<MapCluster, Marker>();
        private readonly Dictionary<MapSpecialPin, Marker> specialPinViews = new Dictionary<MapSpecialPin, Marker>();
        /// <summary>
        /// Holds the selected MapPin, MapCluster or MapSpecialPin, or null. GetInfoWindow reads it
        /// to decide which flyout to build.
        /// </summary>
        private object selectedPin;

        // Android
        private MapView mapView;
        /// <summary>
        /// Null until OnMapReady runs and again after Release, which is why several methods use
        /// null-conditional calls or catch exceptions.
        /// </summary>
        private GoogleMap googleMap;

        //Resources
        private static readonly int idLblTitle = MainActivity.Current.Resources.GetIdentifier("lblTitle", "id", MainActivity.Current.PackageName);
        /// <summary>
        /// These ids are resolved by name from the app package on first use of the class, so
        /// MainActivity.Current must already exist by then.
        /// </summary>
        private static readonly int idImgIcon = MainActivity.Current.Resources.GetIdentifier("imgIcon", "id", MainActivity.Current.PackageName);
        private static readonly int idGoogleinfopopup = MainActivity.Current.Resources.GetIdentifier("googleinfopopup", "layout", MainActivity.Current.PackageName);

        // Disposing
        private bool _disposed;
        /// <summary>
        /// The earliest Location.Time, in milliseconds, at which the next user location update will
        /// be forwarded.
        /// </summary>
        private long nextLocationTime;

        /// <summary>
        /// Builds the MapView with no saved state and resumes it at once so it renders. It then
        /// hands the view to the renderer as the native view and requests the map asynchronously;
        /// OnMapReady finishes the setup later.
        /// </summary>
        public void Create(MapController controller, MapControllerRenderer renderer)
        {
            this.controller = controller;
            this.iMapView = renderer;

            mapView = new MapView(MainActivity.Current);
            mapView.OnCreate(null);
            mapView.OnResume();

            renderer.SetMyNativeView(mapView);
            
            mapView.GetMapAsync(this);

            controller.SetIMapView(iMapView);
        }

        /// <summary>
        /// Runs once the GoogleMap is available. The parameter shadows the field, and the field is
        /// assigned only after the listeners and UI settings are applied. It must be set before
        /// SetMode, which reads the field.
        /// </summary>
        public void OnMapReady(GoogleMap googleMap)
        {
            googleMap.CameraChange += OnMapMoved;
            googleMap.MyLocationChange += GoogleMap_MyLocationChange;

            googleMap.SetOnMapClickListener(this);

            googleMap.SetOnMarkerClickListener(this);
            googleMap.SetInfoWindowAdapter(this);
            googleMap.SetOnInfoWindowClickListener(this);
            googleMap.SetOnMarkerDragListener(this);

            // The user location dot needs both the controller's ShowUser flag and a granted
            // location permission.
            if (controller.ShowUser && MapControllerRenderer.HasLocationPermission())
            {
                googleMap.MyLocationEnabled = true;
            }

            googleMap.UiSettings.ZoomGesturesEnabled = true;
            googleMap.UiSettings.ZoomControlsEnabled = false;
            googleMap.UiSettings.RotateGesturesEnabled = false;
            googleMap.UiSettings.TiltGesturesEnabled = false;
            googleMap.UiSettings.MyLocationButtonEnabled = false;
            googleMap.UiSettings.MapToolbarEnabled = false;

            this.googleMap = googleMap;

            controller.SetIMapView(iMapView);
            // Applies the controller's hybrid or normal mode now that the map exists, then lets
            // WikiMapController run its own setup on the controller.
            SetMode(controller.GetCurrentMapMode());
            WikiMapController.InitMap(controller);
        }

        private void GoogleMap_MyLocationChange(object sender, GoogleMap.MyLocationChangeEventArgs e)
        {

            // Throttles updates to about one per second. A fix at time 10000 sets the next allowed
            // time to 11000, so a fix at 10500 is dropped and one at 11200 is forwarded.
            if (nextLocationTime < e.Location.Time)
            {
                nextLocationTime = e.Location.Time + 1000;
                // The controller's OnUserLocation handler runs on the Forms main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    controller?.OnUserLocation?.Invoke(controller, Location_Droid.ToLocation(e.Location));
                });
            }
        }

        public object GetNativeMap()
        {
            return googleMap;
        }

        /// <summary>
        /// Turns all gestures on or off together. Before the map is ready the exception from the
        /// null map is swallowed and nothing changes.
        /// </summary>
        public void SetAllowUserInput(bool allow)
        {
            try
            {
                googleMap.UiSettings.SetAllGesturesEnabled(allow);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Every camera change asks the controller to recluster, passing false.
        /// </summary>
        public void OnMapMoved(object s, GoogleMap.CameraChangeEventArgs e)
        {
            controller?.Recluster(false);
        }

        public void SetMode(MapMode mode)
        {
            // Any mode other than Hybrid uses the normal map type.
            googleMap.MapType = mode == MapMode.Hybrid ? GoogleMap.MapTypeHybrid : GoogleMap.MapTypeNormal;
        }

        public void MoveTo(Location center, float zoom, bool animate)
        {
            MoveTo(center.Lat, center.Lng, zoom, animate);
        }

        /// <summary>
        /// Does nothing before the map is ready. The animate flag chooses an animated camera move
        /// over an instant jump to the given center and zoom.
        /// </summary>
        public void MoveTo(double lat, double lng, float zoom, bool animate)
        {
            if (animate)
            {
                googleMap?.AnimateCamera(
                    CameraUpdateFactory.NewLatLngZoom(new LatLng(lat, lng), zoom));
            }
            else
            {
                googleMap?.MoveCamera(
                    CameraUpdateFactory.NewLatLngZoom(new LatLng(lat, lng), zoom));
            }
        }

        /// <summary>
        /// Returns the camera target, or an empty Location if the map isn't ready or the call
        /// throws.
        /// </summary>
        public Location GetCenter()
        {
            try
            {
                return Location_Droid.ToLocation(googleMap.CameraPosition.Target);
            }
            catch (System.Exception)
            {
            }

            return new Location();
        }

        /// <summary>
        /// Falls back to zoom 4 when the camera position cannot be read.
        /// </summary>
        public float GetZoom()
        {
            try
            {
                return googleMap.CameraPosition.Zoom;
            }
            catch (System.Exception)
            {
            }

            return 4f;
        }

        /// <summary>
        /// x and y are in Forms units, and multiplying by Display.Scale gives pixels for the
        /// projection. For example, at scale 2.5 the point (100, 40) becomes pixel (250, 100),
        /// truncated toward zero.
        /// </summary>
        public Location GetCoordsAtPoint(double x, double y)
        {
            var scale = Display.Scale;

            return Location_Droid.ToLocation(googleMap.Projection.FromScreenLocation(
                new Android.Graphics.Point((int) (x*scale), (int) (y*scale))));
        }

        /// <summary>
        /// The inverse of GetCoordsAtPoint: the projected pixel is divided by Display.Scale, so
        /// pixel (250, 100) at scale 2.5 gives (100, 40).
        /// </summary>
        public Point GetPointAtCoords(double lat, double lng)
        {
            var scale = Display.Scale;

            var p = googleMap.Projection.ToScreenLocation(new LatLng(lat, lng));

            return new Point(p.X / scale, p.Y / scale);
        }

        /// <summary>
        /// A request to show the user is turned into hiding when location permission is missing.
        /// </summary>
        public void ShowUser(bool show)
        {
            if (show && !MapControllerRenderer.HasLocationPermission())
            {
                show = false;
            }
            googleMap.MyLocationEnabled = show;
        }

        /// <summary>
        /// Hides the info window of the marker that belongs to the selected object. A missing
        /// dictionary entry throws and is swallowed. selectedPin itself is left unchanged.
        /// </summary>
        public void DeselectPin()
        {
            try
            {
                if (selectedPin is MapPin)
                {
                    pinViews[selectedPin as MapPin]?.HideInfoWindow();
                }
                else if (selectedPin is MapCluster)
                {
                    clusterViews[selectedPin as MapCluster]?.HideInfoWindow();
                }
                else if (selectedPin is MapSpecialPin)
                {
                    specialPinViews[selectedPin as MapSpecialPin]?.HideInfoWindow();
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// A null pin hides the current flyout. Otherwise the matching marker is looked up in the
        /// dictionary for the object's type, and lookup failures are swallowed.
        /// </summary>
        public void SelectPin(object pin)
        {
            Marker sel = null;
            try
            {
                if (pin == null)
                    DeselectPin();
                else if (pin is MapPin)
                {
                    sel = pinViews[pin as MapPin];
                }
                else if (pin is MapCluster)
                {
                    sel = clusterViews[pin as MapCluster];
                }
                else if (pin is MapSpecialPin)
                {
                    sel = specialPinViews[pin as MapSpecialPin];
                }
            }
            catch (System.Exception)
            {
            }
            // GetInfoWindow builds the flyout from selectedPin, so it is set while the window is
            // shown. It is then reset to null so SetSelectedPin below sees a change and raises
            // OnPinSelected.
            if (sel != null)
            {
                selectedPin = pin;
                sel.ShowInfoWindow();
                selectedPin = null;
            }

            // A null pin clears the selection. An object with no marker still becomes selectedPin.
            SetSelectedPin(pin);
        }

        /// <summary>
        /// Raises OnPinSelected only when the selection actually changes, so selecting the same
        /// object again raises nothing.
        /// </summary>
        private void SetSelectedPin(object pin)
        {
            if (selectedPin == pin) return;

            selectedPin = pin;

            controller?.OnPinSelected?.Invoke(controller, selectedPin);
        }

        public object GetSelectedPin()
        {
            return selectedPin;
        }

        /// <summary>
        /// pin.image must already be a BitmapDescriptor, such as the one LoadPinImage passes to its
        /// callback. Any exception, including one from a map that isn't ready, is swallowed.
        /// </summary>
        public void AddPin(MapPin pin)
        {
            try
            {
                var mapOptions = new MarkerOptions();
                mapOptions.SetPosition(Location_Droid.ToLatLng(pin.location));
                mapOptions.SetTitle(pin.name);
                mapOptions.SetIcon((BitmapDescriptor)pin.image);

                Marker marker = googleMap.AddMarker(mapOptions);
                pinViews.Add(pin, marker);
            }
            catch (System.Exception e)
            {
            }
        }

        public void AddPins(List<MapPin> pins)
        {
            foreach (MapPin pin in pins)
            {
                AddPin(pin);
            }
        }

        /// <summary>
        /// Hides the info window first when this pin is selected, then drops the entry and removes
        /// the marker from the map. selectedPin is not cleared here; RemovePins clears it through
        /// SelectPin(null).
        /// </summary>
        public void RemovePin(MapPin pin)
        {
            Marker marker = pinViews[pin];
            if (marker != null)
            {
                if (selectedPin == pin)
                {
                    marker.HideInfoWindow();
                }

                pinViews.Remove(pin);
                marker.Remove();
            }
        }

        public void RemovePins(List<MapPin> pins)
        {
            // Clearing the selection up front raises OnPinSelected with null once, before any
            // marker in the batch is removed.
            if (selectedPin is MapPin && pins.Contains(selectedPin as MapPin))
            {
                SelectPin(null);
            }

            foreach (MapPin pin in pins)
            {
                RemovePin(pin);
            }
        }

        /// <summary>
        /// Reuses the old marker for the new pin by moving it and swapping its icon, instead of
        /// removing one marker and adding another. The old pin is deselected first because its
        /// entry is dropped.
        /// </summary>
        public void RecyclePin(MapPin oldPin, MapPin newPin)
        {
            if (oldPin == selectedPin)
            {
                SelectPin(null);
            }

            Marker marker = pinViews[oldPin];
            pinViews.Remove(oldPin);
            pinViews.Add(newPin, marker);

            marker.Position = Location_Droid.ToLatLng(newPin.location);
            marker.SetIcon((BitmapDescriptor)newPin.image);
        }

        /// <summary>
        /// Retitles the marker and, if this pin is selected, shows its info window again so the
        /// flyout shows the new name.
        /// </summary>
        public void UpdatePinName(MapPin pin)
        {
            Marker marker = pinViews[pin];
            if (marker != null)
            {
                marker.Title = pin.name;
            }
            if (selectedPin == pin)
            {
                marker.ShowInfoWindow();
            }
        }

        /// <summary>
        /// Cluster icons come from MapClusterView with the count drawn on them, and a new bitmap is
        /// made for every cluster added.
        /// </summary>
        public void AddCluster(MapCluster cluster)
        {
            var mapOptions = new MarkerOptions();
            mapOptions.SetPosition(Location_Droid.ToLatLng(cluster.location));
            var bitmap = MapClusterView.GetClusterBitmap(cluster.Count);
            mapOptions.SetIcon(BitmapDescriptorFactory.FromBitmap(bitmap));

            Marker marker = googleMap.AddMarker(mapOptions);
            clusterViews.Add(cluster, marker);
        }

        /// <summary>
        /// A selected cluster is deselected before its entry is dropped and its marker removed from
        /// the map.
        /// </summary>
        public void RemoveCluster(MapCluster cluster)
        {
            if (cluster == selectedPin)
            {
                SelectPin(null);
            }
            Marker marker = clusterViews[cluster];
            if (marker != null)
            {
                clusterViews.Remove(cluster);
                marker.Remove();
            }
        }
        public void AddClusters(List<MapCluster> clusters)
        {
            foreach (MapCluster cluster in clusters)
            {
                AddCluster(cluster);
            }
        }

        public void RemoveClusters(List<MapCluster> clusters)
        {
            if (selectedPin is MapCluster && clusters.Contains(selectedPin as MapCluster))
            {
                SelectPin(null);
            }

            foreach (MapCluster cluster in clusters)
            {
                RemoveCluster(cluster);
            }
        }

        /// <summary>
        /// The icon is rebuilt only when the count differs, because each GetClusterBitmap call
        /// copies a bitmap and draws text on it. Otherwise only the position moves.
        /// </summary>
        public void RecycleCluster(MapCluster oldCluster, MapCluster newCluster)
        {
            if (oldCluster == selectedPin)
            {
                SelectPin(null);
            }

            Marker marker = clusterViews[oldCluster];
            clusterViews.Remove(oldCluster);
            clusterViews.Add(newCluster, marker);
            marker.Position = Location_Droid.ToLatLng(newCluster.location);

            if (newCluster.Count != oldCluster.Count)
            {
                var bitmap = MapClusterView.GetClusterBitmap(newCluster.Count);
                marker.SetIcon(BitmapDescriptorFactory.FromBitmap(bitmap));
            }
        }

        /// <summary>
        /// Only the Default type is handled: it uses the shared bmpDefaultPin and is draggable. Any
        /// other type throws, and the catch turns that into a null return, so callers get null
        /// instead of a view.
        /// </summary>
        public IMapSpecialPinView AddSpecialPin(MapSpecialPin pin)
        {
            try
            {
                var mapOptions = new MarkerOptions();
                mapOptions.SetPosition(Location_Droid.ToLatLng(pin.location));
                mapOptions.SetTitle(pin.name);

                if (pin.type == MapSpecialPinType.Default)
                {
                    mapOptions.SetIcon(bmpDefaultPin);
                    mapOptions.Draggable(true);
                }
                else
                {
                    throw new System.Exception("Unknown Pin Type");
                }

                Marker marker = googleMap.AddMarker(mapOptions);
                specialPinViews.Add(pin, marker);

                return new GoogleSpecialPinView(pin, marker);
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public void RemoveSpecialPin(MapSpecialPin pin)
        {
            try
            {
                Marker marker = specialPinViews[pin];
                if (marker != null)
                {
                    specialPinViews.Remove(pin);
                    marker.Remove();
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Polyline options are built once and cached on the route in NativeOptions, so later calls
        /// reuse them. NativePaths records one polyline per GoogleMap, so the same route can be
        /// drawn on more than one map.
        /// </summary>
        public void AddRoute(MapRoute route)
        {
            // A route flagged as native for offline has its cached options discarded, which forces
            // the rebuild below.
            if (route.IsNativeForOffline)
            {
                route.NativeOptions = null;
            }

            // Create it if its not already created.
            if (route.NativeOptions == null)
            {
                route.IsNativeForOffline = false;

                // Generate the list of points
                var polylineOptions = new PolylineOptions();
                // Route width is in Forms units and scaled to pixels, so a width of 4 at scale 3
                // gives a 12 px line.
                polylineOptions.InvokeWidth((float)(route.Width * Display.Scale));
                polylineOptions.InvokeColor(route.Color.ToAndroid());
                for (var i = 0; i < route.Path.path.Count; ++i)
                {
                    polylineOptions.Add(Location_Droid.ToLatLng(route.Path.path[i]));
                }

                route.NativeOptions = polylineOptions;
            }

            // Without a ready map the options are still built and cached, but nothing is drawn.
            if (googleMap != null)
            {
                // Add it to be drawn on the map right now
                var polyline = googleMap.AddPolyline((PolylineOptions)route.NativeOptions);
                route.NativePaths.Add(googleMap, polyline);
            }
        }

        /// <summary>
        /// Removes only this map's polyline. The cached options are dropped once no map draws the
        /// route, unless WikiMapController.RetainRoute asks to keep them.
        /// </summary>
        public void RemoveRoute(MapRoute route)
        {
            // Remove the route
            if (googleMap != null && route.NativePaths.TryGetValue(googleMap, out object value))
            {
                ((Polyline)value).Remove();
                route.NativePaths.Remove(googleMap);

                // If we don't have to retain the route information then dump it
                if (!WikiMapController.RetainRoute && route.NativePaths.Count == 0)
                {
                    route.NativeOptions = null;
                }
            }
        }

        /// <summary>
        /// Loads the shared pin and cluster images once; MapsInitializer must run before
        /// BitmapDescriptorFactory is used. The callback runs on every call, whether or not loading
        /// happened.
        /// </summary>
        public static void LoadPinImages(Action callback)
        {
            if (bmpDefaultPin == null)
            {
                MapsInitializer.Initialize(MainActivity.Current);

                bmpDefaultPin = BitmapDescriptorFactory.FromBitmap(Bitmaps_Droid.BmpFromScaledResource("map/pin_default.png"));

                MapClusterView.Init();
            }

            callback?.Invoke();
        }

        /// <summary>
        /// Turns a scaled resource into a BitmapDescriptor and passes it to the callback. When the
        /// file can't be loaded and its name contains "map", the user dot image is used instead.
        /// </summary>
        public static void LoadPinImage(string filename, Action<object> callback)
        {
            Bitmap LoadImage(string resourceName)
            {
                return Bitmaps_Droid.BmpFromScaledResource(resourceName);
            }

            var bitmap = LoadImage(filename);
            if (bitmap == null && filename.Contains("map"))
            {
                bitmap = LoadImage("map/userdot.png");
            }
            var bitmapFinal = BitmapDescriptorFactory.FromBitmap(bitmap);
            callback?.Invoke(bitmapFinal);
        }

        /// <summary>
        /// Tapping empty map clears the selection, raising OnPinSelected with null if something was
        /// selected.
        /// </summary>
        void GoogleMap.IOnMapClickListener.OnMapClick(LatLng point)
        {
            SetSelectedPin(null);
        }

        /// <summary>
        /// Checks pins, then clusters, then special pins. Returning false in every case keeps the
        /// Google Maps default behaviour of showing the info window. The selection is set first so
        /// GetInfoWindow builds the right flyout.
        /// </summary>
        bool GoogleMap.IOnMarkerClickListener.OnMarkerClick(Marker marker)
        {
            var pin = GetMapPinFromMarker(marker, pinViews);
            if (pin != null)
            {
                SetSelectedPin(pin);
                return false;
            }

            var cluster = GetMapPinFromMarker(marker, clusterViews);
            if (cluster != null)
            {
                SetSelectedPin(cluster);
                return false;
            }

            var specialPin = GetMapPinFromMarker(marker, specialPinViews);
            if (specialPin != null)
            {
                SetSelectedPin(specialPin);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Because GetInfoWindow returns a view whenever something is selected, that view replaces
        /// the whole info window and these contents are not used.
        /// </summary>
        View GoogleMap.IInfoWindowAdapter.GetInfoContents(Marker marker)
        {
            return null;
        }

        /// <summary>
        /// Builds the flyout from selectedPin rather than from the marker passed in, and only plain
        /// pins get the controller's FlyoutImage. With nothing selected it returns null.
        /// </summary>
        View GoogleMap.IInfoWindowAdapter.GetInfoWindow(Marker marker)
        {
            if (selectedPin != null)
            {
                if (selectedPin is MapPin)
                {
                    return SetGoogleFlyout((selectedPin as MapPin).name, controller.FlyoutImage);
                }
                if (selectedPin is MapCluster)
                {
                    return SetGoogleFlyout((selectedPin as MapCluster).Name, null);
                }
                if (selectedPin is MapSpecialPin)
                {
                    return SetGoogleFlyout((selectedPin as MapSpecialPin).name, null);
                }
            }
            return null;
        }

        /// <summary>
        /// Inflates the popup layout and sets the title in the app's default font at 13 dip. The
        /// icon view is made visible only when an image is given, and that image is used as an
        /// Android Bitmap.
        /// </summary>
        private View SetGoogleFlyout(string name, object image)
        {
            // Load the view.
            var view = MainActivity.Current.LayoutInflater.Inflate(idGoogleinfopopup, null);

            // Title.
            var text = view.FindViewById<TextView>(idLblTitle);
            text.Typeface = MeasureText_Droid.DefaultFontTypeface;
            text.SetTextSize(ComplexUnitType.Dip, 13);
            text.Text = name;

            // Image.
            if (image != null)
            {
                var imgView = view.FindViewById<ImageView>(idImgIcon);
                imgView.Visibility = ViewStates.Visible;
                imgView.SetImageBitmap(image as Bitmap);
            }

            return view;
        }

        /// <summary>
        /// Reports the selected object to the controller rather than looking up the tapped marker.
        /// </summary>
        void GoogleMap.IOnInfoWindowClickListener.OnInfoWindowClick(Marker marker)
        {
            controller?.OnFlyoutTapped?.Invoke(controller, selectedPin);
        }

        /// <summary>
        /// Only special pins that are MapDraggablePin get the OnLifted callback.
        /// </summary>
        void GoogleMap.IOnMarkerDragListener.OnMarkerDragStart(Marker marker)
        {
            if (GetMapPinFromMarker(marker, specialPinViews) is MapDraggablePin specialPin)
            {
                specialPin.OnLifted?.Invoke(specialPin);
            }
        }

        void GoogleMap.IOnMarkerDragListener.OnMarkerDrag(Marker marker)
        {
        }

        /// <summary>
        /// Copies the marker's final position into the pin's location before raising OnDropped for
        /// draggable pins.
        /// </summary>
        void GoogleMap.IOnMarkerDragListener.OnMarkerDragEnd(Marker marker)
        {
            var pin = GetMapPinFromMarker(marker, specialPinViews);
            pin.location = Location_Droid.ToLocation(marker.Position);

            if (pin is MapDraggablePin specialPin)
            {
                specialPin.OnDropped?.Invoke(specialPin);
            }
        }

        /// <summary>
        /// A linear scan that matches markers by Id. It returns null when no entry uses this
        /// marker.
        /// </summary>
        private T GetMapPinFromMarker<T>(Marker view, Dictionary<T, Marker> list) where T : class
        {
            T pin = null;
            foreach (var item in list)
            {
                if (item.Value.Id == view.Id)
                {
                    pin = item.Key;

                    break;
                }
            }

            return pin;
        }

        public int ScrollToTime()
        {
            return 500;
        }

        /// <summary>
        /// Left and right padding are scaled by display density, so 20 at density 2 pads 40 px. Top
        /// and bottom stay 0, and nothing happens before the map is ready.
        /// </summary>
        public void SetPadding(double left, double right)
        {
            var scale = MainActivity.Current.Resources.DisplayMetrics.Density;
            googleMap?.SetPadding((int) (left*scale), 0, (int) (right*scale), 0);
        }

        /// <summary>
        /// Detaches both event handlers and all five listeners so the map no longer calls into this
        /// object, turns off the user dot and disposes the map. Exceptions are swallowed, and once
        /// googleMap is null later calls do nothing.
        /// </summary>
        public void Release()
        {
            try
            {
                if (googleMap != null)
                {
                    googleMap.CameraChange -= OnMapMoved;
                    googleMap.MyLocationChange -= GoogleMap_MyLocationChange;

                    googleMap.SetOnMapClickListener(null);
                    googleMap.SetOnMarkerClickListener(null);
                    googleMap.SetInfoWindowAdapter(null);
                    googleMap.SetOnInfoWindowClickListener(null);
                    googleMap.SetOnMarkerDragListener(null);

                    googleMap.MyLocationEnabled = false;

                    googleMap.Dispose();
                    googleMap = null;

                }
            }


            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// The teardown runs only once, because _disposed blocks repeat work. After Release it
        /// destroys the passed control if it is a MapView and drops the view reference;
        /// base.Dispose runs on every call.
        /// </summary>
        public void Dispose(bool disposing, View control)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;
                Release();
                googleMap?.Dispose();
                googleMap = null;
                (control as MapView)?.OnDestroy();
                mapView = null;
            }
            base.Dispose(disposing);
        }
    }
}
