using System;

namespace BravaLin.Common.Exceptions
{
    /// <summary>
    /// Thrown before a server call when the device has no internet access.
    /// </summary>
    public class NoInternetConnectivityException : Exception
    {
    }
}
