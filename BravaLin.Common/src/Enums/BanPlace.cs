/*
 * Where a ban applies. Values start at 1, so 0 matches no member.
 */
namespace BravaLin.Common.Enums
{
    public enum BanPlace
    {
        Site = 1,
        Forum = 2
    }
}
