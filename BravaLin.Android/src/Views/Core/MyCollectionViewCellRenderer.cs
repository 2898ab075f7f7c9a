/*
 * Renders MyCollectionViewCell with the default view renderer and keeps the current element in
 * CellView. MyCollectionViewRenderer.GetCellViewList uses this to map native children back to
 * their Forms cells. CellView becomes null when the element is removed.
 */
using Android.Content;
using Android.Views;
using BravaLin.Views.Core;
using Xamarin.Forms.Platform.Android;
using View2 = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.MyCollectionViewCell), typeof(BravaLin.Droid.Views.Core.MyCollectionViewCellRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class MyCollectionViewCellRenderer : ViewRenderer<MyCollectionViewCell, View2>
    {
        public MyCollectionViewCellRenderer(Context context) : base(context)
        {
        }

        public MyCollectionViewCell CellView { get; private set; }

        protected override void OnElementChanged(ElementChangedEventArgs<MyCollectionViewCell> e)
        {
            base.OnElementChanged(e);
            CellView = e.NewElement;
        }
    }
}
