/*
 * Shows a forum user entry whose admin grid can be hidden. A tap on its user button opens a
 * UserAccountDetails popup under the same Admin.SiteIdAllSites check.
 */
using System;
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Forum
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForumUserView : ContentView
    {
        public ForumUserView()
        {
            InitializeComponent();
        }

        public bool HideAdmin
        {
            // The property inverts GrdAdmin.IsVisible, so setting it to true hides the grid.
            // Reading it reflects visibility changes made elsewhere.
            get => !GrdAdmin.IsVisible;
            set => GrdAdmin.IsVisible = !value;
        }

        private void BtnUser_Clicked(object sender, EventArgs e)
        {
            if (User.MyAdminSites.Contains(Admin.SiteIdAllSites))
            {
                // Any binding context that is not a ForumPostViewModel makes the tap do nothing.
                if (BindingContext is ForumPostViewModel post)
                {
                    if (post.UserId != 0)
                    {
                        var view = new UserAccountDetails();
                        view.Load(post.UserId, post.Username, post.AvatarFile, post.AvatarSrc, post.IsAdmin);
                        MainPageView.Current.AddPopupView(view, false);
                    }
                }
            }
        }
    }
}
