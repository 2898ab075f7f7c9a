/*
 * A WebView subclass that adds no behaviour of its own.
 */
using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    public class ChatWebView : WebView
	{
        public ChatWebView()
        {
        }
    }
}
