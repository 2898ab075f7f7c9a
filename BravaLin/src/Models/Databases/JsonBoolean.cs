namespace BravaLin.Models.Databases
{
    /// <summary>
    /// The states of a favourite or dislike row (Favourite.State and Dislike.State, whose State_ constants have the same values): set or cleared
    /// here and not yet sent (BoolTrue, BoolFalse), or as the server has it (BoolDefaultReverse
    /// set, BoolDefault cleared).
    /// </summary>
    public enum JsonBoolean
    {
        BoolFalse = -1,
        BoolDefault = 0,
        BoolTrue = 1,
        BoolDefaultReverse = 2
    }
}
