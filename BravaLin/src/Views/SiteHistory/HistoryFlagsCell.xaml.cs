/*
 * Loads the compiled XAML layout for a content view and publishes fixed sizing constants that
 * other code can read to lay it out.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Services;
using BravaLin.Views.Core;

namespace BravaLin.Views.SiteHistory
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HistoryFlagsCell : ContentView
	{
		public const double CellHeightNoFlags = 35;
		public const double CellHeightWithFlags = 35;
		public const double FlagIconSize = 32;
		public const double FlagIconSpacing = 0;
		/// <summary>
		/// Works out to 32, the icon size alone.
		/// </summary>
		public const double FlagIconTotal = FlagIconSize;
		/// <summary>
		/// Works out to 48.
		/// </summary>
		public const double FlagMargin = 2 * 24;

		public HistoryFlagsCell()
		{
			InitializeComponent ();
		} 
	}
}
