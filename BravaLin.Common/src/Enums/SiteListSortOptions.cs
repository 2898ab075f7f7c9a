/*
 * Site list orderings. None is -1, so the default 0 is NearMe.
 */
namespace BravaLin.Common.Enums
{
    public enum SiteListSortOptions
    {
        None = -1,
        NearMe,
        NearPin,
        Alpha,
        Rating
    }
}
