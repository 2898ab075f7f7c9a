/*
 * Replaces the renderer for every Xamarin.Forms Label on Android. On attach and on property
 * changes it sets the text size in sp one point above the Forms FontSize and picks the bold or
 * regular typeface from MeasureText_Droid. It also turns off hyphenation on API 23 and later and,
 * for a LabelView, switches inter-word justification on API 26 and later. After each text change,
 * carriage returns are rewritten as newlines.
 */
using System;
using System.ComponentModel;

using Android.Runtime;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using BravaLin.Droid;
using BravaLin.Droid.Models.Core;
using BravaLin.Views.Core;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Label), typeof(BravaLin.Droid.Views.Core.LabelViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class LabelViewRenderer : LabelRenderer
    {
        public LabelViewRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                if (Control != null)
                {
                    // E.g. a FontSize of 14 is applied as 15 sp.
                    Control.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)e.NewElement.FontSize + 1); // Seem to be slightly smaller than iOS.

                    if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                    {
                        // Hyphenation frequency exists only from Android 6.0 (API 23); None lets
                        // long words wrap without inserted hyphens.
                        Control.HyphenationFrequency = Android.Text.HyphenationFrequency.None;
                    }

                    SetFonts(e.NewElement.FontAttributes == FontAttributes.Bold);

                    if (e.NewElement is LabelView lblView)
                    {
                        SetJustifyText(lblView.JustifyText);
                    }
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Control != null)
            {
                if (e.PropertyName == Label.FontSizeProperty.PropertyName)
                {
                    Control.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)(sender as Label).FontSize + 1); // Seem to be slightly smaller than iOS.
                }

                if (e.PropertyName == Label.FontAttributesProperty.PropertyName)
                {
                    SetFonts((sender as Label).FontAttributes == FontAttributes.Bold);
                }

                if (e.PropertyName == LabelView.JustifyTextProperty.PropertyName && sender is LabelView lblView)
                {
                    SetJustifyText(lblView.JustifyText);
                }

                if (e.PropertyName == Label.TextProperty.PropertyName)
                {
                    // Runs after base has set the new text and rewrites it, so "\r\n" becomes two
                    // line breaks and a lone "\r" becomes one.
                    Control.SetText(Control.Text.Replace("\r", "\n"), Android.Widget.TextView.BufferType.Normal);
                }
            }
        }

        private void SetFonts(bool isBold)
        {
            // Control.SetTypeface is super-expensive, do not use it

            if (isBold)
            {
                Control.Typeface = MeasureText_Droid.BoldFontTypeface;
            }
            else
            {
                Control.Typeface = MeasureText_Droid.DefaultFontTypeface;
            }
        }

        public void SetJustifyText(bool justify)
        {
            // JustificationMode exists only from Android 8.0 (API 26); older versions, or a
            // missing control, leave the text as it is.
            if (Control != null && Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
            {
                Control.JustificationMode = justify ? Android.Text.JustificationMode.InterWord : Android.Text.JustificationMode.None;
            }
        }
    }
}
