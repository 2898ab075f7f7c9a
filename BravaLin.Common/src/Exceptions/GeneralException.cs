using System;

namespace BravaLin.Common.Exceptions
{
    /// <summary>
    /// A failure already put into words for the user: Message and MessageTitle are shown as they
    /// are. IsUserAutoLoggedOut is set when the user was signed out and a message box is wanted.
    /// </summary>
    public class GeneralException : Exception
    {
        public GeneralException(string message, string messageTitle = null, bool showMessageBox = false)
            : base(message)
        {
            MessageTitle = messageTitle;
            IsUserAutoLoggedOut = showMessageBox;
        }

        public string MessageTitle { get; }

        public bool IsUserAutoLoggedOut { get; }
    }
}
