/*
 * A slide-in side menu that holds a stack of pages. The home page sits at index 0, and further
 * pages are pushed, inserted, replaced or popped with horizontal slide animations inside
 * GrdHolder. pageStack and GrdHolder.Children are changed together, and pages implementing
 * IMainMenu get OnAppear and OnDisappear as they come into or leave view. SlideIn and SlideOut
 * move the whole GrdMain panel on or off screen by MenuWidth while fading a dark backdrop, and a
 * pan gesture can drag it. GrdMain.InputTransparent stays set through each transition, and the
 * back, backdrop-tap and pan handlers return early while it is set.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainMenu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainMenuView : ContentView, IBackable
	{
		/// <summary>
		/// Set by the constructor and by each SlideIn, so it refers to the menu last built or
		/// shown; OpenTo pushes account pages onto it.
		/// </summary>
		public static MainMenuView Current { get; set; } = null;

		public const uint SlideSpeed = 250;
		/// <summary>
		/// Starts at 330 and is overwritten with GrdMain's width on each size change; it is the
		/// offset that puts the panel or a page fully off screen.
		/// </summary>
		public static double MenuWidth = 330;
		/// <summary>
		/// TranslationX captured when a pan starts; each running update adds the pan's total offset
		/// to it.
		/// </summary>
		private double panX;

		private readonly List<ContentView> pageStack = new();

		public MainMenuView()
		{
			Current = this;

			InitializeComponent();

			// Add Home Page
			pageStack.Add(GrdHome);
			// The home page is the stack's base, so a count of 1 means only home is showing.
			if (GrdHome is IMainMenu mainMenu)
				mainMenu.OnAppear();
		}

		// Android Portrait sometimes aren't available for a minute
		public async void MoveBackButton(double height)
		{
			// Polls up to 10 times at 250 ms, about 2.5 seconds, for BtnBack to exist.
			for (var i = 0; BtnBack == null && i < 10; i++)
				await Task.Delay(250);
			if (BtnBack != null)
			{
				BtnBack.Margin = new Thickness(15, height, 0, 0);
				GrdMain_SizeChanged(GrdMain, null);
			}
		}

		private void GrdMain_SizeChanged(object sender, EventArgs e)
		{
			MenuWidth = GrdMain.Width;
			// BoxPan's top follows the back button, so a button top of 20 gives 70. A right margin
			// of MenuWidth - 40 leaves a 40-wide strip at the left edge.
			BoxPan.Margin = new Thickness(0, 50 + BtnBack.Margin.Top, MenuWidth - 40, 0);
		}

		public void ActivateApp() => GrdHome?.ActivateApp();

		protected override void OnParentSet()
		{
			base.OnParentSet();
		}

		private void Refresh()
		{
			if (!IsVisible)
				return;

			// Reschedules itself every 5 seconds while visible and parented. Once SlideOut hides
			// the view, the next call returns and the loop ends.
			if (GrdHome.BindingContext is UserViewModel activity &&
				Parent != null)
			{
				// First do a local refresh
				activity.RefreshSync();

				// Then refresh again after a delay
				TaskEx.DelayRun(5000, Refresh);
			}
		}

		public static MainMenuView GetMainMenu(ContentView page) => 
			ViewFunctions.GetParentView<MainMenuView>(page);

		public void UpdateBackButton()
		{
			// With a pushed page on top the button shows a cross at the right; with only home it
			// shows an arrow at the left.
			BtnBack.ImageSource = pageStack.Count > 1
				? "ui/general/cross_white.png"
				: "ui/general/right_white.png";
			BtnBack.HorizontalOptions = pageStack.Count > 1
				? LayoutOptions.End
				: LayoutOptions.Start;

			if (pageStack.Count == 1 && !Activation.IsActivated())
				GrdHome.ScrollView_Scrolled(null, null);
			else
				MoveBackButton(0);
		}

		public void OnBackPressed()
		{
			if (GrdMain.InputTransparent)
				return;

			// Pops one pushed page, or closes the menu when only home is left.
			if (pageStack.Count > 1)
				RemoveViewFromStack();
			else
				SlideOut();
		}

		public void SlideIn(bool resetX = true)
		{
			Current = this;
			BackStack.Add(this);

			UpdateBackButton();
			GrdHome.UpdateActivationTimeLeft();

			GrdMain.InputTransparent = true;

			// The pan handler passes false so the panel animates from where it was dragged instead
			// of jumping off screen first.
			if (resetX)
				GrdMain.TranslationX = MenuWidth;

			TaskEx.DelayRun(10, () =>
			{
				// The backdrop fades in only if the menu was hidden, so snapping back after a pan
				// keeps its current shade.
				var fadeBackground = !IsVisible;
				IsVisible = true;
				Refresh();

				var transX = GrdMain.TranslationX;
				ViewMotion.Animate
				(
					this,
					nameof(SlideIn),
					x =>
					{
						GrdMain.TranslationX = MathEx.Lerp
						(
							transX,
							0,
							x,
							Easing.SinOut
						);

						if (fadeBackground)
						{
							GrdBack.BackgroundColor = Color.FromRgba
							(
								0,
								0,
								0,
								x * 0.75
							);
						}
					},
					SlideSpeed,
					() =>
					{
						GrdMain.BatchBegin();
						GrdMain.TranslationX = 0;
						GrdMain.BatchCommit();

						GrdMain.InputTransparent = false;
					}
				);
			});
		}

		public void SlideOut()
		{
			GrdMain.InputTransparent = true;
			var transX = GrdMain.TranslationX;

			ViewMotion.Animate
			(
				this,
				nameof(SlideOut),
				x =>
				{
					GrdMain.TranslationX = MathEx.Lerp
					(
						transX,
						MenuWidth,
						x,
						Easing.SinOut
					);

					GrdBack.BackgroundColor = Color.FromRgba
					(
						0,
						0,
						0,
						0.75 - (x * 0.75)
					);
				},
				SlideSpeed,
				() =>
				{
					IsVisible = false;
					GrdHome.ScrollToTop();

					// Stops at index 1 so the home page stays; each pushed page leaves both the
					// stack and GrdHolder.
					for (var i = pageStack.Count - 1; i > 0; i--)
					{
						if (pageStack[i] is IMainMenu mainMenu)
							mainMenu.OnDisappear();

						GrdHolder.Children.Remove(pageStack[i]);
						pageStack.Remove(pageStack[i]);
					}

					// Home was shifted to -MenuWidth when pages were pushed over it, so it is put
					// back in view.
					pageStack[0].TranslationX = 0;
					UpdateBackButton();
				}
			);

			// Runs at once, not when the animation ends.
			BackStack.Remove(this);
		}

		private void BtnClose_Clicked(object sender, EventArgs e) => OnBackPressed();

		public void RemovePreviousView()
		{
			if (pageStack.Count <= 1)
				return;

			var page = pageStack[^2];
			if (page is IMainMenu mainMenu)
				mainMenu.OnDisappear();

			pageStack.Remove(page);

			GrdHolder.Children.Remove(page);
			UpdateBackButton();
		}

		public void ReplaceCurrentView(ContentView page)
		{
			var current = pageStack.Count > 0 ? pageStack[^1] : null;

			// The new page is pushed first; the old top page is removed only after the push
			// animation, so it is seen sliding away.
			AddViewToStack(page, () =>
			{
				if (current == null)
					return;

				if (current is IMainMenu mainMenu)
					mainMenu.OnDisappear();

				pageStack.Remove(current);

				GrdHolder.Children.Remove(current);
				UpdateBackButton();
			});
		}

		public void InsertViewToStack(ContentView page)
		{
			// Insert Underneath Existing Page
			GrdHolder.Children.Insert(GrdHolder.Children.Count - 1, page);
			// Count - 1 places the page just under the top one in both collections. It is parked
			// at -MenuWidth like other covered pages so a later pop slides it in.
			pageStack.Insert(pageStack.Count - 1, page);

			if (page is IMainMenu mainMenu)
				mainMenu.OnAppear();

			page.TranslationX = -MenuWidth;

			UpdateBackButton();
		}

		public void AddViewToStack(ContentView page, Action callback = null)
		{
			page.Opacity = 0;
			GrdMain.InputTransparent = true;

			// Needs at least one page, which the home page provides.
			var current = pageStack[^1];

			GrdHolder.Children.Add(page);
			pageStack.Add(page);

			if (current is IMainMenu menu)
				menu.OnDisappear();

			// Starts just inside the right edge, e.g. 320 when MenuWidth is 330.
			page.TranslationX = MenuWidth - 10;

			if (page is IMainMenu mainMenu)
				mainMenu.OnAppear();

			// The page stays invisible for 100 ms so it is not seen before the slide begins.
			TaskEx.DelayRun(100, delegate
			{
				page.Opacity = 1;

				var transX = page.TranslationX;

				ViewMotion.Animate
				(
					this,
					"Stack",
					x =>
					{
						current.TranslationX = MathEx.Lerp
						(
							0,
							-MenuWidth,
							x,
							Easing.SinOut
						);

						page.TranslationX = MathEx.Lerp
						(
							transX,
							0,
							x,
							Easing.SinOut
						);
					},
					SlideSpeed,
					delegate
					{
						// Final positions are set exactly so the last eased frame lands on 0 and
						// -MenuWidth.
						current.BatchBegin();
						current.TranslationX = -MenuWidth;
						current.BatchCommit();

						page.BatchBegin();
						page.TranslationX = 0;
						page.BatchCommit();

						UpdateBackButton();
						callback?.Invoke();

						GrdMain.InputTransparent = false;
					}
				);
			});
		}

		public void RemoveViewFromStack()
		{
			GrdMain.InputTransparent = true;

			var current = pageStack[^1];
			// Needs two pages; OnBackPressed calls this only when the count is above 1.
			var previous = pageStack[^2];

			// The page being revealed gets OnAppear before the slide, while the leaving page gets
			// OnDisappear only after it.
			if (previous is IMainMenu mainMenu)
				mainMenu.OnAppear();

			ViewMotion.Animate
			(
				this,
				"Stack",
				x =>
				{
					current.TranslationX = MathEx.Lerp
					(
						0,
						MenuWidth,
						x,
						Easing.SinOut
					);

					previous.TranslationX = MathEx.Lerp
					(
						-MenuWidth,
						0,
						x,
						Easing.SinOut
					);
				},
				SlideSpeed,
				delegate
				{
					if (current is IMainMenu menu)
						menu.OnDisappear();

					pageStack.Remove(current);

					GrdHolder.Children.Remove(current);
					GrdMain.InputTransparent = false;

					UpdateBackButton();
				}
			);
		}

		private void GrdBack_Tapped(object sender, EventArgs e)
		{
			if (GrdMain.InputTransparent)
				return;

			SlideOut();
		}

		private void Grid_SizeChanged(object sender, EventArgs e)
		{
			if (Device.RuntimePlatform == "iOS")
			{
				var safeZone = Display.GetSafeZone();
				// Negative margins stretch the backdrop past the iOS safe-area insets.
				GrdBack.Margin = new Thickness
		        (
		           0 - safeZone.Left,
		           0 - safeZone.Top,
		           0 - safeZone.Right,
		           0 - safeZone.Bottom
		        );
				BoxBlue.Margin = new Thickness
		        (
		           0,
		           0 - safeZone.Top,
		           0 - safeZone.Right,
		           0 - safeZone.Bottom
		        );
			}
		}

		private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
		{
			if (GrdMain.InputTransparent)
				return;

			switch (e.StatusType)
			{
				case GestureStatus.Started:
					panX = GrdMain.TranslationX;
					break;
				case GestureStatus.Running:
					var posX = panX + (float)e.TotalX;
					// Clamped at 0 so the panel cannot be dragged left of its open position.
					GrdMain.TranslationX = (posX < 0 ? 0 : posX);
					break;
				case GestureStatus.Canceled:
				case GestureStatus.Completed:
					// With a width of 330, a release beyond 99 closes the menu; anything less
					// snaps it back open.
					if (GrdMain.TranslationX > GrdMain.Width * 0.3)
						SlideOut();
					else
						SlideIn(false);
					break;
			}
		}

		public void OpenTo(int i, int options = 0, object views = null)
		{
			switch (i)
			{
				// Cases 0 to 2 call the home page's handlers; options 0 sends null event args.
				case 0: GrdHome.OfflineMap_Clicked(null, options == 0 ? null : new OptionsEventArgs(options)); break;
				case 1: GrdHome.EditAccount_Clicked(null, null); break;
				case 2: GrdHome.Tutorials_Clicked(null, null); break;
				case 3: Current?.AddViewToStack(new AccountDetails(views)); break;
				case 4: Current?.AddViewToStack(new AccountSignIn(views)); break;
			}
		}

		/// <summary>
		/// Pages implement this to be told when they become the shown page or stop being it.
		/// </summary>
		public interface IMainMenu
		{
			void OnAppear();
			void OnDisappear();
		}

		public class OptionsEventArgs : EventArgs
		{
			public int Options { get; set; }

			public OptionsEventArgs(int options)
			{
				Options = options;
			}
		}
	}
}
