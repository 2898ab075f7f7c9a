// Stand-in for Xamarin.GooglePlayServices.Maps (Android.Gms.Maps and .Model), kept beside Mono.Android: a map
// with no tiles that keeps what the code gives it (markers, polylines, camera, map type, padding, listeners,
// settings). The camera moves at once and raises CameraChange afterwards on the main loop, as the map's next frame
// does; screen points and coordinates convert through the Web Mercator projection at the camera's zoom, centred on
// the map view (or the screen while it has no size).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady (GoogleMap googleMap);
    }

    public static class MapsInitializer
    {
        public static int Initialize (Context context) => 0;
    }

    public class CameraUpdate : Java.Lang.Object
    {
        internal CameraUpdate (LatLng target, float zoom)
        {
            Target = target;
            Zoom = zoom;
        }

        internal LatLng Target { get; }
        internal float Zoom { get; }
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLngZoom (LatLng latLng, float zoom) => new CameraUpdate (latLng, zoom);
    }

    public class UiSettings : Java.Lang.Object
    {
        public bool ZoomGesturesEnabled { get; set; } = true;
        public bool ZoomControlsEnabled { get; set; }
        public bool RotateGesturesEnabled { get; set; } = true;
        public bool TiltGesturesEnabled { get; set; } = true;
        public bool ScrollGesturesEnabled { get; set; } = true;
        public bool MyLocationButtonEnabled { get; set; } = true;
        public bool MapToolbarEnabled { get; set; } = true;

        public void SetAllGesturesEnabled (bool enabled)
        {
            ZoomGesturesEnabled = RotateGesturesEnabled = TiltGesturesEnabled = ScrollGesturesEnabled = enabled;
        }
    }

    public class Projection : Java.Lang.Object
    {
        readonly CameraPosition camera;
        readonly double width, height, worldSize;

        internal Projection (CameraPosition camera, int width, int height, float density)
        {
            this.camera = camera;
            this.width = width;
            this.height = height;
            worldSize = 256 * density * Math.Pow (2, camera.Zoom);
        }

        static double X (double lng) => (lng + 180) / 360;
        static double Y (double lat) => 0.5 - Math.Log (Math.Tan (Math.PI / 4 + lat * Math.PI / 360)) / (2 * Math.PI);

        public Android.Graphics.Point ToScreenLocation (LatLng location) => new Android.Graphics.Point (
            (int) Math.Round (width / 2 + (X (location.Longitude) - X (camera.Target.Longitude)) * worldSize),
            (int) Math.Round (height / 2 + (Y (location.Latitude) - Y (camera.Target.Latitude)) * worldSize));

        public LatLng FromScreenLocation (Android.Graphics.Point point)
        {
            var x = X (camera.Target.Longitude) + (point.X - width / 2) / worldSize;
            var y = Y (camera.Target.Latitude) + (point.Y - height / 2) / worldSize;
            return new LatLng (360 / Math.PI * Math.Atan (Math.Exp ((0.5 - y) * 2 * Math.PI)) - 90, x * 360 - 180);
        }
    }

    public sealed class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNone = 0;
        public const int MapTypeNormal = 1;
        public const int MapTypeSatellite = 2;
        public const int MapTypeTerrain = 3;
        public const int MapTypeHybrid = 4;

        readonly MapView view;

        public interface IOnMapClickListener : IJavaObject
        {
            void OnMapClick (LatLng point);
        }

        public interface IOnMarkerClickListener : IJavaObject
        {
            bool OnMarkerClick (Marker marker);
        }

        public interface IInfoWindowAdapter : IJavaObject
        {
            View GetInfoContents (Marker marker);
            View GetInfoWindow (Marker marker);
        }

        public interface IOnInfoWindowClickListener : IJavaObject
        {
            void OnInfoWindowClick (Marker marker);
        }

        public interface IOnMarkerDragListener : IJavaObject
        {
            void OnMarkerDrag (Marker marker);
            void OnMarkerDragEnd (Marker marker);
            void OnMarkerDragStart (Marker marker);
        }

        public class CameraChangeEventArgs : EventArgs
        {
            public CameraChangeEventArgs (CameraPosition position)
            {
                Position = position;
            }

            public CameraPosition Position { get; }
        }

        public class MyLocationChangeEventArgs : EventArgs
        {
            public MyLocationChangeEventArgs (Android.Locations.Location location)
            {
                Location = location;
            }

            public Android.Locations.Location Location { get; }
        }

        internal GoogleMap (MapView view)
        {
            this.view = view;
        }

        public event EventHandler<CameraChangeEventArgs> CameraChange;
        public event EventHandler<MyLocationChangeEventArgs> MyLocationChange;

        public List<Marker> Markers { get; } = new List<Marker> ();
        public List<Polyline> Polylines { get; } = new List<Polyline> ();
        public CameraPosition CameraPosition { get; private set; } = new CameraPosition (new LatLng (0, 0), 2);
        public UiSettings UiSettings { get; } = new UiSettings ();
        public int MapType { get; set; } = MapTypeNormal;
        public bool MyLocationEnabled { get; set; }
        public int[] Padding { get; private set; } = new int [4];
        public IOnMapClickListener MapClickListener { get; private set; }
        public IOnMarkerClickListener MarkerClickListener { get; private set; }
        public IInfoWindowAdapter InfoWindowAdapter { get; private set; }
        public IOnInfoWindowClickListener InfoWindowClickListener { get; private set; }
        public IOnMarkerDragListener MarkerDragListener { get; private set; }

        public Projection Projection
        {
            get {
                var metrics = view.Resources.DisplayMetrics;
                // Padding and tilt play no part here, though the real projection shifts its centre
                // by the padding.
                return new Projection (CameraPosition, view.Width > 0 ? view.Width : metrics.WidthPixels, view.Height > 0 ? view.Height : metrics.HeightPixels, metrics.Density);
            }
        }

        public void SetOnMapClickListener (IOnMapClickListener listener) => MapClickListener = listener;
        public void SetOnMarkerClickListener (IOnMarkerClickListener listener) => MarkerClickListener = listener;
        public void SetInfoWindowAdapter (IInfoWindowAdapter adapter) => InfoWindowAdapter = adapter;
        public void SetOnInfoWindowClickListener (IOnInfoWindowClickListener listener) => InfoWindowClickListener = listener;
        public void SetOnMarkerDragListener (IOnMarkerDragListener listener) => MarkerDragListener = listener;

        public void SetPadding (int left, int top, int right, int bottom) => Padding = new [] { left, top, right, bottom };

        public void MoveCamera (CameraUpdate update)
        {
            CameraPosition = new CameraPosition (update.Target, update.Zoom);
            var position = CameraPosition;
            new Handler (Looper.MainLooper).Post (() => CameraChange?.Invoke (this, new CameraChangeEventArgs (position)));
        }

        public void AnimateCamera (CameraUpdate update) => MoveCamera (update);

        public Marker AddMarker (MarkerOptions options)
        {
            // The id comes from the current count, so after a removal it can repeat: add m0 and
            // m1, remove m0, and the next marker is m1 again. The Maps SDK never reuses an id.
            var marker = new Marker (this, "m" + Markers.Count, options);
            Markers.Add (marker);
            return marker;
        }

        public Polyline AddPolyline (PolylineOptions options)
        {
            var polyline = new Polyline (this, options);
            Polylines.Add (polyline);
            return polyline;
        }

    }

    public class MapView : Android.Widget.FrameLayout
    {
        GoogleMap map;

        public MapView (Context context) : base (context) { }

        public void OnCreate (Bundle savedInstanceState) { }
        public void OnResume () { }
        public void OnPause () { }
        public void OnDestroy () { }

        // The map is handed over on the main thread once it is ready.
        public void GetMapAsync (IOnMapReadyCallback callback)
        {
            map ??= new GoogleMap (this);
            // The callback runs before GetMapAsync returns; the Maps SDK calls it later, on a
            // following pass of the main loop.
            callback.OnMapReady (map);
        }
    }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng (double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        public override string ToString () => "lat/lng: (" + Latitude + "," + Longitude + ")";
    }

    public class CameraPosition : Java.Lang.Object
    {
        public CameraPosition (LatLng target, float zoom)
        {
            Target = target;
            Zoom = zoom;
        }

        public LatLng Target { get; }
        public float Zoom { get; }
    }

    public class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor (Android.Graphics.Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Android.Graphics.Bitmap Bitmap { get; }
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromBitmap (Android.Graphics.Bitmap image) => new BitmapDescriptor (image);
    }

    public class MarkerOptions : Java.Lang.Object
    {
        internal LatLng position;
        internal string title;
        internal BitmapDescriptor icon;
        internal bool draggable;

        public MarkerOptions SetPosition (LatLng latlng)
        {
            position = latlng;
            return this;
        }

        public MarkerOptions SetTitle (string title)
        {
            this.title = title;
            return this;
        }

        public MarkerOptions SetIcon (BitmapDescriptor icon)
        {
            this.icon = icon;
            return this;
        }

        public MarkerOptions Draggable (bool draggable)
        {
            this.draggable = draggable;
            return this;
        }
    }

    public sealed class Marker : Java.Lang.Object
    {
        readonly GoogleMap map;

        internal Marker (GoogleMap map, string id, MarkerOptions options)
        {
            this.map = map;
            Id = id;
            Position = options.position;
            Title = options.title;
            Icon = options.icon;
            Draggable = options.draggable;
        }

        public string Id { get; }
        public LatLng Position { get; set; }
        public string Title { get; set; }
        public BitmapDescriptor Icon { get; private set; }
        public bool Draggable { get; set; }
        public bool IsInfoWindowShown { get; private set; }

        public void SetIcon (BitmapDescriptor icon) => Icon = icon;
        public void ShowInfoWindow () => IsInfoWindowShown = true;
        public void HideInfoWindow () => IsInfoWindowShown = false;

        public void Remove () => map.Markers.Remove (this);
    }

    public class PolylineOptions : Java.Lang.Object
    {
        internal readonly List<LatLng> points = new List<LatLng> ();
        internal float width = 10;
        internal int color = unchecked ((int) 0xff000000);

        public PolylineOptions InvokeWidth (float width)
        {
            this.width = width;
            return this;
        }

        public PolylineOptions InvokeColor (int color)
        {
            this.color = color;
            return this;
        }

        public PolylineOptions Add (LatLng point)
        {
            points.Add (point);
            return this;
        }
    }

    public sealed class Polyline : Java.Lang.Object
    {
        readonly GoogleMap map;

        internal Polyline (GoogleMap map, PolylineOptions options)
        {
            this.map = map;
            Points = new List<LatLng> (options.points);
            Width = options.width;
            Color = options.color;
        }

        public IList<LatLng> Points { get; }
        public float Width { get; }
        public int Color { get; }

        public void Remove () => map.Polylines.Remove (this);
    }
}
