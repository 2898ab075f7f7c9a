// Stands in for Xamarin.Forms.Platform.Android's CollectionViewRenderer (a RecyclerView) and ItemContentView:
// for each item of ItemsSource the item template's view is made (bound to the item and added as a logical child
// of the CollectionView, so it gets its own renderer) and held in an ItemContentView child, in item order, after
// the header view and before the footer view (also logical children), each laid out as wide as the list and as high
// as it asks to be. The items are made again when ItemsSource,
// ItemTemplate, the header, the footer or the source's contents change.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using AView = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.CollectionView), typeof(Xamarin.Forms.Platform.Android.CollectionViewRenderer))]

namespace Xamarin.Forms.Platform.Android
{
    public class ItemContentView : ViewGroup
    {
        public ItemContentView(Context context) : base(context)
        {
        }

        public View Content { get; internal set; }
    }

    public class CollectionViewRenderer : RecyclerView, IVisualElementRenderer, IEffectControlProvider
    {
        INotifyCollectionChanged observedSource;

        public CollectionViewRenderer(Context context) : base(context)
        {
        }

        public ItemsView Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public AView View => this;

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            if (oldElement != null)
            {
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            }
            Element = (ItemsView)element;
            if (Element != null)
            {
                Element.PropertyChanged += OnElementPropertyChanged;
                Element.SizeChanged += (sender, e) => LayoutItems();
                Platform.SetRenderer(Element, this);
            }
            OnElementChanged(new ElementChangedEventArgs<ItemsView>(oldElement, Element));
            UpdateItems();
            if (Element != null)
            {
                Element.EffectControlProvider = this;
            }
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<ItemsView> elementChangedEvent)
        {
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs changedProperty)
        {
            if (changedProperty.PropertyName == ItemsView.ItemsSourceProperty.PropertyName || changedProperty.PropertyName == ItemsView.ItemTemplateProperty.PropertyName
                || changedProperty.PropertyName == StructuredItemsView.HeaderProperty.PropertyName || changedProperty.PropertyName == StructuredItemsView.FooterProperty.PropertyName)
            {
                UpdateItems();
            }
        }

        // As Forms does, a change made off the main thread is shown on it.
        void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (Device.IsInvokeRequired)
            {
                Device.BeginInvokeOnMainThread(UpdateItems);
                return;
            }
            UpdateItems();
        }

        void UpdateItems()
        {
            for (int i = 0; i < ChildCount; i++)
            {
                if (GetChildAt(i) is ItemContentView old && old.Content != null)
                {
                    (old.Content.Parent as ItemsView)?.RemoveLogicalChild(old.Content);
                }
            }
            RemoveAllViews();
            if (observedSource != null)
            {
                observedSource.CollectionChanged -= OnSourceChanged;
            }
            observedSource = Element?.ItemsSource as INotifyCollectionChanged;
            if (observedSource != null)
            {
                observedSource.CollectionChanged += OnSourceChanged;
            }
            // A header or footer view is shown above or below the items, a logical child like them.
            var structured = Element as StructuredItemsView;
            if (structured?.Header is View header)
            {
                AddItemView(header);
            }
            // Items are taken by position, as the RecyclerView's adapter takes them, so a list that
            // another thread changes meanwhile is read as far as it goes.
            var items = Element?.ItemsSource as IList ?? Element?.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            for (var i = 0; i < items.Count; i++)
            {
                var item = items[i];
                var template = Element.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, Element) : Element.ItemTemplate;
                var view = template?.CreateContent() as View ?? new Label { Text = item?.ToString() };
                view.BindingContext = item;
                AddItemView(view);
            }
            if (structured?.Footer is View footer)
            {
                AddItemView(footer);
            }
            LayoutItems();
        }

        // As the RecyclerView lays out its rows: each item view as wide as the list and as high as it asks to be.
        void LayoutItems()
        {
            for (int i = 0; i < ChildCount && Element?.Width > 0; i++)
            {
                var view = ((ItemContentView)GetChildAt(i)).Content;
                view.Layout(new Rectangle(0, 0, Element.Width, view.Measure(Element.Width, double.PositiveInfinity, MeasureFlags.IncludeMargins).Request.Height));
            }
        }

        void AddItemView(View view)
        {
            var content = new ItemContentView(Context) { Content = view };
            Element.AddLogicalChild(view);
            var renderer = Platform.GetRenderer(view) ?? Platform.CreateRendererWithContext(view, Context);
            if (renderer != null)
            {
                content.AddView(renderer.View);
            }
            AddView(content);
        }

        void IEffectControlProvider.RegisterEffect(Effect effect)
        {
            if (effect is PlatformEffect platformEffect)
            {
                platformEffect.SetContainer(this);
                platformEffect.SetControl(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.PropertyChanged -= OnElementPropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
