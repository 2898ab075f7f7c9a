/*
 * Code-behind for an ahead-of-time compiled XAML view that loads its markup and shares one height
 * value.
 */
using BravaLin.Managers;
using BravaLin.Models.Wiki;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TypeFilterCell
    {
        /// <summary>
        /// Static and writable, so a change here is seen by every reader of this height.
        /// </summary>
        public static double CellHeight = 58;

		public TypeFilterCell() => InitializeComponent();
	}
}
