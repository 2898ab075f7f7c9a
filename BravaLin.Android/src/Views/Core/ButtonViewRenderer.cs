/*
 * Renders ButtonView2 on Android by restyling the native button that ButtonRenderer creates. When
 * an element is attached, it is cached in btn. The renderer then sets the image, padding, a ripple
 * background, single-line end-ellipsized text, fonts and shadow, and hooks native click events
 * that forward to the element's Click and ClickLong. OnElementPropertyChanged re-runs only the
 * setter that matches the changed property. Forms sizes are in dp and are turned into pixels with
 * ToPxFloat or context.ToPixels before they reach Android.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ATextAlignment = Android.Views.TextAlignment;
using AView = Android.Views.View;
using AColor = Android.Graphics.Color;
using ATextUtils = Android.Text.TextUtils;
using Color = Xamarin.Forms.Color;
using BravaLin.Models.Core;
using Android.Graphics;
using SkiaSharp;
using Android.Content;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Content.Res;
using BravaLin.Models.Wiki;
using BravaLin.Droid.Models.Core;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.ButtonView2), typeof(BravaLin.Droid.Views.Core.ButtonViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class ButtonViewRenderer : ButtonRenderer
    {
        /// <summary>
        /// Cleared when the old element is detached. The click handlers and SetBackground refill it
        /// from Element if it is still null.
        /// </summary>
        private ButtonView2 btn;
        private readonly Context context;

        public ButtonViewRenderer(Context context) : base(context)
        {
            this.context = context;
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // While the element is InputTransparent, every touch is reported as consumed here, so
            // the native button never sees it and no click fires. A null btn falls through to
            // normal dispatch.
            if (btn?.InputTransparent ?? false)
            {
                return true;
            }
            else
            {
                return base.DispatchTouchEvent(e);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                btn = null;
            }

            if (e.NewElement != null && e.NewElement is ButtonView2 newBtn)
            {
                btn = newBtn;

                if (Control != null)
                {
                    // A minimum height of 1 px lets a small HeightRequest shrink the button below
                    // the theme's default minimum height.
                    Control.SetMinimumHeight(1);

                    if (!string.IsNullOrWhiteSpace(btn.ImageSource))
                    {
                        SetImage();
                    }
                    
                    SetPadding();
                    SetBackground();

                    // Text is held to one line and cut with "…" at the end. Scrolling and scroll
                    // bars are switched off so long text is truncated rather than scrolled.
                    Control.SetMaxLines(1);
                    Control.SetHorizontallyScrolling(false);
                    Control.VerticalScrollBarEnabled = false;
                    Control.HorizontalScrollBarEnabled = false; 

                    Control.Ellipsize  = global::Android.Text.TextUtils.TruncateAt.End;

                    SetFonts();

                    SetShadow();

                    // Removing the handlers before adding them keeps exactly one subscription of
                    // each, even if this runs again for the same native control.
                    Control.Click -= Control_Click;
                    Control.LongClick -= Control_LongClick;
                    Control.Click += Control_Click;
                    Control.LongClick += Control_LongClick;
                    Control.LongClickable = true;
                }
            }
        }

        private void Control_LongClick(object sender, AView.LongClickEventArgs e)
        {
            if (btn == null)
            {
                btn = Element as ButtonView2;
            }

            btn?.ClickLong();
        }

        private void Control_Click(object sender, EventArgs e)
        {

            if (btn == null)
            {
                btn = Element as ButtonView2;
            }

            btn?.Click();
        }

        /// <summary>
        /// Builds a RippleDrawable from two parts. The content is a rounded GradientDrawable filled
        /// with BackgroundColor and stroked when there is a border. The mask is a rounded shape
        /// that keeps the ripple inside the same corners. Text alignment and gravity are set here
        /// as well.
        /// </summary>
        private void SetBackground() 
        {
            if (btn == null)
            {
                btn = Element as ButtonView2;
            }

            var shape = new GradientDrawable();
            shape.SetCornerRadius(ToPxFloat(btn.CornerRadius));
            shape.SetColor(btn.BackgroundColor.ToAndroid());

            if (btn.BorderWidth > 0)
            {
                // The stroke width is rounded to the nearest pixel. For example, 1.5 dp at density
                // 2 gives 3.0 + .5, which truncates to 3 px.
                shape.SetStroke((int)(ToPxFloat(btn.BorderWidth) + .5), btn.BorderColor.ToAndroid());
            }

            // RoundRectShape takes eight radii, an x/y pair for each of the four corners, so
            // repeating the radius 8 times rounds every corner equally.
            var mask = new ShapeDrawable(new RoundRectShape(Enumerable.Repeat(ToPxFloat(btn.CornerRadius), 8).ToArray(), null, null));
            //Set the color to something non-transparent, otherwise  it will use system color and ignore padding
            mask.Paint.Color = Color.White.ToAndroid();

            // The ripple color depends on the background. A blue background gives LightBlue. A
            // white, transparent or default background gives LightGray. Any other background gives
            // white. A border overrides all of these with the border color at 0.8 alpha.
            var color = btn.BackgroundColor == WikiColor.Blue ? WikiColor.LightBlue : Color.White;
            var rippleColor = btn.BackgroundColor == Color.White || btn.BackgroundColor == Color.Transparent || btn.BackgroundColor == Color.Default ? WikiColor.LightGray : color;

            if (btn.BorderWidth > 0)
            {
                rippleColor = Color.FromRgba(btn.BorderColor.R, btn.BorderColor.G, btn.BorderColor.B, .8);
            }

            Control.Background = new RippleDrawable(ColorStateList.ValueOf(rippleColor.ToAndroid()), shape, mask);

            // Alignment maps Start to ViewStart, End to ViewEnd and anything else to Center.
            // Gravity follows the same mapping, and Start and End are also centered vertically.
            var align = btn.HorizontalTextAlignment == Xamarin.Forms.TextAlignment.End ? ATextAlignment.ViewEnd : ATextAlignment.Center;
            Control.TextAlignment = btn.HorizontalTextAlignment == Xamarin.Forms.TextAlignment.Start ? ATextAlignment.ViewStart : align;

            var align2 = btn.HorizontalTextAlignment == Xamarin.Forms.TextAlignment.End ? GravityFlags.End | GravityFlags.CenterVertical : GravityFlags.Center;
            Control.Gravity = btn.HorizontalTextAlignment == Xamarin.Forms.TextAlignment.Start ? GravityFlags.Start | GravityFlags.CenterVertical : align2;
        }

        /// <summary>
        /// The local btn shadows the field. The bitmap is scaled to the requested size minus
        /// padding, in pixels, and set as the top compound drawable so it sits above the text. For
        /// example, WidthRequest 48 with 8 dp padding on each side leaves 32 dp, which is 64 px at
        /// density 2.
        /// </summary>
        private void SetImage()
        {
            if (Element is ButtonView2 btn)
            {
                var bitmap = btn.ImageCache
                  ? (Bitmap)Bitmaps.FromCachedResource(btn.ImageSource)
                  : (Bitmap)Bitmaps.FromResource(btn.ImageSource);

                if (bitmap != null)
                {
                   
                    Bitmap resized = Bitmap.CreateScaledBitmap(bitmap, (int)ToPxFloat(btn.WidthRequest - btn.Padding.HorizontalThickness),
                    (int)ToPxFloat(btn.HeightRequest - btn.Padding.VerticalThickness), true);
                    
                    Drawable drawable = new BitmapDrawable(context.Resources, resized);       
                    Control.SetCompoundDrawablesWithIntrinsicBounds(null, drawable, null, null);
                }
            }
        }

        /// <summary>
        /// The shadow colors are set on the first child view, and exceptions are swallowed. When
        /// the shadow is off and setting the colors throws, the fallback zeroes the child's
        /// elevation and removes the state list animator, so pressing cannot raise the button.
        /// </summary>
        private void SetShadow()
        {
            if (btn.HasShadow)
            {
                try
                {
                    // 30% black is used for both the ambient and the spot shadow.
                    GetChildAt(0)?.SetOutlineAmbientShadowColor(Color.FromRgba(0, 0, 0, .3).ToAndroid());
                    GetChildAt(0)?.SetOutlineSpotShadowColor(Color.FromRgba(0, 0, 0, .3).ToAndroid());
                }
                catch (Exception) { }
            }
            else
            {
                try
                {
                    GetChildAt(0)?.SetOutlineAmbientShadowColor(Color.Transparent.ToAndroid());
                    GetChildAt(0)?.SetOutlineSpotShadowColor(Color.Transparent.ToAndroid());
                }
                catch (Exception)
                {
                    var child = GetChildAt(0);
                    child?.SetElevation(0);

                    Control.StateListAnimator = null;
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == ButtonView2.HasShadowProperty.PropertyName)
            {
                SetShadow();
            }

            if (e.PropertyName == ButtonView2.HorizontalTextAlignmentProperty.PropertyName)
            {
                if (sender is ButtonView2 btn)
                {
                    var align = btn.HorizontalTextAlignment == Xamarin.Forms.TextAlignment.End ? ATextAlignment.ViewEnd : ATextAlignment.Center;
                    Control.TextAlignment = btn.HorizontalTextAlignment == Xamarin.Forms.TextAlignment.Start ? ATextAlignment.ViewStart : align;

                    var align2 = btn.HorizontalTextAlignment == Xamarin.Forms.TextAlignment.End ? GravityFlags.End | GravityFlags.CenterVertical : GravityFlags.Center;
                    Control.Gravity = btn.HorizontalTextAlignment == Xamarin.Forms.TextAlignment.Start ? GravityFlags.Start | GravityFlags.CenterVertical : align2;
                }
            }

            // Any of these four properties rebuilds the whole background drawable, because the
            // fill, stroke, ripple and mask all depend on them.
            if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName
                || e.PropertyName == Button.BorderColorProperty.PropertyName
                || e.PropertyName == Button.BorderWidthProperty.PropertyName
                || e.PropertyName == Button.CornerRadiusProperty.PropertyName)
            {
                SetBackground();
            }

            if (e.PropertyName == ButtonView2.ImageSourceProperty.PropertyName)
            {
                SetImage();
            }

            // Padding changes the room left for the image, so the image is rescaled after the new
            // padding is applied.
            if (e.PropertyName == Xamarin.Forms.Button.PaddingProperty.PropertyName)
            {
                SetPadding();
                SetImage();
            }
        }

        private void SetPadding()
        {
            // Padding values are converted from dp to pixels and truncated to int.
            Control.SetPadding((int)context.ToPixels(btn.Padding.Left),
                       (int)context.ToPixels(btn.Padding.Top),
                       (int)context.ToPixels(btn.Padding.Right),
                       (int)context.ToPixels(btn.Padding.Bottom));
        }

        private void SetFonts()
        {
            if (btn != null)
            {
                // The text is drawn one dip larger than FontSize; for example, 14 becomes 15 dip.
                Control.SetTextSize(global::Android.Util.ComplexUnitType.Dip, (float)btn.FontSize + 1f);

                if (btn.FontAttributes == FontAttributes.Bold)
                {
                    Control.Typeface = MeasureText_Droid.BoldFontTypeface;
                }
                else
                {
                    Control.Typeface = MeasureText_Droid.DefaultFontTypeface;
                }
            }
        }

        /// <summary>
        /// Uses the display metrics of MainActivity.Current, not the renderer's context. For
        /// example, 10 dp at density 2.75 gives 27.5 px.
        /// </summary>
        public static float ToPxFloat(double dp)
        {
            return global::Android.Util.TypedValue.ApplyDimension(global::Android.Util.ComplexUnitType.Dip, (float)dp, MainActivity.Current.Resources.DisplayMetrics);
        }
    }
}
