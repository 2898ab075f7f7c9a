/*
 * Drives the site details header: it loads the hero photo for the bound site, shows an add-photo
 * prompt when none comes back, and collapses the labelled action buttons to 40-wide icons after a
 * countdown. Binding a non-null context reloads the hero and starts the countdown. Favourite,
 * planner and dislike clicks put the countdown back to three, so a collapse still waiting is
 * pushed later. Reset restores labels, widths and the placeholder image and rearms the hero load
 * and the countdown.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Planner;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.Planner;
using ViewMotion = BravaLin.Models.Core.ViewMotion;

namespace BravaLin.Views.SiteDetails
{

	/// <summary>
	/// Header of the site details screen with the hero image and action buttons.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiteDetailsHeaderView : ContentView
	{
		/// <summary>
		/// Standard wide button height.
		/// </summary>
		public const double BUTTON_WIDE_HEIGHT = 44;
		/// <summary>
		/// Standard tall button height.
		/// </summary>
		public const double BUTTON_TALL_HEIGHT = 60;

		/// <summary>
		/// Set once the hero lookup has answered; while true, ReloadHero does nothing unless
		/// forced.
		/// </summary>
		private bool heroLoaded;
		/// <summary>
		/// Seconds left before the buttons collapse; CloseButtonsAsync takes one off per second.
		/// </summary>
		private int buttonDelay = 3;
		/// <summary>
		/// Makes OnBindingContextChanged apply the safe-zone margins on the first non-null binding
		/// only.
		/// </summary>
		private bool safeZoneSet;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:BravaLin.Views.SiteDetails.SiteDetailsHeaderView"/> class.
		/// </summary>
		public SiteDetailsHeaderView()
		{
			InitializeComponent();
			// Listens to the shared main page rather than this view, so the iOS margins follow the
			// whole screen's size.
			MainPageView.Current.SizeChanged += Current_SizeChanged;

		}

		private void Current_SizeChanged(object sender, EventArgs e)
		{
			if (Device.RuntimePlatform == Device.iOS)
			{
				var margin = Display.GetSafeZone();
				// Buttons stack 55 units apart from the bottom (20, 75, 130, 185), each 20 units
				// plus the right inset from the edge; an inset of 44 gives a right margin of 64.
				BtnPlanner.Margin = new Thickness(0, 0, 20 + margin.Right, 20);
				BtnDislike.Margin = new Thickness(0, 0, 20 + margin.Right, 75);
				BtnFavourites.Margin = new Thickness(0, 0, 20 + margin.Right, 130);
				BtnSyncDetails.Margin = new Thickness(0, 0, 20 + margin.Right, 185);
			}
		}

		/// <inheritdoc/>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			if (BindingContext != null)
			{
				ReloadHero();
				// Not awaited, so the countdown keeps running after binding returns.
				CloseButtonsAsync();

				if (!safeZoneSet)
				{
					// Called directly because no resize may follow the first binding; the handler
					// ignores its arguments.
					Current_SizeChanged(null, null);
					safeZoneSet = true;
				}
			}
		}

		async Task CloseButtonsAsync()
		{
			// With the default of 3 the collapse starts about three seconds after binding; a click
			// during the wait lengthens it.
			while (buttonDelay > 0)
			{
				await Task.Delay(1000);
				buttonDelay--;
			}

			// Collapse only while the watch grid shows; otherwise buttons go back to full width
			// with labels.
			if (GrdWatch.IsVisible)
			{
				// Widths are captured before animating so each lerp starts from the laid-out size.
				var favWidth = BtnFavourites.Width;
				var plannerWidth = BtnPlanner.Width;
				var dislikeWidth = BtnDislike.Width;
				var syncWidth = BtnSyncDetails.Width;

				// Over 500 ms each label fades before its button narrows: 1 - min(1, z / 0.4)
				// reaches 0 at z = 0.4, 1 - min(1, z * 2) at z = 0.5, and min(1, z * 1.5) finishes
				// the planner and sync shrink at z of about 0.67.
				ViewMotion.Animate(BtnFavourites, "Shrink", x =>
				{

					ViewMotion.ClipTime(x, 0.2, 1, z => LblFav.Opacity = 1 - Math.Min(1, z * 2));
					ViewMotion.ClipTime(x, 0.6, 1, z => BtnFavourites.WidthRequest = MathEx.Lerp(favWidth, 40, z, Easing.SinInOut));

					ViewMotion.ClipTime(x, 0.0, 1, z => LblPlanner.Opacity = 1 - Math.Min(1, z / 0.4));
					ViewMotion.ClipTime(x, 0.4, 1, z => BtnPlanner.WidthRequest = MathEx.Lerp(plannerWidth, 40, Math.Min(1, z * 1.5), Easing.SinInOut));

					ViewMotion.ClipTime(x, 0.0, 1, z => LblDislike.Opacity = 1 - Math.Min(1, z / 0.4));
					ViewMotion.ClipTime(x, 0.6, 1, z => BtnDislike.WidthRequest = MathEx.Lerp(dislikeWidth, 40, z, Easing.SinInOut));

					ViewMotion.ClipTime(x, 0.0, 1, z => LblSyncDetails.Opacity = 1 - Math.Min(1, z / 0.4));
					ViewMotion.ClipTime(x, 0.4, 1, z => BtnSyncDetails.WidthRequest = MathEx.Lerp(syncWidth, 40, Math.Min(1, z * 1.5), Easing.SinInOut));

				}, 500, () =>
				{

					// Hidden after the fade so they stay gone; ResetHeroButtons shows them again.
					LblFav.IsVisible = false;
					LblPlanner.IsVisible = false;
					LblDislike.IsVisible = false;
					LblSyncDetails.IsVisible = false;
				});
			}
			else
			{
				ResetHeroButtons();
			}
		}

		/// <summary>
		/// Requests the hero image to be reloaded.
		/// </summary>
		/// <param name="forceReload">If set to <c>true</c> force reload.</param>
		public void ReloadHero(bool forceReload = false)
		{
			if (forceReload)
			{
				GrdAddPhoto.IsVisible = false;
				heroLoaded = false;
			}

			if (!heroLoaded)
			{
				ActHero.IsActive = true;
				// Until the callback sets heroLoaded, repeated calls start further loads.
				HeroesDB.LoadHero(this, ImgHero, true, ImgHero_OnImageDownloaded);
			}
		}

		/// <summary>
		/// Resets the site header.
		/// </summary>
		public void Reset()
		{
			heroLoaded = false;
			buttonDelay = 3;
			ResetHeroButtons();

			if (BindingContext is Site site)
			{
				// Placeholder image is picked by the site's type id.
				ImgHero.Source = $"ui/sites/placeholder{site.Type.Id}_large.png";
			}
		}

		private void ResetHeroButtons()
		{
			LblPlanner.IsVisible = LblDislike.IsVisible = LblFav.IsVisible = LblSyncDetails.IsVisible = true;
			LblPlanner.Opacity = LblDislike.Opacity = LblFav.Opacity = LblSyncDetails.Opacity = 1;
			// A request of -1 clears the width so each button returns to its natural size.
			BtnPlanner.WidthRequest = BtnDislike.WidthRequest = BtnFavourites.WidthRequest = BtnSyncDetails.WidthRequest = -1;
		}

		void ImgHero_OnImageDownloaded(string photoFile)
		{
			heroLoaded = true;

			// A null file means the site has no hero photo, so the add-photo prompt is shown.
			if (photoFile != null)
			{
				ActHero.IsActive = false;
				GrdAddPhoto.IsVisible = false;

				// While the details view is still shifted down on Android, the swap is retried
				// every 100 ms until it is no longer below 0.
				if (Device.RuntimePlatform == Device.Android && SiteDetailsView.Current?.TranslationY > 0)
				{
					TaskEx.DelayRun(100, () => ImgHero_OnImageDownloaded(photoFile));
				}
				else
				{
					TaskEx.DelayRun(100, () =>
					{
						ActHero.IsActive = true;
						// Clearing Database lets ImgHero_OnDownloaded stop the spinner once the
						// URL download ends.
						ImgHero.Database = null;
						ImgHero.LocalCache = photoFile.Contains("/");
						ImgHero.LocalPath = "photos/" + photoFile;
						ImgHero.Source = WikiSettings.UrlImages + "photos/" + photoFile;
					});
				}
			}
			else
			{
				ActHero.IsActive = false;
				GrdAddPhoto.IsVisible = true;
			}
		}

		void ImgHero_OnDownloaded(bool obj)
		{
			if (ImgHero.Database is null)
			{
				ActHero.IsActive = false;
			}
		}

		/// <summary>
		/// Adjusts the parallax scroll of the hero image.
		/// </summary>
		/// <param name="y">Y position of the scroller.</param>
		public void SetParallax(double y)
		{
			if (Device.RuntimePlatform != Device.UWP)
				ImgHero.TranslationY = Math.Max(0, y / 2);
		}

		void BtnFavourite_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is Site site)
			{
				// A guest returns here before the countdown is reset.
				if (!User.EnsureNotGuestUser()) return;

				site.ToggleFavouite();
				this.GetParentView<SiteDetailsView>().ReloadMapPin();
			}

			buttonDelay = 3;
		}

		void BtnPlanner_Clicked(object sender, EventArgs e)
		{
			buttonDelay = 3;

			if (BindingContext is Site site)
			{
				if (!User.EnsureNotGuestUser()) return;

				// A site already in the current trip gets a choice instead of being added straight
				// away.
				if (TripPlanner.currentTrip != null && TripPlanner.currentTrip.IsSiteInList(site.SafeId))
				{
					PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_SiteAlreadyInTrip, null, new string[]
					{
						AppResources.Button_RemoveFromTrip, AppResources.Button_AddAgain
					}, -1, "Cancel", Common.Enums.PopupBoxTransition.Zoom, (box, index, text) =>
					{
						if (index == 0) TripPlannerView.RemoveFromTripPlanner(site);
						if (index == 1) EditPlaceView.OpenPlaceEditor(site, true);
					});
				}
				else
				{
					EditPlaceView.OpenPlaceEditor(site, true);
				}
			}
		}

		void Page_SizeChanged(object sender, EventArgs e)
		{
			// For a height of 290: grid 100 high and 120 wide, camera 22 high.
			GrdAddPhoto.HeightRequest = Math.Min(126, Height / 2.9);
			GrdAddPhoto.WidthRequest = Math.Min(140, GrdAddPhoto.HeightRequest * 1.2);
			ImgCamera.HeightRequest = Math.Min(28, GrdAddPhoto.HeightRequest * 0.22);
			// Splits what is left after camera, label (19 if not yet measured) and a 10-unit gap
			// evenly above the camera and below the label; with 100 and 22 that is (100 - 22 - 19
			// - 10) / 2 = 24.5, plus 3 on UWP.
			ImgCamera.Margin = new Thickness(0, (GrdAddPhoto.HeightRequest - ImgCamera.HeightRequest - (LblAddPhoto.Height < 0 ? 19 : LblAddPhoto.Height) - 10) / 2 + (Device.RuntimePlatform == Device.UWP ? 3 : 0), 0, 0);
			LblAddPhoto.Margin = new Thickness(0, 0, 0, (GrdAddPhoto.HeightRequest - ImgCamera.HeightRequest - (LblAddPhoto.Height < 0 ? 19 : LblAddPhoto.Height) - 10) / 2);
		}

		void GrdHero_Tapped(object sender, EventArgs e)
		{
			if (BindingContext is Site site)
			{
				// The lookup answers through a callback, so UI work goes back to the main thread;
				// a video link wins over photos.
				Database.Heroes.GetHeroFileAsync(site.SafeId, (photoId, filename) =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						if (site.HasVideoLink)
						{
							MainPageView.Current.AddPopupView(new VideoPlayer(site.VideoLink), false);
						}
						else if (photoId > 0 && filename != null)
						{
							SiteDetailsView.Current?.OpenPhotosTab();
						}
					});
				});
			}
		}

		void GrdAddPhoto_Clicked(object sender, EventArgs e)
		{
			NewPhotoCell.NewPhoto(this.GetParentView<SiteDetailsView>()?.GetSitePhotosView(), sender as View);
		}

		void BtnDislike_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is Site site)
			{
				if (!User.EnsureNotGuestUser()) return;

				site.ToggleDislike();
				this.GetParentView<SiteDetailsView>().ReloadMapPin();
			}

			buttonDelay = 3;
		}

		void BtnSyncDetails_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is Site site)
			{
				// Set before SpinScynIcon, which only spins while IsSyncing is true.
				site.IsSyncing = true;
				site.RefreshSyncing();

				SpinScynIcon();
				// The update runs off the UI thread so the spinner keeps turning.
				Task.Run(() => this.GetParentView<SiteDetailsView>().UpdateSiteDetails(site));
			}
		}

		void SpinScynIcon()
		{
			if (BindingContext is Site site && site.IsSyncing)
			{
				new ViewMotion.MyAnimation(
					x => ImgSyncIcon.Rotation = x, 0, 360)
					.Commit(this, "Sync", ViewMotion.FrameRate, 1000,
						finished:
						() =>
						{
							// Restarts after each full turn; the icon stops at the end of the turn
							// in which IsSyncing is cleared.
							SpinScynIcon();
						});
			}
		}
	}
}
