/*
 * Code-behind for a XAML content view that only loads its compiled markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.MainPage
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FlagFilterCategoryCell : ContentView
	{
		public FlagFilterCategoryCell ()
		{
			InitializeComponent ();
        }
    }
}
