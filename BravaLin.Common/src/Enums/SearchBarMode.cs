/*
 * Search bar states: closed, searching or filtering.
 */
namespace BravaLin.Common.Enums
{
    public enum SearchBarMode
    {
        Closed,
        Search,
        Filter
    }
}
