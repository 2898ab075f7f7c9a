/*
 * Android renderer for the cross-platform MapController, registered through ExportRenderer, which
 * implements the controller's IMapView contract. Create builds one backend, either MyGoogleMap or
 * MyOfflineMap depending on DesireOffline. That backend installs its own view through
 * SetMyNativeView. Nearly every IMapView call is forwarded to the Google backend first, then to
 * the offline backend, and falls back to a default value or does nothing when neither exists.
 * OnElementChanged, Release, the suspend/restore pair and Dispose manage the backend's lifetime,
 * while ReleaseImages and the pin-image loaders work on static image state shared by all
 * instances.
 */
using System;
using System.Collections.Generic;

using AiForms.Effects;

using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

using Android.Content;
using Android.Graphics.Drawables;
using Color = Android.Graphics.Color;
using Paint = Android.Graphics.Paint;
using Paint_Style = Android.Graphics.Paint.Style;
using PaintFlags = Android.Graphics.PaintFlags;
using Point = Android.Graphics.Point;
using Path = Android.Graphics.Path;
using Rect = Android.Graphics.Rect;
using Android.Views;

using Org.Jalmerel.Core;
using Org.Jalmerel.Android;
using Org.Jalmerel.Layers.Marker;
using Org.Jalmerel.Map;
using Org.Jalmerel.Layers;
using Org.Jalmerel.Backend.Canvas;

using BravaLin.Droid;
using BravaLin.Droid.Views.Maps;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Views.Maps;
using Map = Org.Jalmerel.Map.Map;
using Color_Android = Android.Graphics.Color;
using Bitmaps = BravaLin.Models.Core.Bitmaps;
using Bitmaps_Droid = BravaLin.Droid.Models.Core.Bitmaps_Droid;
using Location = BravaLin.Models.Maps.Location;

using BravaLin.Common.Constants;
using Android.Widget;
using RelativeLayout = Android.Widget.RelativeLayout;
using BravaLin.Common.Enums;
using BravaLin.Models.Sites;
using static BravaLin.Views.Maps.MapController;
using Android.Util;
using SQLite;
using BravaLin.Repositories;
using static BravaLin.Models.Maps.MapFiles;
using BravaLin.Droid.Models.Core;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Maps.MapController), typeof(BravaLin.Droid.Views.Maps.MapControllerRenderer))]

namespace BravaLin.Droid.Views.Maps
{
public class MapControllerRenderer : Xamarin.Forms.Platform.Android.ViewRenderer<MapController, Android.Views.View>, MapController.IMapView
{
    /// <summary>
    /// The Forms element being rendered; Release clears it and detaches it from this view.
    /// </summary>
    MapController controller;

    /// <summary>
    /// At most one of these two is set by Create; the forwarding methods check them in this order.
    /// </summary>
    MyGoogleMap googleMap;
    MyOfflineMap offlineMap;

    #region Methods

    /// <summary>
    /// Uses the current activity as the Android context.
    /// </summary>
    public MapControllerRenderer() : base(MainActivity.Current) { }

    public MapControllerRenderer(Context context) : base(context) { }

    public void RemovingFromParent()
    {
        Release();
    }

    /// <summary>
    /// The old element is released before the new one is stored. Release nulls the controller field
    /// and calls SetIMapView(null) on it, so doing this the other way round would detach the new
    /// controller.
    /// </summary>
    protected override void OnElementChanged(ElementChangedEventArgs<MapController> e)
    {
        base.OnElementChanged(e);

        if (e.OldElement != null)
        {
            Release();
        }

        controller = e.NewElement;

        if (controller != null)
        {
            Create();
        }
    }

    /// <summary>
    /// Only one backend is created; the early return keeps the Google map from also being built in
    /// offline mode.
    /// </summary>
    void Create()
    {
        if (DesireOffline)
        {
            offlineMap = new MyOfflineMap();
            offlineMap.Create(controller, this);

            return;
        }

        googleMap = new MyGoogleMap();
        googleMap.Create(controller, this);
    }

    #endregion


    #region Methods - IMapViewer 

    /// <summary>
    /// Called back by a backend during Create to install its view as this renderer's native
    /// control.
    /// </summary>
    public void SetMyNativeView(Android.Views.View v)
    {
        SetNativeControl(v);
    }

    /// <summary>
    /// Hides the user location while the backend still exists, so the location call reaches it
    /// before it is released. Both the online and the offline references are cleared here.
    /// </summary>
    void Release()
    {
        ShowUser(false);

        if (googleMap != null)
        {
            googleMap.Release();
            googleMap = null;
        }
        else if (offlineMap != null)
        {
            offlineMap.Release();
            offlineMap = null;
        }

        // A blank view keeps the renderer holding a native control once the backend's view is
        // gone.
        SetNativeControl(new Android.Views.View(MainActivity.Current));

        if (controller != null)
        {
            controller.SetIMapView(null);
            controller = null;
        }
    }

