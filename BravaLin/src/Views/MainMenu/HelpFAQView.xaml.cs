/*
 * Lists the help FAQ headers with a search box. The help data is loaded on a worker thread and
 * bound on the main thread. Search text longer than two trimmed characters shows the searched
 * headers; anything shorter brings back the full list. Picking a header opens a questions view
 * that shares the same HelpFAQ instance.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AppResources = BravaLin.Localization.AppResources;

namespace BravaLin.Views.MainMenu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HelpFAQView : ContentView
	{
		// Attributes
		readonly HelpFAQ help;


		// Properties
		bool Searching => TxtSearch.Text?.Trim().Length > 2;


		// Constructor
		public HelpFAQView() {
			InitializeComponent();

			// Load help list
			help = new HelpFAQ();
			// Loading runs off the UI thread, and only the ItemsSource assignment goes back to the
			// main thread.
			Task.Run(async () => {
				await Task.Delay(1);
				help.Load(null);
				Device.BeginInvokeOnMainThread(() => LstHelp.ItemsSource = help.List);
			});
		}


		#region Search textbox
		// Text changed
		private void TxtSearch_TextChanged(object sender, TextChangedEventArgs e) {
			// For example, " ab " trims to "ab", which is length 2, so the full list stays.
			if (Searching) {
				// Load search results
				help.SearchHeaders(TxtSearch.Text.Trim());
				// ItemsSource is reassigned only when it is a different object, so typing does not
				// rebind the list on every key.
				if (LstHelp.ItemsSource != help.SearchedHelpList) LstHelp.ItemsSource = help.SearchedHelpList;
			} else {
				// Show full help list
				if (LstHelp.ItemsSource != help.List) LstHelp.ItemsSource = help.List;
			}
		}
		#endregion


		#region Listview
		// Item selected
		private void LstHelp_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			if (e.CurrentSelection != null && e.CurrentSelection.Count > 0) {
				// The selection is cleared after 100 ms, so the same header can be selected again
				// later.
				TaskEx.DelayRun(100, () => {
					((CollectionView) sender).SelectedItem = null;
				});
				if (e.CurrentSelection[0] is HelpFAQ.HelpHeader selectedheader) MainMenuView.Current.AddViewToStack(new HelpQuestionsView(help, selectedheader), null);
			}
		}
		#endregion
	}
}
