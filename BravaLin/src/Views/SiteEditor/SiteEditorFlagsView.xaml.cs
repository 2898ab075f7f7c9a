/*
 * Shows one tappable cell per SiteFlag.List entry, laid out column by column to fit the view's
 * width. Clicking a cell toggles that flag on SiteEditorView.NewSite and refreshes the affected
 * cell editors. Outside UWP, Scrolled adds cells to the grid as the scroll position reaches them.
 * Validate rejects the site when its type is paired with a set flag in SiteFlag.InvalidFlags.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Sites;
using BravaLin.ViewModels;
using BravaLin.Models.Wiki;
using BravaLin.Common.Enums;
using BravaLin.Views.Core;
using BravaLin.Localization;
using BravaLin.Views.MainPage;

namespace BravaLin.Views.SiteEditor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiteEditorFlagsView : ContentView
	{
		readonly List<SiteEditorFlagCell> cells = new List<SiteEditorFlagCell>();
		public SiteEditorFlagsView()
		{
			InitializeComponent();
		}
		public void Init(Site sourceSite, Action finished)
		{
			for (int i = 0, maxi = SiteFlag.List.Count; i < maxi; i++)
			{
				var cell = new SiteEditorFlagCell
				{
					BindingContext = new SiteFlagViewModel(SiteFlag.List[i], true),
				};
				cell.OnClicked += Flag_Clicked;
				cells.Add(cell);
				// On UWP every cell joins the grid at once; on other platforms Scrolled adds them.
				if (Device.RuntimePlatform == Device.UWP)
					GrdFlags.Children.Add(cell);
			}
			Scrolled(150);
			OnSizeChanged(null, null);
			finished();
		}
		private void OnSizeChanged(object sender, EventArgs e)
		{
			if (this.Width <= 0)
				return;
			// Cells fill each column from top to bottom: with 10 cells and 3 columns, rows is 4,
			// so cell 5 goes to column 1 (5 / 4) and row 1 (5 % 4).
			int columns = Math.Max(1, (int)(this.Width / SiteEditorFlagCell.CellWidth));
			int rows = (int)Math.Ceiling((double)cells.Count / (double)columns);
			GrdFlags.HeightRequest = rows * SiteEditorFlagCell.CellHeight;
			double cellWidth = this.Width / columns;
			for (int i = 0; i < cells.Count; i++)
				AbsoluteLayout.SetLayoutBounds(cells[i], new Rectangle(
						i / rows * cellWidth, i % rows * SiteEditorFlagCell.CellHeight,
						cellWidth, SiteEditorFlagCell.CellHeight));
			if (Device.RuntimePlatform == Device.UWP)
				UpdateCells();
		}
		public void UpdateCells()
		{
			for (int i = 0; i < cells.Count; i++)
				if (cells[i].BindingContext is SiteFlagViewModel vm)
					vm.UpdateEditor();
		}
		private void Flag_Clicked(object sender, EventArgs e)
		{
			if (sender is SiteEditorFlagCell cell && cell.BindingContext is SiteFlagViewModel vm)
			{
				var flag = vm.Flag;
				// When SetFlag returns true every cell is refreshed; otherwise only the clicked
				// one is.
				if (SiteEditorView.NewSite.SetFlag(flag, !SiteEditorView.NewSite.HasFlag(flag)))
					UpdateCells();
				else
					vm.UpdateEditor();
			}
		}
		public void Validate(Action<bool> callback)
		{
			// Stops at the first matching type and flag pair, shows a popup and reports false;
			// reports true only when no pair matches.
			foreach (var invalid in SiteFlag.InvalidFlags)
				if (SiteEditorView.NewSite.Type == invalid.siteType && SiteEditorView.NewSite.HasFlag(invalid.flag))
				{
					PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_UnableToContinue, string.Format(AppResources.PopupBox_Message_IconCannotBeUsedWith,
					invalid.flag.Name, invalid.siteType.Multi), null, false, "Ok", null, PopupBoxTransition.CrossFade);
					callback(false);
					return;
				}
			callback(true);
		}
		private void Label_SizeChanged(object sender, EventArgs e) =>
			GrdFlags.Margin = new Thickness(0, (sender as Label).Height + 47, 0, 0);
		public void Scrolled(double scrollY)
		{
			// Does nothing once every cell is in the grid; otherwise it adds each absent cell
			// whose top edge is at or above scrollY.
			if (GrdFlags.Children.Count < cells.Count)
				foreach (var cell in cells)
					if (AbsoluteLayout.GetLayoutBounds(cell).Top <= scrollY && !GrdFlags.Children.Contains(cell))
					{
						GrdFlags.Children.Add(cell);
						if (cell.BindingContext is SiteFlagViewModel vm)
							vm.UpdateEditor();
					}
		}
	}
}
