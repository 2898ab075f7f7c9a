/*
 * Lists the other regional apps, hiding only the one whose code equals WikiSettings.Code.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.MainMenu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OtherAppsMenu : ContentView
	{
		public OtherAppsMenu ()
		{
			InitializeComponent ();

            // If the code matches none of these five, every tile stays visible.
            AppWCAU.IsVisible = WikiSettings.Code != "au";
            AppWCCA.IsVisible = WikiSettings.Code != "ca";
            AppWCNZ.IsVisible = WikiSettings.Code != "nz";
            AppWCUK.IsVisible = WikiSettings.Code != "uk";
            AppWCUSA.IsVisible = WikiSettings.Code != "usa";
        }
	}
}
