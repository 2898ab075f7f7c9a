/*
 * Grid subclass that adds no members or behaviour of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Core
{
    public class KeyboardView : Grid
    {
        public KeyboardView()
        { }
    }
}
