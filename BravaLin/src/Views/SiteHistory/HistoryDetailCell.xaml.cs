/*
 * XAML-compiled content view exposing two writable static padding values, shared by all uses; the
 * constructor builds its markup layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteHistory
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HistoryDetailCell : ContentView
	{
		public static double HorizontalPadding = 48;
		public static double VerticalPadding = 28;

		public HistoryDetailCell()
		{
			InitializeComponent();
		}
	}
}
