/*
 * Shows the footer of the forum list, either a spinner while posts load or a button that asks the
 * owning ForumView for more posts, depending on the string bound to the cell.
 */
using System;
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Forum
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoadingCell : ContentView
	{
		public static double CellHeight = 100;		
		private readonly ForumView _forumView;

		public LoadingCell (ForumView forumView)
		{
			InitializeComponent ();

			_forumView = forumView;
		}

		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();

            // The bound string is compared with the lowercased localized labels, so the loading
            // label starts the spinner, the more label shows the button, and any other value or
            // non-string hides both.
            ActWheel.IsActive = (BindingContext as string) == AppResources.Lbl_Loading.ToLower();
            BtnLoadMore.IsVisible = (BindingContext as string) == AppResources.Lbl_More.ToLower();
        }

        private void BtnLoadMore_Clicked (object sender, EventArgs e)
        {
            _forumView.LoadMore();
        }
    }
}
