/*
 * Draws a RoundedBoxView by setting a GradientDrawable as the background of the renderer's view
 * group. Corner radius and stroke width are converted from Forms units to pixels through
 * Display.Scale. The element holds this renderer and calls the Set methods on it; each call
 * updates the one drawable and assigns it as the background again. The drawable is created on
 * attach and disposed on detach or disposal.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

using Java.Interop;

using Xamarin.Forms.Platform.Android;

using BravaLin.Models.Core;
using BravaLin.Views.Core;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.RoundedBoxView), typeof(BravaLin.Droid.Views.Core.RoundedBoxViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class RoundedBoxViewRenderer : BoxRenderer, RoundedBoxView.IRoundedBoxView
    {
        private RoundedBoxView roundedBoxView;
        private ViewGroup nativeView;
        private GradientDrawable gd;

        public RoundedBoxViewRenderer(Context context) : base(context) { }

        protected override void Dispose(bool disposing)
        {
            gd?.Dispose();
            gd = null;
            base.Dispose(disposing);
            // nativeView only refers to the base renderer's ViewGroup, so it is cleared rather
            // than disposed.
            nativeView = null;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.BoxView> e) // Namespace clash with BravaLin.Views.Core
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                roundedBoxView?.SetRenderer(null);
            }

            roundedBoxView = (RoundedBoxView)e.NewElement;

            if (roundedBoxView != null)
            {
                // nativeView is set before the Set calls below because each of them does nothing
                // while it is null.
                nativeView = ViewGroup;
                roundedBoxView.SetRenderer(this);

                gd = new GradientDrawable();
                SetRadius(roundedBoxView.CornerRadius);
                SetStrokeThickness(roundedBoxView.StrokeThickness);
                SetStrokeColor(roundedBoxView.StrokeColor);
                SetColor(roundedBoxView.Color);
            }
            else
            {
                gd?.Dispose();
                gd = null;
            }
        }

        public void SetRadius(double _radius)
        {
            if (nativeView != null)
            {
                double p_d = BravaLin.Models.Core.Display.Scale;

                // The radius is read from the element, not from the argument; e.g. CornerRadius 8
                // at scale 2.625 gives 21 pixels.
                gd.SetCornerRadius((float)(roundedBoxView.CornerRadius * p_d));
                nativeView.Background = gd;
            }
        }

        public void SetStrokeThickness(double _strokeThickness)
        {
            if (nativeView != null)
            {
                double p_d = BravaLin.Models.Core.Display.Scale;

                // SetStroke takes width and colour together, so this method and SetStrokeColor
                // each pass the element's current value for the other. The cast truncates, e.g.
                // 0.3 at scale 2 gives 0 and no visible stroke.
                gd.SetStroke((int)(_strokeThickness * p_d), roundedBoxView.StrokeColor.ToAndroid());
                nativeView.Background = gd;
            }
        }

        public void SetStrokeColor(Xamarin.Forms.Color _strokeColor)
        {
            if (nativeView != null)
            {
                double p_d = BravaLin.Models.Core.Display.Scale;

                gd.SetStroke((int)(roundedBoxView.StrokeThickness * p_d), _strokeColor.ToAndroid());
                nativeView.Background = gd;
            }
        }

        public void SetColor(Xamarin.Forms.Color _color)
        {
            if (nativeView != null)
            {
                gd.SetColor(_color.ToAndroid());
                nativeView.Background = gd;
            }
        }

        /// <summary>
        /// Export exposes this method to Java under this name; with no element attached it returns
        /// the default colour's hex.
        /// </summary>
        [Export("GetBackgroundColor")]
        public string GetBackgroundColor()
        {
            return roundedBoxView?.Color.ToHex() ?? Xamarin.Forms.Color.Default.ToHex();
        }
    }
}
