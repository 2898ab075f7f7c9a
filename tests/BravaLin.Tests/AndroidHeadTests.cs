using System.Threading;
using BravaLin.Droid.Models.Core;
using BravaLin.Droid.Views.Core;
using BravaLin.Models.Core;
using BravaLin.Views.Core;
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
            var activity = new FormsAppCompatActivity();
            var context = SynchronizationContext.Current;
            Forms.Init(activity, null);
            SynchronizationContext.SetSynchronizationContext(context);

            Assert.IsType<DeviceId_Droid>(DependencyService.Get<DeviceId.IDeviceId>());

            var box = new RoundedBoxView { CornerRadius = 4 };
            activity.LoadApplication(new Application { MainPage = new ContentPage { Content = box } });

            var renderer = Assert.IsType<RoundedBoxViewRenderer>(Platform.GetRenderer(box));
            Assert.Equal(4 * Display.Scale, ((Android.Graphics.Drawables.GradientDrawable)renderer.Background).CornerRadius, 3);
        }
    }
}
