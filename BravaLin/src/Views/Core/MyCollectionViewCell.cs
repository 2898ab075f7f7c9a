using Xamarin.Forms;

using BravaLin.Models.Core;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Root view of a MyCollectionView item.
    /// </summary>
    public class MyCollectionViewCell : ContentView
    {
        /// <summary>
        /// Offset at which the owning list draws the given cell view, or (0, 0) outside a list.
        /// </summary>
        public Point GetCellPosition(ContentView cell)
        {
            return this.GetParentView<MyCollectionView>()?.GetCellPosition(cell) ?? default;
        }
    }
}
