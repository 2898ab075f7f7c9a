/*
 * Styles the single-line Entry behind TextView with a transparent borderless background,
 * horizontal padding, vertical centring, text one point above the Forms size, the regular typeface
 * from MeasureText_Droid and a Done IME action. When the element's text colour is white it also
 * tries two ways, one after the other, to make the caret white. Text size and the bold or regular
 * typeface are kept in sync on property changes.
 */
using System;
using System.ComponentModel;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Util;
using Android.Widget;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using BravaLin.Droid;
using BravaLin.Droid.Models.Core;
using BravaLin.Views.Core;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.TextView), typeof(BravaLin.Droid.Views.Core.TextViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class TextViewRenderer : EntryRenderer
    {
        private BravaLin.Views.Core.TextView textView;

        public TextViewRenderer(Context context) : base(context)
        {
        }        

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            // The ExportRenderer attribute ties this renderer to TextView, which is why the new
            // Entry is cast to it.
            textView = (BravaLin.Views.Core.TextView)e.NewElement;

            if (Control != null)
            {
                GradientDrawable gd = new GradientDrawable();
                gd.SetColor(Android.Graphics.Color.Transparent.ToArgb());
                gd.SetStroke(0, Android.Graphics.Color.Transparent);
                Control.Background = gd;

                // 20 raw pixels of padding left and right and none above or below, because
                // vertical centring places the text.
                Control.SetPadding(20, 0, 20, 0);
                Control.Gravity = GravityFlags.CenterVertical;

                Control.SetTextSize(ComplexUnitType.Sp, (float)e.NewElement.FontSize + 1); // Seem to be slightly smaller than iOS.
                Control.Typeface = MeasureText_Droid.DefaultFontTypeface;
                Control.ImeOptions = ImeAction.Done;

                // Only an exact white text colour switches the caret; the two attempts below run
                // in turn, and a failure in either is ignored.
                if (textView != null && textView.TextColor == Color.White)
                {
                    try
                    {
                        // Hack #1: https://stackoverflow.com/questions/25996032/how-to-change-programmatically-edittext-cursor-color-in-android

                        IntPtr klass = JNIEnv.FindClass(typeof(Android.Widget.TextView));
                        // Writes the resource id of the 'white_cursor' drawable, found by name,
                        // into TextView's int field mCursorDrawableRes through JNI.
                        IntPtr id = JNIEnv.GetFieldID(klass, "mCursorDrawableRes", "I");

                        int color = MainActivity.Current.Resources.GetIdentifier("white_cursor", "drawable", MainActivity.Current.PackageName);

                        JNIEnv.SetField(Control.Handle, id, color);
                    }
                    catch { }

                    try
                    {
                        // SetTextCursorDrawable is the public call for the same change from
                        // Android 10 (API 29).
                        Control.SetTextCursorDrawable(Resource.Drawable.white_cursor);
                    }
                    catch { }
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Control != null)
            {
                // E.g. a FontSize change to 16 is applied as 17 sp.
                if (e.PropertyName == "FontSize")
                {
                    Control.SetTextSize(ComplexUnitType.Sp, (float)(sender as Entry).FontSize + 1); // Seem to be slightly smaller than iOS.
                }

                if (e.PropertyName == "Font")
                {
                    if ((sender as Entry).FontAttributes == FontAttributes.Bold)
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
