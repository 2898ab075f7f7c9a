/*
 * Code-behind for a XAML-defined view whose markup is compiled ahead of time.
 */
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Planner
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ProgressCell : ContentView
    {
        public ProgressCell()
        {
            // Builds the child controls declared in the XAML; without this call the view would
            // stay empty.
            InitializeComponent();
        }
    }
}
