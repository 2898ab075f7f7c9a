using System.Collections;

using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// List that picks its platform's list control by ListStyle: 0 is a MyCollectionView (Android
    /// and UWP), 1 a ListView (iOS). Only the collection style is built, as the app runs on
    /// Android.
    /// </summary>
    public class FusionListView : ContentView
    {
        private readonly MyCollectionView collectionView;

        public FusionListView()
        {
            Content = collectionView = new MyCollectionView();
        }

        public int ListStyle { get; set; }

        /// <summary>
        /// The collection view that shows the items.
        /// </summary>
        public MyCollectionView GetCollectionView()
        {
            return collectionView;
        }

        public IEnumerable ItemsSource
        {
            get { return collectionView.ItemsSource; }
            set { collectionView.ItemsSource = value; }
        }

        public DataTemplate ItemTemplate
        {
            get { return collectionView.ItemTemplate; }
            set { collectionView.ItemTemplate = value; }
        }

        /// <summary>
        /// The header view shown above the items.
        /// </summary>
        public object HeaderTemplate
        {
            get { return collectionView.Header; }
            set { collectionView.Header = value; }
        }

        /// <summary>
        /// The footer view shown below the items.
        /// </summary>
        public object FooterTemplate
        {
            get { return collectionView.Footer; }
            set { collectionView.Footer = value; }
        }

        public ItemSizingStrategy ItemSizingStrategy
        {
            get { return collectionView.ItemSizingStrategy; }
            set { collectionView.ItemSizingStrategy = value; }
        }

        public SelectionMode SelectionMode
        {
            get { return collectionView.SelectionMode; }
            set { collectionView.SelectionMode = value; }
        }

        public void ScrollTo(int index, ScrollToPosition pos = ScrollToPosition.MakeVisible, bool animate = true)
        {
            collectionView.ScrollTo(index, -1, pos, animate);
        }

        public void ScrollTo(object item, ScrollToPosition pos = ScrollToPosition.MakeVisible, bool animate = true)
        {
            collectionView.ScrollTo(item, null, pos, animate);
        }
    }
}
