/*
 * A compiled-XAML content view that exposes a shared height value and a method forwarding a click
 * to its Btn element.
 */
using System.Runtime.CompilerServices;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegionFilterCell : ContentView
    {
        public static double CellHeight = 58;

        public RegionFilterCell()
        {
            // Loads the XAML so named elements such as Btn exist before ClickedButton uses them.
            InitializeComponent();
        }


        public void ClickedButton() => Btn.Click();
    }
}
