/*
 * Screen orientation choices; Null is an alias of Any, with value 0.
 */
namespace BravaLin.Common.Enums
{
    public enum DisplayRotation
    {
        Any,
        Portrait,
        Landscape,
        Null = Any
    }
}
