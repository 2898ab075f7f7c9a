/*
 * A flag toggle cell: a button tap flips its switch, and the switch's change handler passes the
 * bound flag view model to the enclosing flags filter, then tells the filters page.
 */
using System.Diagnostics.CodeAnalysis;
using BravaLin.Models.Core;
using BravaLin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.FiltersPage
{
    [XamlCompilation(XamlCompilationOptions.Compile), SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Xaml bindings")]
    public partial class FlagCell : ContentView
    {
        public FlagCell() => InitializeComponent();

        /// <summary>
        /// Maps the flag to the switch's integer state, where true is 1 and false is 0.
        /// </summary>
        public void SetToggle(bool v) => TogSwitch.State = v ? 1 : 0;

        void TogSwitch_Changed()
        {
            this.GetParentView<FlagsFilter>()?.FilterChanged(BindingContext as SiteFlagViewModel);
            this.GetParentView<FiltersPageView>()?.FiltersChanged();
        }

        void Btn_Clicked(object sender, System.EventArgs e) => TogSwitch.ToggleState(true);
    }
}
