/*
 * Slides a warning panel up into view 200 ms after creation, and on close slides it back down and
 * detaches the popup; sign-in backs out of every open forum page and then opens the main menu.
 * Both animations run for 250 ms.
 */
using System;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.ViewMotion;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainMenu;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Forum
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotSignedInPopup : ContentView
    {
        public NotSignedInPopup()
        {
            InitializeComponent();

            TaskEx.DelayRun(200, () => Show());
        }

        public void Show()
        {
            var myAnimation = new MyAnimation(_ => GrdWarning.TranslationY = _, GrdWarning.Height - 20, 0);

            myAnimation.Commit(GrdWarning, "Show", length: 250, easing: Xamarin.Forms.Easing.SpringOut);
        }

        void BtnClose_Clicked(object sender, EventArgs e)
        {
            // This reverses Show's range, and removal waits for the finished callback so the
            // slide-out completes first.
            var myAnimation = new MyAnimation(_ => GrdWarning.TranslationY = _, 0, GrdWarning.Height - 20);

            myAnimation.Commit(GrdWarning, "Hide", length: 250, easing: Easing.SpringIn, finished: ()=>
            {
                ViewFunctions.RemoveFromParent(this);
            });
        }

        void BtnSignIn_Clicked(object sender, EventArgs e)
        {
            // Counting down backs out the newest forum page first, and the loop stays valid if
            // OnBackPressed removes entries from forumPages.
            for (int i = ForumView.forumPages.Count - 1; i >= 0; i--)
                ForumView.forumPages[i].OnBackPressed();

            MainMenuView.Current.OpenTo(1, 0);
        }
    }
}
