using System;

namespace BravaLin.Common.Exceptions
{
    /// <summary>
    /// Thrown when the server no longer accepts the signed-in user's session.
    /// </summary>
    public class UserSessionNotValidException : Exception
    {
    }
}
