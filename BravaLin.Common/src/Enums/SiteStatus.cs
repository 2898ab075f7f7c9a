/*
 * Site open and closed states; Temporary and Permanent are aliases.
 */
namespace BravaLin.Common.Enums
{
    public enum SiteStatus
    {
        Open,
        TemporaryClosed,
        PermanentClosed,
        Temporary = TemporaryClosed,
        Permanent = PermanentClosed
    }
}
