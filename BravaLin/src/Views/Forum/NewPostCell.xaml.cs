/*
 * Shows a fixed-height cell whose button opens a new reply through the ForumView that contains the
 * cell.
 */
using System;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Forum
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewPostCell : ContentView
	{
		public static double MinCellHeight = 73;
		public NewPostCell ()
		{
			InitializeComponent ();
		}

		public double GetHeight()
		{
			return MinCellHeight;
		}
		
		private void ContentView_SizeChanged(object sender, EventArgs e)
		{
			// Below 400 units the button gets a 15-unit margin (380 gives 365); otherwise -1
			// clears the explicit width request.
			BtnMain.WidthRequest = Width < 400 ? Width - 15 : -1;
		}

		private void BtnPost_Clicked (object sender, EventArgs e)
		{
			// The ForumView is found from the sender's parents, so the cell needs no reference of
			// its own.
			var forumview = (sender as View).GetParentView<ForumView>();
			forumview.NewReply("");
		}
	}
}
