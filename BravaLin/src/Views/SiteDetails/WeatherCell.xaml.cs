/*
 * Content view whose layout is built from its compiled XAML markup.
 */
namespace BravaLin.Views.SiteDetails 
{
	[Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class WeatherCell : Xamarin.Forms.ContentView
	{
		public WeatherCell ()
		{
			// Creates the XAML-defined child views; named elements are unset before this.
			InitializeComponent();
		}
	}
}
