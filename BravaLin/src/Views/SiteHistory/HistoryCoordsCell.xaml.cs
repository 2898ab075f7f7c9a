/*
 * XAML-compiled content view; the constructor only builds its layout from the markup.
 */
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteHistory
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HistoryCoordsCell : ContentView
	{
		/// <summary>
		/// Static and writable, so one value is shared by all uses.
		/// </summary>
		public static double CellHeight = 45;

		public HistoryCoordsCell()
		{
			InitializeComponent();
		}
	}
}
