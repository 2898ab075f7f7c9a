/*
 * Shows the shared UserViewModel.vm instance, set as binding context right after the XAML is
 * loaded.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.ViewModels;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentYourView : ContentView
    {
        public ContentYourView ()
        {
            InitializeComponent ();

            this.BindingContext = UserViewModel.vm;
        }
    }
}
