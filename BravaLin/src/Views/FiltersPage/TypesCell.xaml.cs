/*
 * A filter row for one site type: its button flips the bound SiteTypeViewModel's Show flag, and
 * its switch tells the enclosing FiltersPageView that the filters changed.
 */
using System;
using System.Dynamic;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.FiltersPage
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public partial class TypeCell : ContentView
	{
		#region Constructor

		public TypeCell()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		public void HideSepBar()
		{
			BoxSep.IsVisible = false;
		}

		public void SetToggle(bool isShowing)
		{
			// Maps the flag onto the switch, so true gives state 1 and false gives state 0.
			TogSwitch.State = isShowing ? 1 : 0;
		}

		#endregion

		#region Button Events

		private void TogSwitch_Changed()
		{
			ViewFunctions.GetParentView<FiltersPageView>(this)?.FiltersChanged(); 
		}

		private void Btn_Clicked(object sender, EventArgs e)
		{
			// A cell that is not bound to a SiteTypeViewModel ignores the click.
			if (!(BindingContext is SiteTypeViewModel vm))
				return;

			vm.Show = !vm.Show;
			vm.Update(false);
		}

		#endregion
	}
}
