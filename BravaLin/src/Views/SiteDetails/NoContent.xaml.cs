/*
 * A view showing two text lines whose font sizes follow the shared main page's width: below 600
 * units both labels use the small wiki font, otherwise the medium one.
 */
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NoContent : ContentView
	{
		public string TopLine
		{
			get => LblTop.Text;
			set => LblTop.Text = value;
		}

		public string SecondLine
		{
			get => LblBottom.Text;
			set => LblBottom.Text = value;
		}

		public NoContent()
		{
			InitializeComponent();
			// Sizes change only when the main page resizes, so until then the labels keep the
			// sizes set in XAML.
			MainPageView.Current.SizeChanged += Current_SizeChanged;
		}

		private void Current_SizeChanged(object sender, System.EventArgs e)
		{
			var flag = MainPageView.Current.Width < 600;

			LblTop.FontSize = flag ? WikiFont.Small : WikiFont.Medium;
			LblBottom.FontSize = flag ? WikiFont.Small : WikiFont.Medium;

		}
	}
}
