/*
 * Loads a content view's XAML layout, then swaps a localized resource word in its title label for
 * a term fetched through WikiWords, and publishes a fixed row height.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Localization;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Services;
using BravaLin.Views.Core;

namespace BravaLin.Views.SiteHistory
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HistoryRegionCell : ContentView
    {
        public const double CellHeight = 45;

		public HistoryRegionCell()
		{
			InitializeComponent ();

            // Three passes match the word as written, in lower case and in upper case; e.g. word
            // Zone, term Area turns ZONE into AREA.
            LblTitle.Text = LblTitle.Text.Replace(AppResources.SiteHistory_HistoryRegionCell_Title, WikiWords.Get("Region"));
            LblTitle.Text = LblTitle.Text.Replace(AppResources.SiteHistory_HistoryRegionCell_Title.ToLower(), WikiWords.Get("Region").ToLower());
            LblTitle.Text = LblTitle.Text.Replace(AppResources.SiteHistory_HistoryRegionCell_Title.ToUpper(), WikiWords.Get("Region").ToUpper());
		} 
	}
}
