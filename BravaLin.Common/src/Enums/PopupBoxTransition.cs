/*
 * Names the transitions a popup box can use; some members are aliases that share the value of
 * another member.
 */
namespace BravaLin.Common.Enums
{
    /// <summary>
    /// None is 0, so an unset value shows no transition.
    /// </summary>
    public enum PopupBoxTransition
    {
        None,
        Fade,
        Center,
        Instant = None,
        ScaleOut,
        /// <summary>
        /// Default holds the same value as ScaleOut, so a check against Default also matches
        /// ScaleOut.
        /// </summary>
        Default = ScaleOut,
        Slide,
        Bottom,
        FromLeft,
        FadeIn,
        Flip,
        SlideUp,
        Blur,
        SlideBottomTop,
        FadeInOut,
        Pop,
        Overlap,
        Present,
        Move,
        FromRight,
        FromTop,
        FromBottom,
        Scale,
        SlideIn,
        SlideRight,
        SlideHorizontal,
        Turn,
        Up,
        Zoom,
        ZoomInZoomOut,
        Bounce,
        CrossFade,
        Popup,
        roll
    }
}
