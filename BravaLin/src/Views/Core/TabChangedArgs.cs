/*
 * Event data carrying the tab numbers before and after a tab change.
 */
using System;
namespace BravaLin.Views.Core
{
    public class TabChangedArgs : EventArgs
    {
        public int OldTab { get; set; }
        public int NewTab { get; set; }
    }
}
