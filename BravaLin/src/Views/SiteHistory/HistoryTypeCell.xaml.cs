/*
 * Defines a content view whose layout comes from its compiled XAML, and publishes a fixed 45-unit
 * height constant.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteHistory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HistoryTypeCell : ContentView
    {
        #region Public

        public const double CellHeight = 45;

        #endregion

        public HistoryTypeCell()
        {
            // Builds the child elements declared in the XAML; without this call the view stays
            // empty.
            InitializeComponent();
        }
    }
}
