/*
 * Handles a tap on a forum post's user button. When User.MyAdminSites contains
 * Admin.SiteIdAllSites, it opens a UserAccountDetails popup loaded from the bound
 * ForumPostViewModel.
 */
using System;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Forum
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForumPostUserView : ContentView
    {
        public ForumPostUserView()
        {
            InitializeComponent();
        }

        private void BtnUser_Clicked(object sender, EventArgs e)
        {
            if (User.MyAdminSites.Contains(Admin.SiteIdAllSites))
            {
                if (BindingContext is ForumPostViewModel post)
                {
                    // A UserId of 0 opens no popup. The tap then does nothing, as it also does
                    // when the admin check or the type check fails.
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
