/*
 * Fixed-height row view for the main page's name query; its constructor only loads the compiled
 * XAML layout.
 */
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.DataContracts;
using BravaLin.Managers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Views.Core;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NameQueryCell : ContentView
    {
        /// <summary>
        /// Static height shared by every NameQueryCell.
        /// </summary>
        public static double CellHeight = 60d;

        public NameQueryCell()
        {
            InitializeComponent();
        }
    }
}
