using System.Linq;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xunit;

namespace BravaLin.Tests
{
    // The program starts as on the phone: MainActivity loads the app, LoaderPopup runs its steps and
    // the main page is left with the map and the site list.
    public class StartTests
    {
        [Fact]
        public void BootShowsTheMainPageOnceTheLoaderRan()
        {
            TestApp.Start();

            Assert.Same(MainPageView.Current, TestApp.OnMain(() => Application.Current.MainPage));
            Assert.True(TestApp.OnMain(() => ((Grid)MainPageView.Current.Content).Children.OfType<SiteListView>().Any()));
        }
    }
}
