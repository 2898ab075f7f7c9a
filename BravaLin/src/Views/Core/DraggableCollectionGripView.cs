/*
 * Declares an empty Grid subclass that adds nothing beyond Grid itself.
 */
using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    public class DraggableCollectionGripView : Grid
    {
    }
}
