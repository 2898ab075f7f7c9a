/*
 * Code-behind for a cell compiled from XAML whose constructor only loads its layout; the static,
 * writable CellHeight holds 46 for all instances.
 */
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AppResources = BravaLin.Localization.AppResources;
#pragma warning disable CS0612 // Type or member is obsolete

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)] 
    public partial class GPSCell
    {
        public static double CellHeight = 46;

        public GPSCell()
        {
            InitializeComponent();
        }
    }
}
