/*
 * Header row view whose constructor loads the compiled XAML, then colors the GrdMain grid and sets
 * the Lbl title.
 */
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderCell : ContentView
    {
        /// <summary>
        /// Static, so one height is shared by every HeaderCell.
        /// </summary>
        public static double CellHeight = 32d;

        public HeaderCell(Color color, string title, bool isFiltered = false) 
        {
            InitializeComponent();
            GrdMain.BackgroundColor = color;
            Lbl.Text = title;
        }
    }
}
