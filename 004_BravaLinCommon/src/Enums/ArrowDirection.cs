namespace BravaLin.Common.Enums
{
    /// <summary>
    /// None is 0, so a default value means no arrow is shown.
    /// </summary>
    public enum ArrowDirection
    {
        None,
        TopLeft,
        TopRight,
        TopCenter,
        Left,
        Right,
        Top,
        Up = Top,
        Down,
        AngleRed,
        BottomRight,
        DiagonalUp,
        Horizontal
    }
}
