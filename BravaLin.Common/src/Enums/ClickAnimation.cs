/*
 * Tap animation styles; None is 0, the default value.
 */
namespace BravaLin.Common.Enums
{
    public enum ClickAnimation
    {
        None,
        Flash,
        Dip,
        Scale
    }
}
