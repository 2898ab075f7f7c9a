/*
 * Repositions parts of a price cell whenever measured sizes change. On iOS, the main grid is inset
 * by the safe-zone sides while the white box is pulled back out to full width. The user and price
 * label widths set the margins of the admin badge and the text label so they sit beside those
 * labels.
 */
using System;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PriceCell : MyCollectionViewCell
	{
		public static double BaseCellHeight = 108;
        public static double MinCellHeight = 126;
        public static double TextViewPadding = 180;
        
		public PriceCell ()
		{
			InitializeComponent();
        }
        private void Current_SizeChanged(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == "iOS")
            {
                Thickness safe = Display.GetSafeZone();
                GrdMain.Margin = new Thickness(safe.Left, 0, safe.Right, 5);
                // The negative margins cancel the grid's safe-zone inset, so the box still reaches
                // both screen edges.
                BoxWhite.Margin = new Thickness(-safe.Left, 0, -safe.Right, 0);
            }
        }
        private void LblUser_SizeChanged(object sender, EventArgs e)
        {
            LblAdmin.Margin = new Thickness(LblUser.Width + 110, 19, 0, 0);
            BoxAdmin.Margin = new Thickness(LblUser.Width + 100, 19, 0, 0);
            // The box starts 10 units left of the admin label and is 20 wider, which pads it 10 on
            // each side; for a user width of 60, the label sits at 170 and the box at 160.
            BoxAdmin.WidthRequest = LblAdmin.Width + 20;
        }
        private void LblPrice_SizeChanged(object sender, EventArgs e)
        {
            // The right margin reserves the price label's width plus its horizontal margins, so
            // the text never runs under the price.
            LblText.Margin = new Thickness(86, 68, LblPrice.Width + LblPrice.Margin.HorizontalThickness, 44);
        }
	}
}
