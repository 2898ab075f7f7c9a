/*
 * Shows driving directions from the user or a pin to a named place in a panel that slides up from
 * the bottom of the main page. On creation it sizes itself to the page, follows later page size
 * changes, and on pages narrower than 650 closes an open site list or trip list. SetRoute fills
 * the labels. SlideOver sets the panel's left margin and width next to any open side list. Show
 * and Hide move the inner grid vertically, and a downward drag can dismiss the panel and clear the
 * route.
 */
using System;
using System.Linq;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;
using BravaLin.Views.Planner;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Maps
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DirectionsView : ContentView
	{
		public DirectionsView()
		{
			InitializeComponent();

			// The handler is called directly with nulls so the initial width, margin and safe-area
			// bottom inset apply before any size change event fires.
			Current_SizeChanged(null, null);
			MainPageView.Current.SizeChanged += Current_SizeChanged;

			if (TripPlannerView.Current == null)
			{
				if (MainPageView.Current.Width < 650 && SiteListView.IsOpen)
				{
					MainPageView.Current.ShowSiteList(false, true, true);
				}
			}
			else
			{
				if (MainPageView.Current.Width < 650 && TripListView.IsOpen)
				{
					TripPlannerView.Current.BtnShowList_Clicked(null, null);
				}
			}
		}
		private void Current_SizeChanged(object sender, EventArgs e)
		{
			SlideOver(false);
			Margin = new Thickness(Margin.Left, 0, 0, Math.Max(10, Display.GetSafeZone().Bottom));
		}

		void BtnCancel_Clicked(object sender, EventArgs e)
		{
			// The route is cleared before the view update is called with false.
			WikiMapController.SetDirectionsRoute(null);
			WikiMapController.UpdateDirectionsView(false);
		}

		RoutePath currentRoute;
		/// <summary>
		/// A null route is reported as a server connection failure, and a route with metres below
		/// zero as no directions found. In both failure cases the distance label is centred and
		/// spans two rows, and the car image and box stay as they were.
		/// </summary>
		public void SetRoute(RoutePath route, bool fromYou, string name)
		{
			ActWheel.IsActive = false;
			currentRoute = route;
			LblTitle.HorizontalOptions = LayoutOptions.Start;
			LblTitle.Margin = new Thickness(12,8,40,2);
			LblTitle.Text = "From " + (fromYou ? "you" : "pin") + " to " + name;
			
			if (route != null)
			{
				if (route.metres > -1)
				{
					LblDistance.Text = route.GetDistance();
					LblTime.Text = route.GetTime();
					ImgCar.IsVisible = true;
					BoxCar.IsVisible = true;
				}
				else
				{
					LblDistance.Text = "Unable to find directions.";
					LblDistance.VerticalOptions = LayoutOptions.Center;
					Grid.SetRowSpan(LblDistance, 2);
					LblDistance.Margin = new Thickness(12, 10, 12, 20);
				}		
			}
			else
			{
				LblDistance.Text = "Unable to connect to BravaLin server.";
				LblDistance.VerticalOptions = LayoutOptions.Center;
				Grid.SetRowSpan(LblDistance, 2);
				LblDistance.Margin = new Thickness(12, 10, 12, 20);
			}
		}

		public void SlideOver(bool animate)
		{
			double siteMargin = SiteListView.IsOpen && MainPageView.Current.Width > 650 ? SiteListView.MenuWidth : 0, tripMargin = TripListView.IsOpen && MainPageView.Current.Width > 650 ? TripListView.MenuWidth : 0;
			// Worked example: on a 1000-wide page with the site list open and MenuWidth 300, the
			// width is min(450, 980 - 300) = 450. On a 400-wide page no list margin applies, so
			// the width is min(450, 380) = 380.
			double width = Math.Min(450, (MainPageView.Current.Width - 20) - (TripPlannerView.Current == null ? siteMargin : tripMargin));

			double siteMargin2 = SiteListView.IsOpen && MainPageView.Current.Width > 650 ? SiteListView.MenuWidth : 0, tripMargin2 = TripListView.IsOpen && MainPageView.Current.Width > 650 ? TripListView.MenuWidth : 0;
			double finalMargin = TripPlannerView.Current == null ? siteMargin2 : tripMargin2;

			if (animate)
			{
				double startMargin = Margin.Left, startWidth = WidthRequest;
				Easing ease = SiteListView.IsOpen || (TripPlannerView.Current != null && TripListView.IsOpen) ? Easing.SinOut : Easing.SinOut;

				ViewMotion.Animate(this, "Slide", x =>
				{
					Margin = new Thickness(MathEx.Lerp(startMargin, finalMargin, x, ease), 0, 0, Margin.Bottom);
					WidthRequest = MathEx.Lerp(startWidth, width, x, ease);
				}, 250);
			}
			else
			{
				WidthRequest = width;
				Margin = new Thickness(finalMargin, 0, 0, Margin.Bottom);
			}
		}

		protected override void OnParentSet()
		{
			base.OnParentSet();

			// Horizontal translation is reset to 0 when the view is attached while the activity
			// wheel is inactive.
			if (Parent != null && !ActWheel.IsActive) TranslationX = 0;
		}
		public void UpdateDistance()
		{
			if (currentRoute != null)
			{
				LblDistance.Text = currentRoute.GetDistance();
			}
		}

		public void Show(bool animate, bool wait = false)
		{
			if (animate)
			{
				// The grid stays disabled until the finished callback, so PanUpdated ignores drags
				// while the panel moves.
				GrdMain.IsEnabled = false;

				double start = GrdMain.TranslationY;

				ViewMotion.Animate(GrdMain, "Move", x =>
				{
					// When wait is set, ClipTime gets a window of 0.66 to 1 over a 1050 ms run.
					// Otherwise the window is 0.5 to 1 over 700 ms.
					ViewMotion.ClipTime(x, wait ? 0.66 : 0.5, 1, z =>
                    {
	                    GrdMain.TranslationY = MathEx.Lerp(start, 0, z, Easing.SpringOut);
					});
				}, wait ? (uint)1050 : 700, () => GrdMain.IsEnabled = true);
			}
			else
			{
				GrdMain.TranslationY = 0;
			}
		}

		public void Hide()
		{
			GrdMain.IsEnabled = false;

			// The grid slides from its current offset down by the view's Height, and the view is
			// then removed. Unlike a drag dismissal, Hide does not clear the route.
			var anim = new ViewMotion.MyAnimation(x =>
			{
				GrdMain.TranslationY = x;
			}, GrdMain.TranslationY, Height);

			anim.Commit(GrdMain, "Move", ViewMotion.FrameRate, 350, Easing.SpringIn,
				() =>
				{
					ViewFunctions.RemoveFromParent(this);
				});
		}

		/// <summary>
		/// Grid translation captured when a pan starts.
		/// </summary>
		double panY = 0;
		void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
		{
			if (!GrdMain.IsEnabled) return;

			switch (e.StatusType)
			{
				case GestureStatus.Started:
					panY = GrdMain.TranslationY;
					break;
				case GestureStatus.Running:
					{
						// TotalY is cumulative from the start of the gesture, so it is added to
						// the starting offset. The result is clamped at 0 so the panel cannot be
						// dragged above its resting place.
						double trans = panY + (float)e.TotalY;
						GrdMain.TranslationY = trans < 0 ? 0 : trans;
					}
					break;
				case GestureStatus.Completed:
				case GestureStatus.Canceled:

					// A release less than 35 units down is not a dismissal. The grid is disabled
					// for 200 ms, longer than the 150 ms move, so no new pan begins during it.
					if (GrdMain.TranslationY < 35)
					{
						GrdMain.IsEnabled = false;
						GrdMain.TranslateToX(0, 0, 150, Easing.SinOut);
						TaskEx.DelayRun(200, () => GrdMain.IsEnabled = true);
					}
					else
					{
						GrdMain.IsEnabled = false;

						var anim = new ViewMotion.MyAnimation(x =>
						{
							GrdMain.TranslationY = x;
						}, GrdMain.TranslationY, Height);

						// Larger drags finish the slide out in 200 ms. The cancel handler then
						// clears the directions route.
						anim.Commit(GrdMain, "Hide", ViewMotion.FrameRate, 200, Easing.SinIn,
							() =>
							{
								ViewFunctions.RemoveFromParent(this);
								BtnCancel_Clicked(null, null);
							});
					}

					break;
			}
		}
	}
}
