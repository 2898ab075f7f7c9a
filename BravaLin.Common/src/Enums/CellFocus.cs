/*
 * Vertical cell positions; Centre is an alias with Center's value.
 */
namespace BravaLin.Common.Enums
{
    public enum CellFocus
    {
        Top,
        Center,
        Centre = Center,
        Bottom
    }
}
