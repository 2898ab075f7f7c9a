/*
 * Renders a single callout bubble for the selected marker as a bitmap-backed marker item on its
 * own map layer. SelectMarker clears the layer, draws the bubble through GetBitmap and SetImage,
 * and adds one callout item anchored above the marker's image. The inflated bubble views are built
 * once on the first GetBitmap call and reused for every later bubble. Move shifts the shown
 * callout, and a tap on it reports the selected marker to the ICalloutTapped callback.
 */
using Org.Jalmerel.Android;
using Org.Jalmerel.Backend.Canvas;
using Org.Jalmerel.Layers.Marker;
using Org.Jalmerel.Map;
using Org.Jalmerel.Core;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Util;
using System;
using Org.Jalmerel.Android.Canvas;

using BravaLin.Droid.Models.Core;

using Map = Org.Jalmerel.Map.Map;

namespace BravaLin.Droid.Views.Maps
{
public class CalloutLayer : ItemizedLayer, ItemizedLayer.IOnItemGestureListener
{
    private readonly MapView mapView;
    private readonly Map map;
    private readonly ICalloutTapped callback;

    public interface ICalloutTapped
    {
        void OnCalloutTapped(MarkerItem marker);
    }

    /// <summary>
    /// The one item that displays the bubble; null while no callout is shown.
    /// </summary>
    MarkerItem callout;
    /// <summary>
    /// The marker the bubble describes, reported on tap instead of the callout item, whose title
    /// and description are empty.
    /// </summary>
    MarkerItem selectedMarker;
    /// <summary>
    /// Root view and child views cached by the first GetBitmap call; SetImage relies on imgIcon
    /// being set here.
    /// </summary>
    RelativeLayout layout;
    TextView lblTitle;
    ImageView imgIcon;

    public CalloutLayer(MapView mapView, Map map, ICalloutTapped callback)
        : base(map, (MarkerSymbol)null)
    {
        this.mapView = mapView;
        this.map = map;
        this.callback = callback;

        SetOnItemGestureListener(this);
    }

    public bool OnItemLongPress(int arg0, Java.Lang.Object arg1)
    {
        return false;
    }

    /// <summary>
    /// Any tap on this layer's item is consumed and reported as the selected marker.
    /// </summary>
    public bool OnItemSingleTapUp(int arg0, Java.Lang.Object arg1)
    {
        callback?.OnCalloutTapped(selectedMarker);
        return true;
    }

    /// <summary>
    /// Builds the bubble view hierarchy on the first call, then fills in the title and icon,
    /// measures the layout at its natural size, and snapshots it into a bitmap. Returns null if the
    /// snapshot throws.
    /// </summary>
    public AndroidBitmap GetBitmap(MarkerItem marker, Android.Graphics.Bitmap bitmap)
    {
        if (layout == null)
        {
            var resources = MainActivity.Current.Resources;
            var packageName = MainActivity.Current.PackageName;
            var id = resources.GetIdentifier("vtm_bubble", "layout", packageName);

            var mContext = mapView.Context;
            var inflater = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
            View view = inflater.Inflate(id, null, false);

            ////////////

            layout = new RelativeLayout(mContext);
            // The inflated bubble is anchored to the bottom center of the full-size wrapper.
            layout.SetGravity(Android.Views.GravityFlags.Bottom | Android.Views.GravityFlags.CenterHorizontal);
            layout.LayoutParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);

            layout.AddView(view);

            ////////////

            lblTitle = (TextView)view.FindViewById(resources.GetIdentifier("id/bubble_title", null, packageName));
            imgIcon = (ImageView)view.FindViewById(resources.GetIdentifier("id/bubble_image", null, packageName));

            var imgShadow = (ImageView)view.FindViewById(resources.GetIdentifier("id/bubble_shadow", null, packageName));
            var imgArrow = (ImageView)view.FindViewById(resources.GetIdentifier("id/bubble_arrow", null, packageName));

            if (lblTitle != null)
            {
                lblTitle.Typeface = MeasureText_Droid.DefaultFontTypeface;
                lblTitle.SetTextSize(ComplexUnitType.Dip, 13);
            }

            if (imgShadow != null)
                imgShadow.SetImageBitmap(Bitmaps_Droid.BmpFromResource("map/flyout_shadow.png"));

            if (imgArrow != null)
                imgArrow.SetImageBitmap(Bitmaps_Droid.BmpFromResource("map/flyout.png"));

        }

        lblTitle.Text = marker.Description;

        SetImage(bitmap);

        layout.DrawingCacheEnabled = true;
        // Unspecified specs let the bubble take its content's natural size, so a long title or a
        // hidden icon changes the bitmap's dimensions.
        layout.Measure(View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified),
                       View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
        layout.Layout(0, 0, layout.MeasuredWidth, layout.MeasuredHeight);
        layout.BuildDrawingCache(true);

        try
        {
            // A new bitmap is made from the drawing cache before the cache is disabled, so the
            // result does not rely on the cache's lifetime.
            var bmp = Android.Graphics.Bitmap.CreateBitmap(layout.GetDrawingCache(true));

            layout.DrawingCacheEnabled = false;

            return new AndroidBitmap(bmp);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// A null bitmap makes the icon Gone rather than Invisible, so it takes no space when the
    /// bubble is measured.
    /// </summary>
    public void SetImage(Android.Graphics.Bitmap bmp)
    {
        var exists = bmp != null;
        imgIcon.Visibility = exists ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;

        imgIcon.SetImageBitmap(bmp);
    }

    /// <summary>
    /// Shifts the shown callout by the given degree deltas, then repopulates and redraws the layer.
    /// It does nothing when no callout is shown.
    /// </summary>
    public void Move(double diffLat, double diffLng)
    {
        if (callout != null)
        {
            callout.GeoPoint = new GeoPoint(callout.GeoPoint.Latitude + diffLat, callout.GeoPoint.Longitude + diffLng);
            base.Populate();
            this.Update();
        }
    }

    public void SelectMarker(MarkerItem marker, Android.Graphics.Bitmap image)
    {
        selectedMarker = marker;

        // The layer is always cleared and detached first. A marker without a description therefore
        // just hides the bubble, and reselecting does not add the layer twice.
        this.callout = null;
        this.RemoveAllItems(true);
        map.Layers().Remove(this);

        if (marker != null && marker.Description != null)
        {
            map.Layers().Add(this);

            AndroidBitmap bitmap = GetBitmap(marker, image);

            /* compute vertical offset of callout given hotspot and popup size */
            float markerHeight = 0;
            if (marker.Marker != null && marker.Marker.Bitmap != null)
            {
                // Hotspot.Y is taken as a fraction of the marker image height. A 40 px image with
                // hotspot 1.0 gives 40; with hotspot 0.5 it gives 20.
                markerHeight = marker.Marker.Bitmap.Height * marker.Marker.Hotspot.Y;
            }
            // Relative vertical anchor of the bubble. With markerHeight 40 and a 60 px bubble, (40
            // + 60) / 60 ≈ 1.67, which puts the anchor 40 px below the bubble's bottom edge so the
            // bubble sits above the marker image.
            var yAxis = (markerHeight + bitmap.Height) / bitmap.Height;

            var markerSymbol = new MarkerSymbol(bitmap, 0.5f, yAxis);
            callout = new MarkerItem("", "", marker.GeoPoint)
            {
                Marker = markerSymbol
            };

            this.AddItem(callout); // add pop-up to map
        }
        else
        {
            // With no callout added, the map is redrawn so the previous bubble disappears.
            map.UpdateMap(true);
        }
    }
}
}
