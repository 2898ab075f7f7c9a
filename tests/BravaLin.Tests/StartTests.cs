using System.Linq;
using BravaLin.Droid.Views.Maps;
using BravaLin.Views.MainPage;
using BravaLin.Views.Maps;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace BravaLin.Tests
{
    // The program starts as on the phone: MainActivity loads the app, LoaderPopup runs its steps and
    // the main page is left with the site list and the map on its Android renderer.
    public class StartTests
    {
        [Fact]
        public void BootShowsTheMainPageOnceTheLoaderRan()
        {
            TestApp.Start();

            Assert.Same(MainPageView.Current, TestApp.OnMain(() => Application.Current.MainPage));
            Assert.True(TestApp.OnMain(() => ((Grid)MainPageView.Current.Content).Children.OfType<SiteListView>().Any()));
            Assert.IsType<MapControllerRenderer>(TestApp.OnMain(() => Platform.GetRenderer(MainPageView.Current.Descendants().OfType<WikiMapController>().Single())));
        }
    }
}
