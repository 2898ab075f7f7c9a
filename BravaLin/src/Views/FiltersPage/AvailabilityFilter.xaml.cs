using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.FiltersPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvailabilityFilter : ContentView
    {
        /// <summary>
        /// Copies the shared Filters.tempClosed flag into the toggle as state 1 when set, or 0
        /// otherwise.
        /// </summary>
        public AvailabilityFilter()
        {
            InitializeComponent();

            // fill in existing values
            TglTempClosed.State = (Filters.tempClosed) ? 1 : 0;
            // Calls the change handler directly so an enclosing FiltersPageView, if GetParentView
            // finds one, is told the filters changed; the null-conditional skips the call
            // otherwise.
            TglTempClosed_Changed(); // to update filterpage
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }


        // Mangers
        public bool GetTempClosedToggle()
        {
            return TglTempClosed.IsChecked;
        }

        public bool CheckIfNotTempClosedApplied()
        {
            // Returns true only for state 0, the state the constructor sets when
            // Filters.tempClosed is false.
            if (TglTempClosed.State == 0)
                return true;
            else
                return false;
        }

        void LblTempClosedCaption_Clicked(object sender, EventArgs e)
        {
            // Tapping the caption flips the toggle as well.
            TglTempClosed.ToggleState(true);
        }

        void TglTempClosed_Changed()
        {
            ViewFunctions.GetParentView<FiltersPageView>(this)?.FiltersChanged();
        }

        #region Filters

        public void Reset()
        {
            // State 1 matches the constructor's value for a set Filters.tempClosed flag.
            TglTempClosed.State = 1;
        }

        #endregion
    }
}
