/*
 * Applies a Xamarin.Forms LineBreakMode to a native Android button. The effect is registered under
 * the "BravaLin" group as "ButtonLineBreakModeEffect". When it is attached, it finds the
 * ButtonLineBreakModeEffect in the element's effect list and reads its mode once. The truncation
 * modes force a single line and set where the ellipsis goes. The wrap modes allow several lines.
 * Nothing watches the mode after attach, and detaching undoes none of the settings.
 */
using System;
using System.Linq;
using Android.Text;
using BravaLin.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ResolutionGroupName("BravaLin")]
[assembly: Xamarin.Forms.ExportEffect(typeof(BravaLin.Droid.Views.Core.ButtonLineBreakModePlatformEffect), "ButtonLineBreakModeEffect")]

namespace BravaLin.Droid.Views.Core
{
    public sealed class ButtonLineBreakModePlatformEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            // Only native Android buttons are handled; for any other control the effect does
            // nothing.
            if (!(Control is global::Android.Widget.Button btn))
                return;

            // If the element carries no ButtonLineBreakModeEffect, the button is left untouched.
            var lineBreakModeEffect = (ButtonLineBreakModeEffect)Element.Effects.FirstOrDefault(item => item is ButtonLineBreakModeEffect);

            if (lineBreakModeEffect != null)
            {
                var lineBreakMode = lineBreakModeEffect.LineBreakMode;
                switch (lineBreakMode)
                {
                    case LineBreakMode.HeadTruncation:
                        btn.Ellipsize = TextUtils.TruncateAt.Start;
                        btn.SetSingleLine(true);
                        break;
                    case LineBreakMode.MiddleTruncation:
                        btn.Ellipsize = TextUtils.TruncateAt.Middle;
                        btn.SetSingleLine(true);
                        break;

                    case LineBreakMode.TailTruncation:
                        btn.Ellipsize = TextUtils.TruncateAt.End;
                        btn.SetSingleLine(true);
                        break;

                    // NoWrap clears the ellipsis but keeps a single line, so overflowing text is
                    // clipped with no marker.
                    case LineBreakMode.NoWrap:
                        btn.Ellipsize = null;
                        btn.SetSingleLine(true);
                        break;

                    case LineBreakMode.CharacterWrap:

                        var button = (Xamarin.Forms.Button)Element;
                        // Coalescing to empty first means the Replace call below never runs on a
                        // null Text.
                        button.Text ??= string.Empty;

                        // Every plain space becomes a non-breaking space (U+00A0), which leaves
                        // Android no word boundary to break at, so long text wraps between
                        // characters. For example, "Save all" becomes one unbreakable run. The
                        // Forms element's Text property itself is rewritten.
                        button.Text = button.Text.Replace(' ', '\u00A0');
                        btn.Ellipsize = null;
                        btn.SetSingleLine(false);
                        break;

                    case LineBreakMode.WordWrap:
                        btn.Ellipsize = null;
                        btn.SetSingleLine(false);
                        break;
                }
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
