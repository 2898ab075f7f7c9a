/*
 * Loads a XAML-defined content view and exposes its padding as public static values, which other
 * code can read or change at runtime.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;

namespace BravaLin.Views.SiteHistory
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HistoryNameCell : ContentView
    {
        /// <summary>
        /// 12 grid margin plus 12 label margin per side: 2 × 24 = 48.
        /// </summary>
        public static double HorizontalPadding = 2*24;
        public static double VerticalPadding = 28;

		public HistoryNameCell()
		{
			// Builds the controls declared in the XAML, so named elements exist only after this
			// call.
			InitializeComponent ();
		} 
	}
}
