/*
 * Styles the multi-line Editor behind TextArea with fixed padding, a transparent borderless
 * background, text one point above the Forms size, the regular typeface from MeasureText_Droid and
 * a Done IME action. It also hooks the element's ClipboardPasteAction so the element learns the
 * native cursor position. Text size and the bold or regular typeface are kept in sync on property
 * changes.
 */
using System.ComponentModel;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Views.InputMethods;
using Android.Util;
using Android.Widget;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using BravaLin.Droid;
using BravaLin.Droid.Models.Core;
using BravaLin.Views.Core;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.TextArea), typeof(BravaLin.Droid.Views.Core.TextAreaRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class TextAreaRenderer : EditorRenderer
    {
        private TextArea textArea;

        public TextAreaRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // The ExportRenderer attribute ties this renderer to TextArea, which is why the
                // new Editor is cast to it.
                textArea = (TextArea)e.NewElement;

                if (Control != null)
                {
                    // Padding is in raw pixels: 20 left and right, 10 top and none at the bottom.
                    Control.SetPadding(20, 10, 20, 0);

                    GradientDrawable gd = new GradientDrawable();
                    // A transparent fill with a zero-width stroke replaces the default EditText
                    // background and its underline.
                    gd.SetColor(Android.Graphics.Color.Transparent.ToArgb());
                    gd.SetStroke(0, Android.Graphics.Color.Transparent);
                    Control.Background = gd;

                    Control.SetTextSize(ComplexUnitType.Sp, (float)e.NewElement.FontSize + 1); // Seem to be slightly smaller than iOS.
                    Control.Typeface = MeasureText_Droid.DefaultFontTypeface;
                    Control.ImeOptions = ImeAction.Done;

                    // A handler is added on each attach; when a paste is raised it copies the
                    // native selection start into the element's CursorPosition.
                    textArea.ClipboardPasteAction += () =>
                    {
                        textArea.CursorPosition = Control.SelectionStart;
                    };
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Control != null)
            {
                if (e.PropertyName == "FontSize")
                {
                    Control.SetTextSize(ComplexUnitType.Sp, (float)(sender as Editor).FontSize + 1); // Seem to be slightly smaller than iOS.
                }

                if (e.PropertyName == "Font")
                {
                    if ((sender as Editor).FontAttributes == FontAttributes.Bold)
                    {
                        Control.Typeface = MeasureText_Droid.BoldFontTypeface;
                    }
                    else
                    {
                        Control.Typeface = MeasureText_Droid.DefaultFontTypeface;
                    }
                }
            }
        }
    }
}
