/*
 * Code-behind for a fixed-height city cell whose layout is built entirely by its compiled XAML.
 */
using Xamarin.Forms.Xaml;
using XView = Xamarin.Forms.View;
using BravaLin.Views.Core;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using BravaLin.Models.Core;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CityCell : ContentView
    {
        /// <summary>
        /// Public, static and writable, so one value is shared by every cell instance; nothing in
        /// this class reads it.
        /// </summary>
        public static double CellHeight = 46;

        public CityCell()
        {
            InitializeComponent();
        }
    }
}
