// Stands in for Xamarin.Forms.Platform.Android's Platform and FormsAppCompatActivity: LoadApplication makes the
// application current, shows its MainPage and creates the registered renderer (Registrar, filled by Forms.Init from
// [assembly: ExportRenderer]) of each element on it, of every element added later (pages pushed modally, children
// added, a new MainPage), so the renderers' OnElementChanged runs; an element taken off lets go of its renderer,
// so putting it back makes a new one. Each element shown is platform-enabled and the page shown fills
// the screen (Device.Info.ScaledScreenSize), so Forms measures and lays them out. The activity's OnStart/OnResume/
// OnPause pass on to the application's start, resume and sleep; the back button goes to its page first.
using System.Linq;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class Platform
    {
        static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

        public static IVisualElementRenderer GetRenderer(VisualElement bindable)
        {
            return (IVisualElementRenderer)bindable.GetValue(RendererProperty);
        }

        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value)
        {
            bindable.SetValue(RendererProperty, value);
        }

        // Null when no renderer is registered for the element's type.
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context);
            renderer?.SetElement(element);
            return renderer;
        }

        // A removed element lets go of its renderer, so it gets a new one when it is added again.
        internal static void Release(Element element)
        {
            if (element is VisualElement visual)
            {
                SetRenderer(visual, null);
            }
        }

        internal static void Show(Element root, Context context)
        {
            foreach (var element in new[] { root }.Concat(root.Descendants()))
            {
                if (element is VisualElement visual && GetRenderer(visual) == null)
                {
                    visual.IsPlatformEnabled = true;
                    CreateRendererWithContext(visual, context);
                }
            }
        }
    }

    public static class VisualElementExtensions
    {
        public static IVisualElementRenderer GetRenderer(this VisualElement self)
        {
            return Platform.GetRenderer(self);
        }
    }

    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        Application application;

        public void LoadApplication(Application application)
        {
            this.application = application;
            Application.Current = application;
            application.DescendantAdded += (sender, e) => Platform.Show(e.Element, this);
            application.DescendantRemoved += (sender, e) => Platform.Release(e.Element);
            application.ModalPushed += (sender, e) => Platform.Show(e.Modal, this);
            application.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage) && application.MainPage != null)
                {
                    Show(application.MainPage);
                }
            };
            if (application.MainPage != null)
            {
                Show(application.MainPage);
            }
        }

        void Show(Page page)
        {
            Platform.Show(page, this);
            page.Layout(new Rectangle(Point.Zero, Device.Info.ScaledScreenSize));
        }

        protected override void OnStart()
        {
            base.OnStart();
            application?.SendStart();
        }

        protected override void OnResume()
        {
            base.OnResume();
            application?.SendResume();
        }

        // The back button goes to the application's page first; when the page does not handle it, the activity ends.
        public override void OnBackPressed()
        {
            if (application?.MainPage?.SendBackButtonPressed() != true)
            {
                base.OnBackPressed();
            }
        }

        protected override void OnPause()
        {
            application?.SendSleep();
            base.OnPause();
        }
    }
}
