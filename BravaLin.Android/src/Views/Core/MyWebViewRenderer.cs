/*
 * Replaces the renderer for every Forms WebView so the native web view is painted with the
 * element's background colour.
 */
using Android.Content;
using Android.Views;
using Android.Webkit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using BravaLin.Droid.Views.Core;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.WebView), typeof(BravaLin.Droid.Views.Core.MyWebViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class MyWebViewRenderer : WebViewRenderer
    {
        Android.Webkit.WebView native;

        public MyWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            // native still holds the control taken on the last element change, so that page is
            // swapped for an empty black document before Control is taken again.
            if (native != null)
            {
                // Flash black for a frame.
                native.LoadData("<html><body style='background-color:#000000'></body></html>", "text/html", "UTF-8");
            }

            native = Control;

            if (native != null && Element != null)
            {
                native.SetBackgroundColor(Element.BackgroundColor.ToAndroid());
            }
        }
    }
}
