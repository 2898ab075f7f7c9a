/*
 * Shows a settings popup for the note bound to this planner cell and passes the chosen action to
 * the current trip planner.
 */
using System;
using System.Collections.Generic;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Planner {

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NoteCell : ContentView {

		#region Constructor Destructor

		public NoteCell() {
			InitializeComponent();
		}

		#endregion

		#region Event Handlers

		void BtnSettings_Clicked(object sender, EventArgs e) {
			// When the check returns false, no popup opens.
			if (!User.EnsureNotGuestUser()) return;

			// Read at click time, so the callback acts on the note bound when the button was
			// pressed.
			var vm = BindingContext as TripEntryViewModel;

			OptionsView view = new OptionsView();
			view.SetArrowPreference(ArrowDirection.Top, sender as View, 230);
			view.Show(AppResources.PopupBox_Title_Options, new List<string> { AppResources.Button_RemoveFromTrip, AppResources.Button_EditNote },
					  delegate (OptionsView o, int which) {
						  // `which` follows the list order: 0 removes the note, 1 edits it; `?.`
						  // skips the call when no planner is current.
						  switch (which) {
							  case 0: TripPlannerView.Current?.DeleteNote(vm);
								  break;
							  case 1: TripPlannerView.Current?.EditNote(vm);
								  break;
						  }
					  });
		}
		#endregion
	}
}
