using BravaLin.Models.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Plays a video over the page. The link is "y" + a YouTube id, "v" + a Vimeo id, or an
    /// address; back or the close button ends it.
    /// </summary>
    public class VideoPlayer : ContentView, IBackable
    {
        public VideoPlayer(string link)
        {
            BackgroundColor = Color.Black;

            var close = new Button { Text = "X", TextColor = Color.White, BackgroundColor = Color.Transparent, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Start, WidthRequest = 50, HeightRequest = 50 };
            close.Clicked += (sender, e) => OnBackPressed();

            Content = new Grid { Children = { new WebView { Source = GetUrl(link) }, close } };

            BackStack.Add(this);
        }

        public static string GetUrl(string link)
        {
            if (string.IsNullOrEmpty(link) || link.Contains("://")) return link;
            if (link[0] == 'y') return "https://www.youtube.com/embed/" + link.Substring(1);
            if (link[0] == 'v') return "https://player.vimeo.com/video/" + link.Substring(1);
            return link;
        }

        public void OnBackPressed()
        {
            BackStack.Remove(this);
            MainPageView.Current.RemovePopupView(this, false);
        }
    }
}
