/*
 * Code-behind for a spacer cell that loads its XAML layout and exposes a row height of 20, passed
 * through Display.Round.
 */
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Views.Checklists
{
    public partial class SpacerCell : ContentView
    {
        public static double CellHeight = Display.Round(20);

        public SpacerCell ()
		{
			InitializeComponent ();
		}
    }
}
