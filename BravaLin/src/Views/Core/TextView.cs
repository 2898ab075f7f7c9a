using System;

using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Borderless single-line entry (the platform renderer removes the frame and sets the app's
    /// typeface).
    /// </summary>
    public class TextView : Entry
    {
        /// <summary>
        /// Raised by platforms with an Escape key when it is pressed while typing.
        /// </summary>
        public event EventHandler Escaped;
    }
}
