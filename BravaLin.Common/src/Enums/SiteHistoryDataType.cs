/*
 * Whether a history entry concerns a site or one of its details.
 */
namespace BravaLin.Common.Enums
{
    public enum SiteHistoryDataType
    {
        Site,
        Detail
    }
}
