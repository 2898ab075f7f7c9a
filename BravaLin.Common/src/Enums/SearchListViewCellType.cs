/*
 * Cell kinds in the search list: GPS, site and city rows.
 */
namespace BravaLin.Common.Enums
{
    public enum SearchListViewCellType
    {
        GPSCell,
        SiteHeaderCell,
        SiteCell,
        CityHeaderCell,
        CitySearchCell,
        CityCell,
    }
}
