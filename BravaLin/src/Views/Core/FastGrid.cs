using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Grid base for views that lay out many fixed children (shadows, photo thumbnails).
    /// </summary>
    public class FastGrid : Grid
    {
    }
}