    /// <summary>
    /// Returns the Google backend's native map object when online. Otherwise it returns the offline
    /// wrapper itself, or null when no backend exists.
    /// </summary>
    public object GetNativeMap()
    {
        if (googleMap != null)
        {
            return googleMap.GetNativeMap();
        }

        return offlineMap;

    }

    public void SetAllowUserInput(bool allow)
    {
        if (googleMap != null)
        {
            googleMap.SetAllowUserInput(allow);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.SetAllowUserInput(allow);
        }
    }

    /// <summary>
    /// The offline backend has no modes, so the call is ignored there.
    /// </summary>
    public void SetMode(MapMode mode)
    {
        if (googleMap != null)
        {
            googleMap.SetMode(mode);
            return;
        }
    }

    public void MoveTo(Location center, float zoom, bool animate)
    {
        MoveTo(center.Lat, center.Lng, zoom, animate);
    }

    public void MoveTo(double lat, double lng, float zoom, bool animate)
    {
        if (googleMap != null)
        {
            googleMap.MoveTo(lat, lng, zoom, animate);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.MoveTo(lat, lng, zoom, animate);
        }
    }

    public Location GetCenter()
    {
        if (googleMap != null)
        {
            return googleMap.GetCenter();
        }

        if (offlineMap != null)
        {
            return offlineMap.GetCenter();
        }

        // With no backend, an empty Location is returned instead of null.
        return new Location();
    }

    public float GetZoom()
    {
        if (googleMap != null)
        {
            return googleMap.GetZoom();
        }

        if (offlineMap != null)
        {
            return offlineMap.GetZoom();
        }

        // Default zoom when no backend exists. ZoomIn then asks for 13, which no backend receives.
        return 12f;
    }

    public Location GetCoordsAtPoint(double x, double y)
    {
        if (googleMap != null)
        {
            return googleMap.GetCoordsAtPoint(x, y);
        }

        if (offlineMap != null)
        {
            return offlineMap.GetCoordsAtPoint(x, y);
        }

        return new Location();
    }

    public Xamarin.Forms.Point GetPointAtCoords(double lat, double lng)
    {
        if (googleMap != null)
        {
            return googleMap.GetPointAtCoords(lat, lng);
        }

        if (offlineMap != null)
        {
            return offlineMap.GetPointAtCoords(lat, lng);
        }

        return new Xamarin.Forms.Point();
    }

    public void ShowUser(bool show)
    {
        if (googleMap != null)
        {
            googleMap.ShowUser(show);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.ShowUser(show);
        }
    }

    public void SelectPin(object pin)
    {
        if (googleMap != null)
        {
            googleMap.SelectPin(pin);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.SelectPin(pin);
        }
    }

    public object GetSelectedPin()
    {
        if (googleMap != null)
        {
            return googleMap.GetSelectedPin();
        }

        if (offlineMap != null)
        {
            return offlineMap.GetSelectedPin();
        }

        return null;
    }

    /// <summary>
    /// Intentionally left empty on Android.
    /// </summary>
    public void FlyoutImageChanged(object image)
	{
	}

	public bool CanMovePins()
	{
		return true;
	}

	public void AddPin(MapPin pin)
	{
		if (googleMap != null)
		{
            googleMap.AddPin(pin);
            return;
        }

        if (offlineMap != null)
		{
            offlineMap.AddPin(pin);
		}
	}

    public void AddPins(List<MapPin> pins)
    {
        if (googleMap != null)
        {
            googleMap.AddPins(pins);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.AddPins(pins);
        }
    }

    public void RemovePin(MapPin pin)
    {
        if (googleMap != null)
        {
            googleMap.RemovePin(pin);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.RemovePin(pin);
        }
    }

    public void RemovePins(List<MapPin> pins)
    {
        if (googleMap != null)
        {
            googleMap.RemovePins(pins);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.RemovePins(pins);
        }
    }

    public void RecyclePin(MapPin oldPin, MapPin newPin)
    {
        if (googleMap != null)
        {
            googleMap.RecyclePin(oldPin, newPin);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.RecyclePin(oldPin, newPin);
        }
    }

    public void UpdatePinName(MapPin pin)
    {
        if (googleMap != null)
        {
            googleMap.UpdatePinName(pin);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.UpdatePinName(pin);
        }
    }

    public void AddCluster(MapCluster cluster)
    {
        if (googleMap != null)
        {
            googleMap.AddCluster(cluster);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.AddCluster(cluster);
        }
    }

    public void RemoveCluster(MapCluster cluster)
    {
        if (googleMap != null)
        {
            googleMap.RemoveCluster(cluster);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.RemoveCluster(cluster);
        }
    }

    public void AddClusters(List<MapCluster> clusters)
    {
        if (googleMap != null)
        {
            googleMap.AddClusters(clusters);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.AddClusters(clusters);
        }
    }

    public void RemoveClusters(List<MapCluster> clusters)
    {
        if (googleMap != null)
        {
            googleMap.RemoveClusters(clusters);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.RemoveClusters(clusters);
        }
    }

