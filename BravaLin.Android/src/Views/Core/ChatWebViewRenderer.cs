/*
 * Renders ChatWebView with multiple-window support turned off and its vertical scroll bar hidden.
 * The nested ChatWebChromeClient answers non-dialog new-window requests with true and passes
 * dialog requests on to the base client. The settings are applied each time an element change
 * leaves a native control in place.
 */
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Android.Content;
using Android.Webkit;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.ChatWebView), typeof(BravaLin.Droid.Views.Core.ChatWebViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class ChatWebViewRenderer : WebViewRenderer
    {
        public class ChatWebChromeClient : WebChromeClient
        {
            public override bool OnCreateWindow(global::Android.Webkit.WebView view, bool isDialog, bool isUserGesture, global::Android.OS.Message resultMsg)
            {
                if (!isDialog)
                {
                    return true;
                }

                return base.OnCreateWindow(view, isDialog, isUserGesture, resultMsg);
            }
        }

        public ChatWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // With multiple windows unsupported, a WebView loads links that target a new
                // window in the current view instead of asking for one.
                Control.Settings.SetSupportMultipleWindows(false);
                Control.VerticalScrollBarEnabled = false; 
            }
        }
    }
}
