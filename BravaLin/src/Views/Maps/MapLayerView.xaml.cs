/*
 * Code-behind for a compiled XAML map layer view, publishing its fixed height, width and column
 * spacing as constants.
 */
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Maps
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapLayerView
    {
        public const double ViewHeight = 86;
        public const double ViewWidth = 66;

        public const double ColumnSpacing = 14;

        public MapLayerView ()
        {
            // Builds the XAML-declared elements, which must run before any named element is used.
            InitializeComponent ();
        }
    }
}
