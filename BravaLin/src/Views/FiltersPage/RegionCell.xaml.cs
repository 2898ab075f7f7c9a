/*
 * A filter row for one region: its button flips the bound RegionViewModel's Show flag, and its
 * switch tells the enclosing FiltersPageView that the filters changed.
 */
using System;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.FiltersPage
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public partial class RegionCell : ContentView
	{
		#region Constructor

		public RegionCell()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		public void HideSepBar()
		{
			BoxSep.IsVisible = false;
		}

		#endregion

		#region Event Handlers

		private void Btn_Clicked(object sender, EventArgs e)
		{
			var vm = (BindingContext as RegionViewModel);
			vm.Show = !vm.Show;

			TogSwitch.ToggleState(true);
		}

		#endregion

		#region Button Events

		/// <summary>
		/// Puts the row back to shown, with the view model's Show set to true and the switch at
		/// state 1.
		/// </summary>
		public void Reset()
		{
			(BindingContext as RegionViewModel).Show = true;
			TogSwitch.State = 1;
		}

		private void TogSwitch_Changed()
		{
			// Does nothing when the cell sits outside any FiltersPageView.
			ViewFunctions.GetParentView<FiltersPageView>(this)?.FiltersChanged(); 
		}

		#endregion
	}
}
