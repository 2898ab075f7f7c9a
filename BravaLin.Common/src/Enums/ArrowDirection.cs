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
        // The "..." buttons of these callers sit at the right end of their rows: the panel opens
        // beside them.
        Down = Right,
        AngleRed = Right,
        BottomRight = Right,
        DiagonalUp = Right,
        Horizontal = Right
    }
}
