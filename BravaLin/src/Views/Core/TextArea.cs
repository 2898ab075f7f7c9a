using System;

using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Borderless multi-line editor (the platform renderer removes the frame and sets the app's
    /// typeface and inner padding).
    /// </summary>
    public class TextArea : Editor
    {
        /// <summary>
        /// Room the inner padding takes around the text: both sides in Width, top and bottom in
        /// Height. Used to size the area to its text.
        /// </summary>
        public static readonly Size Padding = new Size(16, 12);

        /// <summary>
        /// Run by the platform after text was pasted, so CursorPosition can be updated.
        /// </summary>
        public Action ClipboardPasteAction;

        public int CursorPosition { get; set; }
    }
}
