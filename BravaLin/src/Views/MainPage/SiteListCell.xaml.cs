/*
 * Displays one Site as a row in a collection list. Binding a Site loads its hero image into
 * ImgHero and sizes the flag row from the site's flag count, while the static CellHeight gives the
 * list a matching total height. Each bound cell adds itself to the static siteListCells list, so
 * other code can reach live cells, for example to call ReloadHero. Button handlers read the bound
 * Site and pass the work to SiteListView, TripPlannerView or MainPageView.Current, for example to
 * open details, show options, toggle the favourite, remove the site from the trip planner or jump
 * the map to its pin.
 */
using System;
using System.Collections.Generic;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Views.Core;
using BravaLin.Models.Sites;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Views.Planner;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainPage
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiteListCell : MyCollectionViewCell
	{
		// =================================================================================
		// Server Vars
		// =================================================================================
		#region Server Vars

		public static List<SiteListCell> siteListCells = new List<SiteListCell>();
		public static List<WebImageView> heroThumbViews = new List<WebImageView>();

		public const double CellHeightNoFlags = 122;
		public const double CellHeightWithFlags = 142;
		public const double FlagIconSize = 30;
		public const double FlagIconSpacing = 1;
		public const double FlagIconTotal = FlagIconSize + FlagIconSpacing;
		public const double FlagMargin = 20;

		#endregion

		// =================================================================================
		// Public Methods
		// =================================================================================
		#region Public Methods

		public static double CellHeight(Site site)
		{
			// Determine Flags
			int flagCount = site.FlagCount;

			// With no flags the fixed 122 is returned; otherwise each flag row adds FlagIconTotal
			// (31), so two rows give 142 + 62 = 204.
			if (flagCount > 0)
			{
				int flagRows = (int)Math.Ceiling(flagCount / SiteListView.FlagIconsPerLine);

				return CellHeightWithFlags + (FlagIconTotal * flagRows);
			}

			return CellHeightNoFlags;
		}

		#endregion

		// =================================================================================
		// Constructor
		// =================================================================================
		#region Constructor

		public SiteListCell()
		{
			InitializeComponent();

			// UWP needs translation
			if(Device.RuntimePlatform == Device.UWP)
			{
				BtnOptions.TranslationX = -5;
			}

			// This sizes the flag row only if a Site is already bound at construction; later
			// bindings are handled in OnBindingContextChanged.
			var site = BindingContext as Site;

			if(site != null)
			{
				// Determine Flags
				int flagRows = (int)Math.Ceiling(site.FlagCount / SiteListView.FlagIconsPerLine);

				// The row height is the icon rows plus FlagMargin, so two rows give 31 * 2 + 20 =
				// 82, and no flags collapse the row to 0.
				RowFlags.Height = new GridLength((flagRows == 0) ? 0 : FlagIconTotal * flagRows + FlagMargin);
			}
		}

		#endregion

		// =================================================================================
		// Overrides
		// =================================================================================
		#region Overrides

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// Cells are rebound as the list recycles them, so the check keeps each cell in the
			// static list once.
			if(!siteListCells.Contains(this))
			{
				siteListCells.Add(this);
			}

			var site = BindingContext as Site;

			if(site != null)
			{
				// Load Hero
				HeroesDB.LoadHero(this, ImgHero, false);

				// Determine Flags
				int flagRows = (int)Math.Ceiling(site.FlagCount / SiteListView.FlagIconsPerLine);

				var newHeight = (flagRows == 0) ? 0 : FlagIconTotal * flagRows + FlagMargin;

				// Only change if required, as force redraw
				if (RowFlags.Height.Value != newHeight)
				{
					RowFlags.Height = new GridLength(newHeight);
				}
			}
		}

		#endregion

		// =================================================================================
		// Public Methods
		// =================================================================================
		#region Public Methods

		public void ReloadHero()
		{
			// Both reload methods make the same call as binding does, with the cell and ImgHero as
			// targets.
			HeroesDB.LoadHero(this, ImgHero, false);
		}

		public void ReloadHeroImage()
		{
			HeroesDB.LoadHero(this, ImgHero, false);
		}

		#endregion

		// =================================================================================
		// Private Methods
		// =================================================================================
		#region Private Methods

		private void BtnOptions_Clicked(object sender, EventArgs e)
		{
			var btnOptions = sender as ButtonView2;

			if(btnOptions != null)
			{
				// This reads the Site from the button's own BindingContext, not the cell's, and
				// passes the button as the view to anchor the options.
				var site = btnOptions.BindingContext as Site;

				if(site != null)
				{
					SiteListView.ShowSiteOptions(site, sender as View);
				}
			}
		}

		private void BtnFav_Clicked(object sender, EventArgs e)
		{
			var site = BindingContext as Site;

			if (site != null)
			{
				site.ToggleFavouite();
			}
		}

		private void BtnPlanner_Clicked(object sender, EventArgs e)
		{
			var site = BindingContext as Site;

			if (site != null)
			{
				// Popup
				var popup = new OptionsView();
				
				popup.SetArrowDirection(ArrowDirection.Right);
				popup.SetPosition(BtnPlanner);

				var options = new List<string> {
					AppResources.Button_RemoveFromTrip
				};

				// There is only one option, so index 0 removes the site from the planner; -1 and
				// any other index do nothing.
				popup.Show(AppResources.PopupBox_Title_TripPlanner, options, delegate (OptionsView o, int which)
				{
					if (which != -1)
					{
						if(which == 0)
						{
							// Remove from planner
							TripPlannerView.RemoveFromTripPlanner(site);
						}
					}
				});
			}
		}

		private void BtnMain_Clicked(object sender, EventArgs e)
		{
			var site = BindingContext as Site;

			if (site != null)
			{
				// Visual - Don't do on Android, happens to late and is responsible for prev updates from being delayed beforehand
				if(Device.RuntimePlatform != Device.Android)
				{
					// The cell dims to 0.6 and is restored to full opacity after 250 ms as tap
					// feedback before the details open.
					Opacity = 0.6;
					TaskEx.DelayRun(250, () => Opacity = 1.0f);
				}
                
				MainPageView.Current.OpenSiteDetails(site);
			}
		}

		private void BtnMain_ClickedLong(object sender, EventArgs e)
		{
			var site = BindingContext as Site;

			if(site != null)
			{
				// Make sure bottom list is result mode
				if(Display.SizeDP.Width < 640)
				{
					// On screens narrower than 640 dp the site list is shown first, before the map
					// moves.
					MainPageView.Current.ShowSiteList(false, true, true);
				}

				// Flag to do auto selection
				MainPageView.Current.SetAutoSelect(site);

				// Deselect any pins
				MainPageView.Current.SelectSitePin(null);

				// Goto pin spot
				MainPageView.Current.MoveMapTo(site.Coords, 12f, false);

				// The pin is cleared before the move and selected again 250 ms later, after
				// MoveMapTo to zoom 12 has been issued; this callback also restores the opacity.
				TaskEx.DelayRun(250, () =>
				{
					Opacity = 1.0f;

					// Select this pin
					MainPageView.Current.SelectSitePin(site);
				});
			}
		}

		#endregion
	}
}
