/*
 * Shows a site's description and reveals a read-more button only when the text, measured at the
 * label's current width, would need more lines than the label allows; the button opens the full
 * text in a popup. The overflow check reruns whenever the binding context or the label's size
 * changes. On iOS, margins are widened by the display's right safe-zone inset on each main page
 * resize, and once when a site is first bound.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;

namespace BravaLin.Views.SiteDetails
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiteDescriptionView : ContentView, IModule
	{
		/// <summary>
		/// Height of a single rendered line at the label's font size, measured once from a short
		/// sample and used as the per-line unit in the overflow check.
		/// </summary>
		readonly double OneLine;
		bool safeZoneSet;

		public SiteDescriptionView()
		{
			InitializeComponent();

			OneLine = MeasureText.Measure("ABC", 500, 500,
			                              LblDescription.FontSize, null).Height;

			MainPageView.Current.SizeChanged += Current_SizeChanged;
		}

		void Current_SizeChanged(object sender, EventArgs e)
		{
			if (Device.RuntimePlatform != Device.iOS)
				return;

			var safeZone = Display.GetSafeZone();
			LblDescription.Margin = new Thickness(20, 47, 20 + safeZone.Right, 40);
			BtnReadMore.Margin = new Thickness(0, 0, 10 + safeZone.Right, 0);
		}

		//**********
		//METHODS
		//**********

		public void ReloadDescription(bool setHeight = true)
		{
			//Update description
			if (BindingContext is Models.Sites.Site clickedSite)
			{
				var predictedHeight = MeasureText.Measure(clickedSite.Description, LblDescription.Width, 500,
				                                          LblDescription.FontSize, null).Height;
				// For example, with MaxLines 3 and OneLine 20, the button shows only when the
				// predicted height exceeds 60.
				BtnReadMore.IsVisible = predictedHeight > (LblDescription.MaxLines * OneLine);
			}
			else
			{
				BtnReadMore.IsVisible = false;
			}
		}

		public void ChangeDisplay(bool single) { }

		//**********
		//EVENTS
		//**********

		void BtnReadMore_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is Models.Sites.Site clickedSite)
				MainPageView.Current.AddPopupView(new DescriptionViewer(clickedSite.Description,
				                                                        "Description"),
				                                  false);
		}

		void ContentView_BindingContextChanged(object sender, EventArgs e)
		{
			ReloadDescription();
			
			// Applies safe-zone margins on the first non-null binding, since the page resize
			// handler may not fire before then.
			if (BindingContext != null && !safeZoneSet)
			{
				Current_SizeChanged(null,null);
				safeZoneSet = true;
			}
		}

		void LblDescription_SizeChanged(object sender, EventArgs e)
		{
			ReloadDescription();
		}
	}
}
