/*
 * Extension helpers for Xamarin.Forms element trees. Several climb the parent chain to find
 * ancestors, widths, or enabled and input-transparent state, and one walks down through layouts to
 * collect children. Position and hit-test both add up each ancestor's X plus TranslationX (and Y
 * likewise). GetAbsolutePosition also adds cell offsets reported by MyCollectionView and
 * MyCollectionViewCell. The Thickness helpers are plain component-wise arithmetic.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BravaLin.Views.Core;

namespace BravaLin.Models.Core
{
    public static class ViewFunctions
    {
        #region Layout
        /// <summary>
        /// Only detaches from a Layout&lt;View&gt; parent; a view hosted any other way, or with no
        /// parent, is left as it is.
        /// </summary>
        public static void RemoveFromParent(this View v)
        {
            if (v.Parent is Layout<View> parent)
                parent.Children.Remove(v);
        }
        /// <summary>
        /// Starts at the parent, so the element itself never matches; returns the nearest ancestor
        /// of type T, or null after passing the root.
        /// </summary>
        public static T GetParentView<T>(this Element v) where T : class
        {
            v = v.Parent;
            while (v != null)
            {
                if (v is T result)
                    return result;
                v = v.Parent;
            }
            return null;
        }

        /// <summary>
        /// Collects descendants depth-first, each parent before its own children, not including the
        /// element itself.
        /// </summary>
        public static List<T> GetChildrenOfType<T>(this Element v) where T : class
        {
            var list = new List<T>();
            v.GetChildrenOfType(typeof(T), list);
            return list;
        }
        
        /// <summary>
        /// Descends only through ILayoutController elements; any other element ends that branch,
        /// though it may still have been added by its parent's loop.
        /// </summary>
        static void GetChildrenOfType<T>(this Element v, Type type, List<T> list) where T : class
        {
            if (v is ILayoutController layout)
            {
                foreach (Element e in layout.Children)
                {
                    if (e is T cell)
                        list.Add(cell);

                    e.GetChildrenOfType(type, list);
                }
            }
        }

        /// <summary>
        /// Sums X plus TranslationX (and Y likewise) of the view and every VisualElement ancestor;
        /// e.g. a view at X 10 with TranslationX 5 inside a parent at X 100 gives 115.
        /// </summary>
        public static Point GetAbsolutePosition(this VisualElement v)
        {
            Point p = new Point(v.X + v.TranslationX, v.Y + v.TranslationY);
            v = v.Parent as VisualElement;
            // When the parent sits inside a MyCollectionViewCell, that cell's offset for the
            // parent (cast to ContentView, null if it isn't one) is added first.
            if (v != null && GetParentView<MyCollectionViewCell>(v) is MyCollectionViewCell cell)
            {
                Point offset = cell.GetCellPosition(v as ContentView);
                p.X += offset.X;
                p.Y += offset.Y;
            }
            while (v != null)
            {
                p.X += v.X + v.TranslationX;
                p.Y += v.Y + v.TranslationY;

                // Children of a MyCollectionView also get the offset the collection reports for
                // them.
                if (v.Parent is MyCollectionView mcv)
                {
                    Point offset = mcv.GetCellPosition(v as ContentView);
                    p.X += offset.X;
                    p.Y += offset.Y;
                }
                v = v.Parent as VisualElement;
            }
            return p;
        }


        /// <summary>
        /// Adds half the size to the absolute position; a 40 by 20 view at (100, 50) centers at
        /// (120, 60).
        /// </summary>
        public static Point GetAbsoluteCenter(this VisualElement v)
        {
            Point p = v.GetAbsolutePosition();
            p.X += v.Width / 2;
            p.Y += v.Height / 2;
            return p;
        }

        /// <summary>
        /// Xamarin.Forms reports Width as -1 before layout, so this climbs to the first element,
        /// self included, that has been measured; -1 comes back if none has.
        /// </summary>
        public static double GetViewWidth(this Element v)
        {
            double width = -1;
            while ((v != null) && (width < 0))
            {
                if (v is VisualElement ve)
                    width = ve.Width;
                v = v.Parent;
            }
            return width;
        }
        #endregion

        #region Events
        /// <summary>
        /// A view counts as enabled only if it and every ancestor are enabled, visible and not
        /// fully transparent.
        /// </summary>
        public static bool IsViewEnabled(this Element v)
        {
            while (v != null)
            {
                if (v is VisualElement ve)
                    if (!ve.IsEnabled || !ve.IsVisible || ve.Opacity == 0)
                        return false;
                v = v.Parent;
            }
            return true;
        }

        /// <summary>
        /// True if the element or any ancestor is InputTransparent, except that a Layout with
        /// CascadeInputTransparent off does not count, even when it is the element itself.
        /// </summary>
        public static bool IsInputTransparent(this Element v)
        {
            while (v != null)
            {
                if (v is VisualElement ve)
                    if (ve.InputTransparent)
                        if (!(ve is Layout l) || l.CascadeInputTransparent)
                            return true;
                v = v.Parent;
            }
            return false;
        }
        #endregion

        #region Thickness
        /// <summary>
        /// Adds the insets of by component-wise; e.g. (1,1,1,1) shrunk by (2,0,2,0) gives
        /// (3,1,3,1).
        /// </summary>
        public static Thickness Shrink(this Thickness src, Thickness by)
        {
            return new Thickness(src.Left + by.Left, src.Top + by.Top, src.Right + by.Right, src.Bottom + by.Bottom);
        }

        /// <summary>
        /// Subtracts by component-wise, the reverse of Shrink.
        /// </summary>
        public static Thickness Expand(this Thickness src, Thickness by)
        {
            return new Thickness(src.Left - by.Left, src.Top - by.Top, src.Right - by.Right, src.Bottom - by.Bottom);
        }

        /// <summary>
        /// percent 0 gives src and 1 gives dst; 0.25 between Left 0 and 8 gives 2. Values outside 0
        /// to 1 are not clamped and extrapolate.
        /// </summary>
        public static Thickness Lerp(this Thickness src, Thickness dst, double percent)
        {
            double inv = 1 - percent;
            return new Thickness(
                src.Left   * inv + dst.Left   * percent,
                src.Top    * inv + dst.Top    * percent,
                src.Right  * inv + dst.Right  * percent,
                src.Bottom * inv + dst.Bottom * percent);
        }
        #endregion

        #region GestureRec Search
        /// <summary>
        /// x and y are in the coordinate space of the view's parent, since the search starts with
        /// zero offsets; every ancestor must also pass IsViewEnabled.
        /// </summary>
        public static bool HasGestureRecognizerAt(this View view, double x, double y)
        {
            return IsViewEnabled(view) && view.FindGestureRecognizerAt(x, y, 0, 0) != null;
        }
        public static View FindGestureRecognizerAt(this View view, double x, double y)
        {
            return IsViewEnabled(view) ? view.FindGestureRecognizerAt(x, y, 0, 0) : null;
        }
        /// <summary>
        /// Offsets carry the sum of ancestors' X plus TranslationX (and Y), so each child is tested
        /// against its own edges in the starting parent's space. A view with recognizers wins over
        /// its children, and children are tried in LogicalChildren order with the first hit
        /// returned. Example: X 20, TranslationX 5, Width 50 hits x from 25 up to but not including
        /// 75, and children get offsetX 25.
        /// </summary>
        static View FindGestureRecognizerAt(this View view, double x, double y, double offsetX, double offsetY)
        {
            // Views with neither recognizers nor logical children can't match, so they are skipped
            // without a bounds test.
            if (view.IsEnabled && view.IsVisible && (view.GestureRecognizers.Count > 0 || view.LogicalChildren.Count > 0))
            {
                offsetX += view.TranslationX;
                double left = view.X + offsetX;

                offsetX += view.X;
                if (x >= left && x < left + view.Width)
                {
                    offsetY += view.TranslationY;
                    double top = view.Y + offsetY;

                    offsetY += view.Y;
                    if (y >= top && y < top + view.Height)
                    {
                        if (view.GestureRecognizers.Count > 0)
                            return view;

                        foreach (Element child in view.LogicalChildren)
                        {
                            if (child is View childView)
                            {
                                View match = FindGestureRecognizerAt(childView, x, y, offsetX, offsetY);
                                if (match != null)
                                    return match;
                            }
                        }
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
