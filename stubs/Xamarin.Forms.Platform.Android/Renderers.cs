// Stands in for Xamarin.Forms.Platform.Android's renderer base classes the app's renderers derive from: a
// renderer is an Android view group that is given its Forms element (SetElement raises OnElementChanged, then
// follows the element's property changes and attaches its effects); ViewRenderer holds one native control.
// The stock renderers create their native control (a Button, TextView, EditText, ImageView, WebView) and keep
// its text in step with the element (the WebView fetches its address and raises Navigated); they are registered
// for their Forms controls here, and an app's own [assembly: ExportRenderer] for the same control takes their
// place. The ScrollView's renderer answers the element's scroll requests (ScrollToAsync). PlatformEffect gets the
// renderer and its control.
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using AView = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Button), typeof(Xamarin.Forms.Platform.Android.ButtonRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Label), typeof(Xamarin.Forms.Platform.Android.LabelRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Entry), typeof(Xamarin.Forms.Platform.Android.EntryRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Editor), typeof(Xamarin.Forms.Platform.Android.EditorRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Image), typeof(Xamarin.Forms.Platform.Android.ImageRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.WebView), typeof(Xamarin.Forms.Platform.Android.WebViewRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.BoxView), typeof(Xamarin.Forms.Platform.Android.BoxRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Frame), typeof(Xamarin.Forms.Platform.Android.FrameRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.ScrollView), typeof(Xamarin.Forms.Platform.Android.ScrollViewRenderer))]

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IRegisterable
    {
        VisualElement Element { get; }

        AView View { get; }

        void SetElement(VisualElement element);
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public abstract class VisualElementRenderer<TElement> : ViewGroup, IVisualElementRenderer, IEffectControlProvider where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context)
        {
        }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public AView View => this;

        public ViewGroup ViewGroup => this;

        public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            if (oldElement != null)
            {
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            }
            Element = (TElement)element;
            if (Element != null)
            {
                Element.PropertyChanged += OnElementPropertyChanged;
                Platform.SetRenderer(Element, this);
            }
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, Element));
            if (Element != null)
            {
                Element.EffectControlProvider = this;
            }
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
        {
            ElementChanged?.Invoke(this, e);
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        void IEffectControlProvider.RegisterEffect(Effect effect)
        {
            if (effect is PlatformEffect platformEffect)
            {
                platformEffect.SetContainer(this);
                platformEffect.SetControl(EffectControl);
            }
        }

        protected virtual AView EffectControl => this;

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.PropertyChanged -= OnElementPropertyChanged;
            }
            base.Dispose(disposing);
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context)
        {
        }

        public TNativeView Control { get; private set; }

        protected override AView EffectControl => Control;

        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null)
            {
                RemoveView(Control);
            }
            Control = control;
            if (control != null)
            {
                AddView(control);
            }
        }
    }

    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        public ButtonRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Only Text is kept in step here; the Xamarin.Forms renderer also applies colors, font and
        /// other properties.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            if (e.NewElement != null && Control == null)
            {
                SetNativeControl(new global::Android.Widget.Button(Context));
                Control.Click += (sender, args) => ((IButtonController)Element)?.SendClicked();
            }
            if (e.NewElement != null)
            {
                Control.Text = e.NewElement.Text;
            }
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Button.TextProperty.PropertyName)
            {
                Control.Text = Element.Text;
            }
            base.OnElementPropertyChanged(sender, e);
        }
    }

    public class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
    {
        public LabelRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Only Text is shown here; Xamarin.Forms also applies FormattedText, color and font.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            if (e.NewElement != null && Control == null)
            {
                SetNativeControl(new global::Android.Widget.TextView(Context));
            }
            if (e.NewElement != null)
            {
                Control.Text = e.NewElement.Text;
            }
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Label.TextProperty.PropertyName)
            {
                Control.Text = Element.Text;
            }
            base.OnElementPropertyChanged(sender, e);
        }
    }

    public class EntryRenderer : ViewRenderer<Entry, global::Android.Widget.EditText>
    {
        public EntryRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Text goes only to the control: typing does not update Entry.Text here, or Editor.Text
        /// below, unlike Xamarin.Forms.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            if (e.NewElement != null && Control == null)
            {
                SetNativeControl(new global::Android.Widget.EditText(Context));
            }
            if (e.NewElement != null)
            {
                Control.Text = e.NewElement.Text;
            }
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Entry.TextProperty.PropertyName)
            {
                Control.Text = Element.Text;
            }
            base.OnElementPropertyChanged(sender, e);
        }
    }

    public class EditorRenderer : ViewRenderer<Editor, global::Android.Widget.EditText>
    {
        public EditorRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            if (e.NewElement != null && Control == null)
            {
                SetNativeControl(new global::Android.Widget.EditText(Context));
            }
            if (e.NewElement != null)
            {
                Control.Text = e.NewElement.Text;
            }
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Editor.TextProperty.PropertyName)
            {
                Control.Text = Element.Text;
            }
            base.OnElementPropertyChanged(sender, e);
        }
    }

    public class ImageRenderer : ViewRenderer<Image, global::Android.Widget.ImageView>
    {
        public ImageRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// The Source is never loaded, so the ImageView stays empty, unlike Xamarin.Forms, which
        /// shows the image.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            if (e.NewElement != null && Control == null)
            {
                SetNativeControl(new global::Android.Widget.ImageView(Context));
            }
            base.OnElementChanged(e);
        }
    }

    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        static readonly HttpClient Http = new HttpClient();

        public WebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            if (e.NewElement != null && Control == null)
            {
                SetNativeControl(new global::Android.Webkit.WebView(Context));
            }
            if (e.NewElement != null)
            {
                Load();
            }
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == WebView.SourceProperty.PropertyName)
            {
                Load();
            }
            base.OnElementPropertyChanged(sender, e);
        }

        // An address is fetched (GET) off the main thread; on the main thread its page goes into the control and
        // Navigated is raised, with Success, or Failure when the fetch failed.
        void Load()
        {
            // Only a UrlWebViewSource is loaded here; Xamarin.Forms also loads HtmlWebViewSource,
            // lets the WebView fetch the address itself and raises Navigating first.
            if (Element.Source is UrlWebViewSource source)
            {
                var element = Element;
                var control = Control;
                Task.Run(() =>
                {
                    string page = null;
                    try
                    {
                        page = Http.GetStringAsync(source.Url).Result;
                    }
                    catch (AggregateException)
                    {
                    }
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        control.LoadDataWithBaseURL(source.Url, page, "text/html", "utf-8", null);
                        ((IWebViewController)element).SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, source.Url, page != null ? WebNavigationResult.Success : WebNavigationResult.Failure));
                    });
                });
            }
        }
    }

    /// <summary>
    /// Draws nothing, unlike Xamarin.Forms, which paints the BoxView's Color.
    /// </summary>
    public class BoxRenderer : VisualElementRenderer<BoxView>
    {
        public BoxRenderer(Context context) : base(context)
        {
        }
    }

    /// <summary>
    /// Draws no border, corners or shadow, unlike Xamarin.Forms.
    /// </summary>
    public class FrameRenderer : VisualElementRenderer<Frame>
    {
        public FrameRenderer(Context context) : base(context)
        {
        }
    }

    // Answers ScrollToAsync as Android's does, on the main loop: to the position asked for, or to the element's
    // (GetScrollPositionForElement), kept within the content; then the scrolled position is set (Scrolled raised)
    // and ScrollFinished sent, every time, so the awaited scroll ends. Without animation: the move is at once.
    public class ScrollViewRenderer : VisualElementRenderer<ScrollView>
    {
        public ScrollViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ScrollView> e)
        {
            if (e.OldElement != null)
            {
                ((IScrollViewController)e.OldElement).ScrollToRequested -= OnScrollToRequested;
            }
            if (e.NewElement != null)
            {
                ((IScrollViewController)e.NewElement).ScrollToRequested += OnScrollToRequested;
            }
            base.OnElementChanged(e);
        }

        // An element taken off lets go of its renderer (Platform.Release): its scroll requests go to the next one.
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Renderer" && Platform.GetRenderer(Element) != this)
            {
                ((IScrollViewController)Element).ScrollToRequested -= OnScrollToRequested;
            }
            base.OnElementPropertyChanged(sender, e);
        }

        void OnScrollToRequested(object sender, ScrollToRequestedEventArgs e)
        {
            var scroll = (ScrollView)sender;
            new Handler(Looper.MainLooper).Post(() =>
            {
                var target = e.Mode == ScrollToMode.Element ? scroll.GetScrollPositionForElement((VisualElement)e.Element, e.Position) : new Point(e.ScrollX, e.ScrollY);
                var x = Math.Max(0, Math.Min(target.X, scroll.ContentSize.Width - Math.Max(scroll.Width, 0)));
                var y = Math.Max(0, Math.Min(target.Y, scroll.ContentSize.Height - Math.Max(scroll.Height, 0)));
                var controller = (IScrollViewController)scroll;
                controller.SetScrolledPosition(x, y);
                controller.SendScrollFinished();
            });
        }
    }

    public abstract class PlatformEffect : PlatformEffect<ViewGroup, AView>
    {
    }
}
