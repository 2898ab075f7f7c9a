namespace BravaLin.Common.Enums
{
    /// <summary>
    /// None is 0, so an unset value shows no transition.
    /// </summary>
    public enum PopupBoxTransition
    {
        None,
        Fade,
        Center
    }
}
