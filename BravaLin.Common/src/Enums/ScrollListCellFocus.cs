/*
 * Has the same members and values as CellFocus, but is a separate type.
 */
namespace BravaLin.Common.Enums
{
    public enum ScrollListCellFocus
    {
        Top,
        Center,
        Centre = Center,
        Bottom
    }
}
