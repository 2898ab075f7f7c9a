using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// CollectionView whose platform renderer can report where a cell is drawn and lay out extra
    /// rows off screen.
    /// </summary>
    public class MyCollectionView : CollectionView
    {
        public interface IViewRenderer
        {
            Point GetCellPosition(ContentView cell);
            void SetExtraSpace(bool large);
        }

        private IViewRenderer renderer;

        public void SetIRenderer(IViewRenderer _renderer)
        {
            renderer = _renderer;
        }

        /// <summary>
        /// Offset of the cell within this view, or (0, 0) when it is not drawn.
        /// </summary>
        public Point GetCellPosition(ContentView cell)
        {
            return renderer?.GetCellPosition(cell) ?? default;
        }

        /// <summary>
        /// With large, rows up to two screens beyond the visible ones are laid out ahead.
        /// </summary>
        public void SetExtraSpace(bool large)
        {
            renderer?.SetExtraSpace(large);
        }
    }
}
