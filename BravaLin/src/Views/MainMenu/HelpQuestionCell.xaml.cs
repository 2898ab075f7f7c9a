/*
 * Sizes a help-question row: GetCellHeight measures the title at the shared font size within the
 * menu width minus the side margins, then adds the top and bottom margins.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.MainMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpQuestionCell : ContentView
    {
		public static Thickness TitleMargin = new Thickness(20, 8);
		public static double TitleFontSize = WikiFont.Medium;

		public HelpQuestionCell()
        {
            InitializeComponent();
        }

		public static double GetCellHeight(string title)
		{
			var height = MeasureText.Measure(title, MainMenuView.MenuWidth - TitleMargin.HorizontalThickness, 100, TitleFontSize).Height;

			// Thickness(20, 8) gives 16 vertically, so a title measured 40 high yields a 56-high
			// cell.
			return height + TitleMargin.VerticalThickness;
		}
    }
}
