/*
 * Connectivity levels, from Unknown at 0 up to full Internet.
 */
namespace BravaLin.Common.Enums
{
    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        MeteredInternet,
        Internet
    }
}
