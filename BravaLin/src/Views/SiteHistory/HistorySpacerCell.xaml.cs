/*
 * Loads the compiled XAML layout for a content view that adds no behavior of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Sites;
using BravaLin.Views.Core;

namespace BravaLin.Views.SiteHistory
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HistorySpacerCell : ContentView
	{
		public HistorySpacerCell()
		{
			InitializeComponent ();
		} 
	}
}
