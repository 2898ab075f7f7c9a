/*
 * Code-behind for a XAML view that shows a number: the write-only Number property sets the text of
 * LblNumber, created by InitializeComponent.
 */
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteEditor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModuleNumberView : ContentView
    {
        public ModuleNumberView()
        {
            InitializeComponent();
        }

        public string Number
        {
            set { LblNumber.Text = value; }
        }
    }
}
