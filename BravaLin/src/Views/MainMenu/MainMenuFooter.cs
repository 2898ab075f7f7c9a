using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using Xamarin.Forms;

namespace BravaLin.Views.MainMenu
{
    /// <summary>
    /// The foot of the main menu: who is signed in, when the sites were last updated and the
    /// app's version.
    /// </summary>
    public class MainMenuFooter : ContentView
    {
        public static MainMenuFooter Current;

        private readonly Label LblFooter;

        public MainMenuFooter()
        {
            Current = this;
            LblFooter = new Label { TextColor = Color.FromHex("#A7C7FF"), FontSize = WikiFont.Tiny, Margin = new Thickness(35, 10, 10, 0) };
            Content = LblFooter;
            RefreshDisplay();
            // The open menu refreshes the time of the last update every few seconds (MainMenuView.Refresh).
            UserViewModel.vm.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(UserViewModel.LastSynced)) RefreshDisplay(); };
        }

        public void RefreshDisplay()
        {
            var who = User.AccountId == 0 ? "Not signed in" : "Signed in as " + User.Me.Name;
            LblFooter.Text = who + "\n" + UserViewModel.vm.LastSynced + "\nVersion " + WikiSettings.Version;
        }
    }
}
