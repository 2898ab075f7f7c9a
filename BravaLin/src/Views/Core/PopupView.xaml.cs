using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.Core
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PopupView : ContentView
	{
		/// <summary>
		/// Width cap for the popup; -1 means use the default of 350.
		/// </summary>
		double maxWidth;
		/// <summary>
		/// Layout state: 0 means no fade started yet, 2 means a fade is waiting, 1 means layout
		/// changed while waiting so the fade must wait again.
		/// </summary>
		int measure;

		public PopupView (ContentView v, double maxWidth = -1)
		{
			InitializeComponent ();

			GrdPopup.Children.Add (v);
			this.maxWidth = maxWidth;
		}

		protected override void OnSizeAllocated(double width, double height)
		{
			// The first allocation starts the wait; any later allocation drops the state from 2 to
			// 1, so the pending fade is pushed back until layout settles.
			if (measure == 0)
				WaitForAnimate();
			else
				measure = 1;

			base.OnSizeAllocated(width, height);
		}

		void WaitForAnimate()
		{
			//Do our measured fade in after a delay, which needs to be large enough for any device to complete the layout.
			//If we do it too soon we will cut into the layout animator animations and grid and scroll will fail.
			//Pointless to do it sooner than after the layout animations anyway.

			measure = 2;

			// If a layout pass set measure to 1 during the 100 ms, this call sets it back to 2 and
			// waits again, so the fade only runs after 100 ms with no layout.
			TaskEx.DelayRun(100, () =>
			{
				if (measure == 2)
				{
					ViewMotion.FadeToX(this, 1, 200, Easing.Linear);
					ViewMotion.ScaleToX(GrdPopup, 1, 200, Easing.SinOut);
				}
				else
					WaitForAnimate();
			});
		}

		void ContentView_SizeChanged(object sender, EventArgs e)
		{
			// Keeps 15 on each side and caps the width; for example, a width of 320 with no
			// maxWidth gives min(290, 350) = 290.
			GrdPopup.WidthRequest = Math.Min(Width - 30, maxWidth == -1 ? 350 : maxWidth);
		}

		void Background_Tapped(object sender, EventArgs e)
		{
			// Fades out while shrinking from 1 to 0.7 over 200 ms, then removes itself from its
			// parent, so each tap on the background closes the popup.
			ViewMotion.Animate(this, "Hide", (double x) =>
			{
				Opacity = 1 - x;
				GrdPopup.Scale = MathEx.Lerp(1, 0.7, x, Easing.SinIn);
			}, 200, () =>
			{
				ViewFunctions.RemoveFromParent(this);
			});
		}
	}
}