    public void RecycleCluster(MapCluster oldCluster, MapCluster newCluster)
    {
        if (googleMap != null)
        {
            googleMap.RecycleCluster(oldCluster, newCluster);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.RecycleCluster(oldCluster, newCluster);
        }
    }

    /// <summary>
    /// Only the offline backend needs to be told that a recycle pass has finished.
    /// </summary>
    public void RecyclingDone()
    {
        if (offlineMap != null)
        {
            offlineMap.RecyclingDone();
        }
    }

    public IMapSpecialPinView AddSpecialPin(MapSpecialPin pin)
    {
        if (googleMap != null)
        {
            return googleMap.AddSpecialPin(pin);
        }

        if (offlineMap != null)
        {
            return offlineMap.AddSpecialPin(pin);
        }

        return null;
    }

    public void RemoveSpecialPin(MapSpecialPin pin)
    {
        if (googleMap != null)
        {
            googleMap.RemoveSpecialPin(pin);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.RemoveSpecialPin(pin);
        }
    }

    public void AddRoute(MapRoute route)
    {
        if (googleMap != null)
        {
            googleMap.AddRoute(route);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.AddRoute(route);
        }
    }

    public void RemoveRoute(MapRoute route)
    {
        if (googleMap != null)
        {
            googleMap.RemoveRoute(route);
            return;
        }

        if (offlineMap != null)
        {
            offlineMap.RemoveRoute(route);
        }
    }

    /// <summary>
    /// Clears the static default pin bitmaps and every marker type's pin, favourite and dislike
    /// images. It also drops both backend references, so later forwarding calls return defaults
    /// until Create runs again.
    /// </summary>
    public void ReleaseImages()
    {
        MyGoogleMap.bmpDefaultPin = null;
        MyOfflineMap.bmpDefaultPin = null;

        for (int i = 0; i < MarkerUtils.MarkerTypes.Count; i++)
        {
            var t = MarkerUtils.MarkerTypes[i];
            t.PinImage = null;
            t.PinFavImage = null;
            t.PinDislikeImage = null;
        }

        googleMap = null;
        offlineMap = null;
    }

    /// <summary>
    /// These loaders are static and chosen by DesireOffline, so they work even before a backend
    /// instance exists.
    /// </summary>
    public void LoadPinImages(Action callback)
    {
        if (DesireOffline)
        {
            MyOfflineMap.LoadPinImages(callback);
        }
        else
        {
            MyGoogleMap.LoadPinImages(callback);
        }
    }

    public void LoadPinImage(string filename, Action<object> callback)
    {
        if (DesireOffline)
        {
            MyOfflineMap.LoadPinImage(filename, callback);
        }
        else
        {
            MyGoogleMap.LoadPinImage(filename, callback);
        }
    }

    /// <summary>
    /// Checks both the coarse and the fine location permission together.
    /// </summary>
    public static bool HasLocationPermission()
    {
        var p = new String[] { Android.Manifest.Permission.AccessCoarseLocation, Android.Manifest.Permission.AccessFineLocation };
        return MainActivity.Current.HasPermissions(p, true);
    }

    public void CheckPermissions(Action<bool> callback)
    {
        MainActivity.Current.CheckPermission(123501, callback);
    }

    public int TimeToPanMap()
    {
        return 500;
    }

    public void SetMapFile(MapFile mapFile)
    {
        offlineMap?.SetMapFile(mapFile);
    }

    public bool WillRemoveOnSuspend()
	{
		return true;
	}

	/// <summary>
	/// Suspension only tears down the offline map: its view is swapped for an empty full-size
	/// layout and the reference is dropped. A Google backend is kept as is.
	/// </summary>
	public void OnSuspendMap()
	{
        if (offlineMap != null)
        {
            var layout = new RelativeLayout(MainActivity.Current);
            layout.LayoutParameters = new RelativeLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent);
            SetNativeControl(layout);

            offlineMap = null;
        }
    }

	/// <summary>
	/// Rebuilds a backend only when none exists, which after OnSuspendMap means the offline map.
	/// </summary>
	public void OnRestoreMap()
	{
        if (googleMap == null && offlineMap == null)
        {
            Create();
        }
    }

	/// <summary>
	/// Padding applies only to the Google backend, and SetPadding ignores the call otherwise.
	/// </summary>
	public bool UsesPadding()
	{
		return googleMap != null;
	}

    public void SetPadding(double left, double right)
    {
        googleMap?.SetPadding(left, right);
    }
    #endregion

    #region IDisposable Support

    /// <summary>
    /// Each backend gets the current native control to dispose before the base renderer disposes
    /// itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        googleMap?.Dispose(disposing, Control);

        offlineMap?.Dispose(disposing, Control);

        base.Dispose(disposing);
    }

    #endregion

    /// <summary>
    /// Zooms one level in or out around the current center with animation; for example, zoom 12
    /// becomes 13.
    /// </summary>
    public void ZoomIn()
    {
        MoveTo(GetCenter(), GetZoom() + 1, true);
    }

    public void ZoomOut()
    {
        MoveTo(GetCenter(), GetZoom() - 1, true);
    }

}
}
