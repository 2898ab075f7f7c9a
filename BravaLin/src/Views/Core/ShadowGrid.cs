/*
 * Draws a rounded, filled box with a soft shadow by stacking nine children in one grid: eight
 * stretched shadow images (four corners and four edges) pushed slightly outside the grid's bounds,
 * and a rounded box that fills the grid and covers their inner parts. The shadow bitmaps are
 * loaded once for the type and shared by every instance. The Radius and BackgroundColor bindable
 * properties keep their values here, and their change callbacks copy them onto the rounded box,
 * which the constructor creates with the starting values.
 */
using Xamarin.Forms;
using BravaLin.Models.Core;

namespace BravaLin.Views.Core
{
    public class ShadowGrid : FastGrid
    {
        /// <summary>
        /// Default for Radius, used until a value is set or bound.
        /// </summary>
        public static readonly double CornerRadius = 8;

        private readonly RoundedBoxView viewBox;
        private readonly ImageView viewT;
        private readonly ImageView viewTL;
        private readonly ImageView viewTR;
        private readonly ImageView viewL;
        private readonly ImageView viewR;
        private readonly ImageView viewBL;
        private readonly ImageView viewBR;
        private readonly ImageView viewB;

        /// <summary>
        /// Static, so every ShadowGrid draws the same eight images.
        /// </summary>
        private static readonly object bmpT = Bitmaps.FromResource("ui/shadow/t.png");
        private static readonly object bmpTL = Bitmaps.FromResource("ui/shadow/tl.png");
        private static readonly object bmpTR = Bitmaps.FromResource("ui/shadow/tr.png");
        private static readonly object bmpL = Bitmaps.FromResource("ui/shadow/l.png");
        private static readonly object bmpR = Bitmaps.FromResource("ui/shadow/r.png");
        private static readonly object bmpBL = Bitmaps.FromResource("ui/shadow/bl.png");
        private static readonly object bmpBR = Bitmaps.FromResource("ui/shadow/br.png");
        private static readonly object bmpB = Bitmaps.FromResource("ui/shadow/b.png");

        public static readonly BindableProperty RadiusProperty =
            BindableProperty.Create(nameof(Radius), typeof(double), typeof(ShadowGrid), CornerRadius,
                propertyChanged: OnRadiusChanged);

        public double Radius
        {
            get => (double)GetValue(RadiusProperty);
            set => SetValue(RadiusProperty, value);
        }

        /// <summary>
        /// Copies the new radius to the box so its corners follow the property.
        /// </summary>
        private static void OnRadiusChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ShadowGrid shadowView) shadowView.viewBox.CornerRadius = shadowView.Radius;
        }

        /// <summary>
        /// Declared on this class, so the color reaches the inner box instead of filling the grid
        /// itself.
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty =
            BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(ShadowGrid), Color.White,
                propertyChanged: OnBackgroundColorChanged);

        public Color BackgroundColor
        {
            get => (Color)GetValue(BackgroundColorProperty);
            set => SetValue(BackgroundColorProperty, value);
        }

        private static void OnBackgroundColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The null check skips the copy if the box does not exist yet.
            if (bindable is ShadowGrid shadowView && shadowView.viewBox != null)
                shadowView.viewBox.Color = (Color)newValue;
        }

        public ShadowGrid()
        {
            // s is how far each shadow image is shifted past the grid's edge, o is the thickness
            // of an edge strip and the side of a corner square, and m is how far the edge strips
            // are inset along their length. With s = 3 and o = 12, m = 9: a corner square covers
            // from -3 to 9 from its edges, so an edge strip inset by 9 starts where the corner
            // ends, and the pieces join without a gap or overlap.
            var s = 3;
            var o = 12;
            var m = o - s;

            // Clears the grid's own fill so only the rounded box and the shadow images show.
            base.BackgroundColor = Color.Default;

            // Stretched across the top; 3 of its 12 units sit above the grid and the other 9 are
            // hidden under the box.
            Children.Add(
                viewT = new ImageView
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Start,
                    Aspect = Aspect.Fill,
                    Image = bmpT,
                    HeightRequest = o,
                    TranslationY = -s,
                    Margin = new Thickness(m, 0)
                });

            // Each corner is shifted out on both axes so it lines up with the two edge strips
            // beside it.
            Children.Add(
                viewTL = new ImageView
                {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    Aspect = Aspect.Fill,
                    Image = bmpTL,
                    WidthRequest = o,
                    HeightRequest = o,
                    TranslationX = -s,
                    TranslationY = -s
                });

            Children.Add(
                viewTR = new ImageView
                {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start,
                    Aspect = Aspect.Fill,
                    Image = bmpTR,
                    WidthRequest = o,
                    HeightRequest = o,
                    TranslationX = s,
                    TranslationY = -s
                });

            // Side strips use a vertical margin of m so they fit between the top and bottom
            // corners.
            Children.Add(
                viewL = new ImageView
                {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Fill,
                    Aspect = Aspect.Fill,
                    Image = bmpL,
                    WidthRequest = o,
                    TranslationX = -s,
                    Margin = new Thickness(0, m)
                });

            Children.Add(
                viewR = new ImageView
                {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Fill,
                    Aspect = Aspect.Fill,
                    Image = bmpR,
                    WidthRequest = o,
                    TranslationX = s,
                    Margin = new Thickness(0, m)
                });

            Children.Add(
                viewBL = new ImageView
                {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.End,
                    Aspect = Aspect.Fill,
                    Image = bmpBL,
                    WidthRequest = o,
                    HeightRequest = o,
                    TranslationX = -s,
                    TranslationY = s
                });

            Children.Add(
                viewBR = new ImageView
                {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.End,
                    Aspect = Aspect.Fill,
                    Image = bmpBR,
                    WidthRequest = o,
                    HeightRequest = o,
                    TranslationX = s,
                    TranslationY = s
                });

            Children.Add(
                viewB = new ImageView
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.End,
                    Aspect = Aspect.Fill,
                    Image = bmpB,
                    HeightRequest = o,
                    TranslationY = s,
                    Margin = new Thickness(m, 0)
                });

            // Added last so it is drawn over the inner part of every shadow image; only the outer
            // 3 units of each image stay visible. It takes the properties' current values, which
            // are the defaults at this point.
            Children.Add(
                viewBox = new RoundedBoxView
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Color = BackgroundColor,
                    CornerRadius = Radius
                });

            // Called once after all children exist; its body is empty.
            UpdateShadowSize();
        }

        private void UpdateShadowSize()
        {
        }

        /// <summary>
        /// Returns a zero request and zero minimum whatever the constraints are; the children are
        /// not measured here.
        /// </summary>
        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(new Size(0, 0), new Size(0, 0));
        }
    }
}
