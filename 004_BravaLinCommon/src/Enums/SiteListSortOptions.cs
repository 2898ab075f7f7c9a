namespace BravaLin.Common.Enums
{
    /// <summary>
    /// NearMe is 0, so it is the default sort order.
    /// </summary>
    public enum SiteListSortOptions
    {
        NearMe,
        NearPin,
        Alpha,
        Rating
    }
}
