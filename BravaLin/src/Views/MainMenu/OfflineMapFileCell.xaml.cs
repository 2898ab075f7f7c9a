/*
 * Shows one offline map file as a cell whose buttons pass the cell's binding context to the
 * nearest parent OfflineMapsView, doing nothing if there is none. Download and pause cast the
 * context to MapFileViewModel, so a context of another type arrives as null; delete passes it
 * uncast. Flash plays a short white highlight over the cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AiForms.Effects;
using BravaLin.Localization;
using BravaLin.Views.Core;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;
using BravaLin.ViewModels;

namespace BravaLin.Views.MainMenu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OfflineMapFileCell : ContentView
	{
		public OfflineMapFileCell()
		{
			InitializeComponent();
		}

		void BtnDownload_Clicked(object sender, EventArgs e) => this.GetParentView<OfflineMapsView>()?.BtnDownload_Clicked(BindingContext as MapFileViewModel);
		void BtnPause_Clicked(object sender, EventArgs e) => this.GetParentView<OfflineMapsView>()?.BtnPause_Clicked(BindingContext as MapFileViewModel);
		void BtnDelete_Clicked(object sender, EventArgs e) => this.GetParentView<OfflineMapsView>()?.BtnDelete_Clicked(BindingContext);


		public void Flash()
		{
			RoundedBoxView boxFlash = new RoundedBoxView
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				InputTransparent = true,
				Color = Color.White,
				Opacity = 0.4
			};
			// Spans three columns so the box is centred across the whole row of GrdMain.
			Grid.SetColumnSpan(boxFlash, 3);

			// A 300x80 cell starts the box at 150x80 with corner radius 40, then grows it to the
			// full cell size.
			double startWidth = Width / 2;
			double startHeight = System.Math.Min(Height, startWidth);
			boxFlash.WidthRequest = startWidth;
			boxFlash.HeightRequest = startHeight;

			double radius = System.Math.Min(startWidth, startHeight) / 2;
			double endRadius = 0;
			GrdMain.Children.Add(boxFlash);

			// Rounding shrinks to zero as the box grows; opacity rises to 0.65 up to 0.65 of the
			// progress, then fades to 0. The box is removed when the animation completes.
			ViewMotion.Animate(boxFlash, "Click", x =>
			{
				boxFlash.CornerRadius = MathEx.Lerp(radius, endRadius, x);
				ViewMotion.ClipTime(x, 0, 1, z => boxFlash.WidthRequest  = MathEx.Lerp(startWidth, Width, z));
				ViewMotion.ClipTime(x, 0, 1, z => boxFlash.HeightRequest = MathEx.Lerp(startHeight, Height, z));
				ViewMotion.ClipTime(x, 0, 0.65, z => boxFlash.Opacity = MathEx.Lerp(0.4, 0.65, z));
				ViewMotion.ClipTime(x, 0.65, 1, z => boxFlash.Opacity = MathEx.Lerp(0.65, 0, z));

			}, 0, 1.00, 400, Easing.SinOut, () =>
			{
				GrdMain.Children.Remove(boxFlash);
			});
		}
	}
}
