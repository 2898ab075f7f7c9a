/*
 * A bottom callout on the trip planner map shows one trip entry, slides up into view and slides
 * down off screen. Show and Hide set isOpen and attach or detach the main page's SizeChanged
 * handler, which keeps the bottom margin at the larger of 10 and the safe-zone bottom inset. A
 * vertical drag moves the panel, and on release it either springs back or asks the planner to hide
 * it. Taps open an options popup, the linked site's details, the place editor or a notes viewer.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using static BravaLin.Models.Core.ViewMotion;

using BravaLin.Common.Enums;

namespace BravaLin.Views.Planner
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TripMapCalloutView : ContentView
	{
		public bool isOpen = false;

		bool isOnPlaceMovePin = false;

		double panY;

		public TripMapCalloutView()
		{
			this.InitializeComponent();

			// The handler is called once straight away so the margin is correct before any resize
			// happens.
			MainPage.MainPageView.Current.SizeChanged += Current_SizeChanged;
			Current_SizeChanged(null, null);

			// In place-move-pin mode the options button is hidden and taps on the info area are
			// ignored.
			isOnPlaceMovePin = TripPlannerView.Current != null && TripPlannerView.Current.OnPlaceMovePin;
			BtnOptions.IsVisible = !isOnPlaceMovePin;
		}

		void Current_SizeChanged(object sender, EventArgs e)
		{
			Margin = new Thickness(0, 0, 0, Math.Max(10, Display.GetSafeZone().Bottom));
		}

		public void Show(bool animate, int delay = 0)
		{
			if (BindingContext is ViewModels.TripEntryViewModel vm)
			{
				isOpen = true;
				// Removing the handler before adding it keeps repeated Show calls from subscribing
				// it more than once.
				MainPage.MainPageView.Current.SizeChanged -= Current_SizeChanged;
				MainPage.MainPageView.Current.SizeChanged += Current_SizeChanged;

				if (animate)
				{
					// Set the original hidden position.
					if (GrdMain.TranslationY == 1000)
					{
						// The hidden offset is replaced only when TranslationY is exactly 1000,
						// and it is sized to the content: an entry with a date and no note gives
						// 97 + 26 + 0 + 20 = 143 plus the inset.
						GrdMain.TranslationY = (vm.HasNoteOrDate ? 97 : 70) + (vm.HasDate ? 26 : 0) + (vm.HasNote ? 60 : 0) + 20 + Display.GetSafeZone().Bottom;
					}

					// Disabling the panel blocks drags and taps during the animation, and the
					// completion call Show(false) enables it again and pins it at 0.
					GrdMain.IsEnabled = false;

					// Animate it showing.
					TaskEx.DelayRun(delay, () =>
					{
						new MyAnimation(x => GrdMain.TranslationY = x,
										GrdMain.TranslationY,
										0).Commit(GrdMain, "Show", FrameRate, 300, Easing.SpringOut,
													() => Show(false),
													null);
					});
				}
				else
				{
					// Otherwise, enable it straight away.
					GrdMain.IsEnabled = true;
					GrdMain.BatchBegin();
					GrdMain.TranslationY = 0;
					GrdMain.BatchCommit();
				}
			}
			else
			{
				// Without a TripEntryViewModel there is nothing to show, so the view is removed at
				// once.
				Hide(false);
			}
		}

		public void Hide(bool animate)
		{
			isOpen = false;
			MainPage.MainPageView.Current.SizeChanged -= Current_SizeChanged;

			if (animate)
			{
				// The target Height + 20 + inset moves the panel fully below its margin, and the
				// view is removed from its parent only when the animation completes.
				GrdMain.IsEnabled = false;

				// Animate it slipping down off the screen.
				new MyAnimation(x => GrdMain.TranslationY = x,
								GrdMain.TranslationY,
								GrdMain.Height + 20 + Display.GetSafeZone().Bottom).Commit(GrdMain, "Hide", FrameRate, 300, Easing.SinIn,
															() => ViewFunctions.RemoveFromParent(this),
															null);
			}
			else
			{
				ViewFunctions.RemoveFromParent(this);
			}
		}

		/// <summary>
		/// The options button has been tapped.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event arguments.</param>
		private void BtnOptions_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is ViewModels.TripEntryViewModel vm)
			{
				var popup = new Views.Core.OptionsView();
				popup.SetArrowPreference(ArrowDirection.BottomRight, sender as View, 240);

				var site = SiteList.GetSite(vm.Entry.SiteLink);

				var options = new System.Collections.Generic.List<string>() 
				{ 
					Localization.AppResources.Button_EditPlace,
					Localization.AppResources.Button_GetDirectionsToHere,
					Localization.AppResources.Button_ShowOnMainMap
				};

				// The first three options are always present, so index 3 exists only when the
				// entry links to a known site.
				if (site != null) options.Add(Localization.AppResources.Button_ViewSiteDetails);

				popup.Show(Localization.AppResources.PopupBox_Title_Options, options, (o, which) =>
				{
					// The callback ignores a value of -1.
					if (which != -1)
					{
						if (which == 0)
						{
							TripPlannerView.Current?.EditPlace(vm);
						}
						else if (which == 1)
						{
							new Navigation().Popup(vm.Name, vm.Coords);
						}
						else if (which == 2)
						{
							// This saves the point, moves the main map to zoom 12 without
							// resetting its callout, auto-selects the linked site and then closes
							// the planner.
							MainPage.MainPageView.SetMapPoint(vm.Coords, 12, true);
							MainPage.MainPageView.SaveMapPoint();
							MainPage.MainPageView.Current?.MoveMapTo(vm.Coords, zoom: 12, resetCalloutOnArrival: false);
							MainPage.MainPageView.Current?.SetAutoSelect(SiteList.GetSite(vm.Entry.SiteLink));
							TripPlannerView.Current.TryClosePage();
						}
						else if (which == 3)
						{
							var selSite = SiteList.GetSite(vm.Entry.SiteLink);

							if (selSite != null) MainPage.MainPageView.Current?.OpenSiteDetails(selSite);
						}
					}
				});
			}
		}

		/// <summary>
		/// The grdInfo has been tapped.
		/// </summary>
		private void GrdInfo_Tapped(object sender, EventArgs e)
		{
			if (BindingContext is ViewModels.TripEntryViewModel vm && !isOnPlaceMovePin)
			{
				var site = SiteList.GetSite(vm.Entry.SiteLink);

				if (site == null)
				{
					TripPlannerView.Current?.EditPlace(vm);
				}
				else
				{
					// The flash box shows for 250 ms as tap feedback, while the details open after
					// 10 ms.
					BoxFlash.IsVisible = true;
					TaskEx.DelayRun(250, () => BoxFlash.IsVisible = false);

					TaskEx.DelayRun(10, () =>
					{
						// Open the site detail.
						MainPage.MainPageView.Current?.OpenSiteDetails(site);
					});
				}
			}
        }


        private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (!GrdMain.IsEnabled) { return; }

            switch (e.StatusType)
            {
                case GestureStatus.Started:

					// Each drag is measured from the translation the panel had when the gesture
					// started.
					panY = GrdMain.TranslationY;
                    return;

                case GestureStatus.Running:

					var offset = panY + (float)e.TotalY;
					// Clamping at 0 stops the panel from being dragged above its resting position.
					GrdMain.TranslationY = offset < 0 ? 0 : offset;

                    return;

                case GestureStatus.Completed:
                case GestureStatus.Canceled: break;
            }

            // This runs only on Completed or Canceled. With a height of 140 the threshold is 40,
            // so a shorter drag springs back and a longer one hides the panel; heights under 70
            // use 70, which gives 20.
            if (GrdMain.TranslationY < Math.Max(70, GrdMain.Height) / 3.5f) Show(true);
            else TripPlannerView.Current.HideMapCalloutView(true);
        }

		private void BtnNote_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is ViewModels.TripEntryViewModel vm)
			{
				MainPage.MainPageView.Current.AddPopupView(new SiteDetails.DescriptionViewer(vm.Notes, vm.Name), false);
			}
		}
    }
}
