/*
 * XAML-compiled content view whose constructor just builds its markup-defined layout.
 */
using BravaLin.Models.Core;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteHistory
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HistoryDateCell : ContentView
	{
		/// <summary>
		/// A const, so callers embed this value when they compile.
		/// </summary>
		public const double CellHeight = 52;

		public HistoryDateCell()
		{
			InitializeComponent();
		}
	}
}
