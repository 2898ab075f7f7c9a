using System.Threading;
using BravaLin.Droid.Models.Core;
using BravaLin.Droid.Views.Core;
using BravaLin.Models.Core;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace BravaLin.Tests
{
    [CollectionDefinition("Android head", DisableParallelization = true)]
    public class AndroidHeadCollection
    {
    }

    // The Android head joins the app: after Forms starts on the stand-in, the app's services resolve to their
    // *_Droid implementations and the controls on the page shown get their renderers.
    [Collection("Android head")]
    public class AndroidHeadTests
    {
        [Fact]
        public void FormsStartResolvesDroidServicesAndRendersControls()
        {
            TestApp.Start();

            Assert.IsType<DeviceId_Droid>(DependencyService.Get<DeviceId.IDeviceId>());

            var box = new RoundedBoxView { CornerRadius = 4 };
            TestApp.OnMain(() => { ((Grid)MainPageView.Current.Content).Children.Add(box); return box; });

            var renderer = Assert.IsType<RoundedBoxViewRenderer>(Platform.GetRenderer(box));
            Assert.Equal(4 * Display.Scale, ((Android.Graphics.Drawables.GradientDrawable)renderer.Background).CornerRadius, 3);
            TestApp.OnMain(() => ((Grid)MainPageView.Current.Content).Children.Remove(box));
        }
    }
}
