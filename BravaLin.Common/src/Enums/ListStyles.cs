/*
 * List control kinds. None is -1, so the default 0 is CollectionView.
 */
namespace BravaLin.Common.Enums
{
    public enum ListStyles
    {
        None = -1,
        CollectionView,
        ListView
    }
}
