namespace BravaLin.Views.SiteDetails 
{
	[Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	[Xamarin.Forms.Xaml.XamlFilePath("Views\\Pages\\3SiteDetails\\Cells\\WeatherCell.xaml")]
	public partial class WeatherCell : Xamarin.Forms.ContentView
	{
		public WeatherCell ()
		{
			// Builds the XAML tile; its bindings use whatever BindingContext the parent assigns.
			InitializeComponent();
		}
	}
}
