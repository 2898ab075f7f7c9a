/*
 * Shows five rating counts as labels and as bars scaled against the largest count. Setting Ratings
 * refreshes the labels first, then the bars, because the bar scale comes from the maximum found in
 * the label pass. A size change redraws only the bars.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using static BravaLin.Models.Core.ViewMotion;
using BravaLin.Views.Core;

namespace BravaLin.Views.SiteDetails
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiteRatingsGraphView : ContentView
	{
		public static readonly BindableProperty RatingsProperty = BindableProperty.Create("Ratings", typeof(int[]), typeof(SiteRatingsGraphView), null, propertyChanged: OnRatingsChanged);

		public SiteRatingsGraphView()
		{
			InitializeComponent();
		}

		public int[] Ratings
		{
			get { return (int[])GetValue(RatingsProperty); }
			set { SetValue(RatingsProperty, value); }
		}

		static void OnRatingsChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is SiteRatingsGraphView view)
			{
				view.UpdateLabels();
				view.UpdateLines();
			}
		}

		public void ShowLoader(bool show)
		{
			ActLoading.IsActive = ActLoading.IsVisible = show;
		}

		/// <summary>
		/// Scale shared by UpdateLabels and UpdateLines. Its floor of 1 keeps the width division
		/// defined when every count is 0.
		/// </summary>
		int maxCount = 1;

		public void UpdateLabels()
		{
			if (Ratings != null)
			{
				maxCount = 1;

				Label[] labels = { LblCount1, LblCount2, LblCount3, LblCount4, LblCount5 };
				// Reads indexes 0 to 4, so Ratings needs at least five entries.
				for (int i = 0; i < 5; i++)
				{
					maxCount = Math.Max(maxCount, Ratings[i]);
					labels[i].Text = Ratings[i].ToString();
				}
			}
		}

		public void UpdateLines()
		{
			var roundBarViews = new RoundedBoxView[] { Bar1, Bar2, Bar3, Bar4, Bar5 };

			if (Ratings != null && Width > 0)
			{
				// Units may refer to pixels so round down
				double strt = Math.Floor(Bar1g.Width);
				for (int i = 0; i < 5; i++)
				{
					// Width grows with the count, plus 10 units: a track of 200, a count of 3 and
					// a maximum of 6 give 110.
					double endW = (strt * Ratings[i] / maxCount) + 10;
					var view = roundBarViews[i];
					new MyAnimation(x => view.WidthRequest = x, view.Width, endW).Commit(view, "Slide", FrameRate, 1000, Easing.CubicOut);
				}
			}
			else
			{
				// With no ratings, or before layout gives a width, every bar collapses to zero.
				for (int i = 0; i < 5; i++)
					roundBarViews[i].WidthRequest = 0;
			}
		}

		void ContentView_SizeChanged(object sender, EventArgs e)
		{
			UpdateLines();
		}
	}
}
