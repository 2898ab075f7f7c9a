/*
 * Extends CollectionView rendering for MyCollectionView. On attach, the renderer registers itself
 * with the element through SetIRenderer, limits the item view cache to 4, and makes sure a linear
 * list uses a PreCachingLinearLayoutManager that lays out extra off-screen space. It also answers
 * the element's queries: a cell's offset inside the list in dp, and the cell elements currently
 * attached as children.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using BravaLin.Models.Core;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Display = BravaLin.Models.Core.Display;
using Point = Xamarin.Forms.Point;
using Rect = Android.Graphics.Rect;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.MyCollectionView), typeof(BravaLin.Droid.Views.Core.MyCollectionViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class MyCollectionViewRenderer : CollectionViewRenderer, MyCollectionView.IViewRenderer
    {
        MyCollectionView collectionView;
        RecyclerView listView;
        readonly Rect tempRect = new Rect();

        public MyCollectionViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ItemsView> elementChangedEvent)
        {
            base.OnElementChanged(elementChangedEvent);

            // The previous element is unregistered first so it no longer points at a renderer that
            // now shows another element.
            collectionView?.SetIRenderer(null);

            collectionView = elementChangedEvent.NewElement as MyCollectionView;

            if (elementChangedEvent.NewElement != null)
            {
                // The renderer is itself the RecyclerView, so listView is just another reference
                // to this.
                listView = this;

                collectionView.SetIRenderer(this);
                this.SetItemViewCacheSize(4);

                SetExtraSpace(true);
            }
        }

        public void SetExtraSpace(bool large)
        {
            // Extra space is two screen heights in pixels. For example, a height of 800 dp at
            // density 2 is 1600 px, giving 3200 px.
            var space = (int)ToPxFloat(Display.SizeDP.Height);
            var layoutManager = listView.GetLayoutManager();

            if (layoutManager is PreCachingLinearLayoutManager previousLayoutManager)
            {
                // Passing false sends -1, which the manager treats as unset and answers with the
                // base amount.
                previousLayoutManager.SetExtraLayoutSpace(large ? space * 2 : -1);
            }
            else if (layoutManager is GridLayoutManager)
            {

            }
            else
            {
                // Any other manager, including the default one, is replaced by a pre-caching
                // linear manager.
                var preCachingLinearLayoutManager = new PreCachingLinearLayoutManager(Context);
                preCachingLinearLayoutManager.SetExtraLayoutSpace(space * 2);
                listView.SetLayoutManager(preCachingLinearLayoutManager);
            }
        }

        public static float ToPxFloat(double dp)
        {
            return global::Android.Util.TypedValue.ApplyDimension(global::Android.Util.ComplexUnitType.Dip, (float)dp, MainActivity.Current.Resources.DisplayMetrics);
        }

        Point MyCollectionView.IViewRenderer.GetCellPosition(ContentView cell)
        {
            var cellRenderer = cell?.GetRenderer();

            if (cellRenderer != null && cellRenderer.View != null)
            {
                // Both rects are in screen pixels. Subtracting the list's top-left gives the
                // cell's offset inside the list, and dividing by Display.Scale turns it into dp.
                // For example, a cell at (40, 500) in a list at (0, 300) with scale 2 gives (20,
                // 100).
                cellRenderer.View.GetGlobalVisibleRect(tempRect);
                var point = new Point(tempRect.Left, tempRect.Top);

                View.GetGlobalVisibleRect(tempRect);
                var scale = Display.Scale;

                point.X = (point.X - tempRect.Left) / scale;
                point.Y = (point.Y - tempRect.Top) / scale;

                return point;
            }

            // Returns (0, 0) when the cell has no renderer or native view.
            return default;
        }

        /// <summary>
        /// Walks the list's attached children one level into each ItemContentView and collects the
        /// cell elements in child order. Views held only in the RecyclerView cache are not
        /// children, so they are not included.
        /// </summary>
        public System.Collections.Generic.List<MyCollectionViewCell> GetCellViewList()
        {
            var cells = new System.Collections.Generic.List<MyCollectionViewCell>();
            var count = listView.ChildCount;

            for (var i = 0; i < count; i++)
            {
                if (listView.GetChildAt(i) is ItemContentView content)
                {
                    var count2 = content.ChildCount;

                    for (var i2 = 0; i2 < count2; i2++)
                    {
                        if (content.GetChildAt(i2) is MyCollectionViewCellRenderer cell && cell.CellView != null)
                        {
                            cells.Add(cell.CellView);
                        }
                    }
                }
            }

            return cells;
        }
    }
}
