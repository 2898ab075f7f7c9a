/*
 * Gives every Xamarin.Forms Frame on Android a rounded, solid background built from its
 * BackgroundColor and CornerRadius, and an elevation that follows HasShadow. Both are applied when
 * an element is attached, and each is applied again when its own property changes.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Frame), typeof(BravaLin.Droid.Renderers.CustomFrameRenderer))]

namespace BravaLin.Droid.Renderers
{
    public class CustomFrameRenderer : FrameRenderer
    {
        public CustomFrameRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);
            // When the renderer is being detached there is no element to style, so nothing is
            // done.
            if (Element == null) return;
            // Clips children to the view outline, which follows the rounded background, so content
            // stays inside the corners.
            ClipToOutline = true;
            UpdateBackground();
            UpdateElevation();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (string.Equals(e.PropertyName, nameof(Element.BackgroundColor)))
                UpdateBackground();
            else if (string.Equals(e.PropertyName, nameof(Element.HasShadow)))
                UpdateElevation();
        }

        private void UpdateBackground()
        {
            // Two identical colors make the gradient a plain solid fill; the drawable is used only
            // to get rounded corners.
            var colors = new int[] {Element.BackgroundColor.ToAndroid(), Element.BackgroundColor.ToAndroid()};
            var gradientDrawable = new GradientDrawable(GradientDrawable.Orientation.LeftRight, colors);
            // CornerRadius is in dp, so it is converted to pixels before use.
            gradientDrawable.SetCornerRadius(ToPxFloat(Element.CornerRadius));
            this.SetBackground(gradientDrawable);
        }

        private void UpdateElevation()
        {
            // Android elevation is in pixels: 5 px when the frame has a shadow, 0 when it does
            // not.
            Elevation = Element.HasShadow ? 5 : 0;
        }

        /// <summary>
        /// Converts dp to pixels using the main activity's display metrics, e.g. 10 dp at density
        /// 2.75 gives 27.5 px.
        /// </summary>
        public static float ToPxFloat(double dp)
        {
            return TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)dp, MainActivity.Current.Resources.DisplayMetrics);
        }
    }
}
