/*
 * Code-behind for a XAML-defined content view; its constructor builds the compiled markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PricesCell : ContentView
    {
        /// <summary>
        /// Static and not readonly, so all PricesCell instances share these values and any
        /// assignment affects every cell.
        /// </summary>
        public static double BaseCellHeight = 186, MinCellHeight = 186, TextViewPadding = 30;
        
        public PricesCell()
        {
            InitializeComponent();
        }
    }
}
