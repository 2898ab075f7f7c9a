/*
 * Handles taps on the user button by opening a UserAccountDetails popup for the user in the bound
 * SiteContentViewModel, but only when User.MyAdminSites contains Admin.SiteIdAllSites. The popup
 * is loaded with that view model's user id, name, avatar and admin flag.
 */
using System;
using System.CodeDom.Compiler;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.ViewModels;
using BravaLin.Views.MainPage;

using BravaLin.Models.Wiki;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentUserView : ContentView
    {
        public ContentUserView ()
        {
            InitializeComponent ();
        }

        private void BtnUser_Clicked(object sender, EventArgs e)
        {
            if (User.MyAdminSites.Contains(Admin.SiteIdAllSites))
            {
                var vm = this.BindingContext as SiteContentViewModel;

                // A binding context of another type, or a UserId of 0, makes the tap do nothing.
                if (vm != null && vm.UserId != 0)
                {
                    var view = new UserAccountDetails();
                    view.Load(vm.UserId, vm.Username, vm.AvatarFile, vm.AvatarSrc, vm.IsAdmin);
                    MainPageView.Current.AddPopupView(view, false);
                }
            }
        }
    }
}
