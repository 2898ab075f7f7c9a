using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// ScrollView for popups and forms, which must not bounce past their ends. Android's scroll
    /// view does not bounce, so nothing is added here.
    /// </summary>
    public class NoBounceScrollView : ScrollView
    {
    }
}
