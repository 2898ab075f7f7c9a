using System;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Checklists;
using BravaLin.Views.Compass;
using BravaLin.Views.Forum;
using BravaLin.Views.MainPage;
using BravaLin.Views.Maps;
using BravaLin.Views.SatFinder;
using BravaLin.Views.SiteEditor;
using Xamarin.Forms;

namespace BravaLin.Views.MainMenu
{
    /// <summary>
    /// The first page of the main menu: the account header and one entry per part of the app.
    /// Menu pages open inside the menu; the full-screen tools open over the main page.
    /// </summary>
    public class HomePage : ContentView, MainMenuView.IMainMenu
    {
        /// <summary>
        /// Holds the instance built last.
        /// </summary>
        public static HomePage Current;

        private readonly ScrollView ScrMenu;
        private readonly StackLayout StkMenu;
        private readonly MainMenuItem ItmWaiting;
        private readonly MainMenuItem ItmTrial;

        public HomePage()
        {
            Current = this;
            BindingContext = UserViewModel.vm;

            var account = new MainMenuAccount();
            account.OnBtnEditClicked += EditAccount_Clicked;

            // These two entries are kept in fields so that their sub text and visibility can be
            // updated later.
            ItmWaiting = Item(AppResources.MainMenu_WaitingUploadsView_Title, (s, e) => AddToMenu(new WaitingUploadsView()));
            ItmTrial = Item(AppResources.PopupBox_Title_TrialInfo, (s, e) => Activation.ShowTrialInfo());

            StkMenu = new StackLayout
            {
                Spacing = 4,
                Padding = new Thickness(0, 60, 0, 30),
                Children =
                {
                    account,
                    ItmTrial,
                    Item(AppResources.SiteEditor_SiteEditorView_AddNewSite, AddNewSite_Clicked),
                    Item(AppResources.MainMenu_Maps_OfflineMapsView_Title, OfflineMap_Clicked),
                    Item(AppResources.MainMenu_RegionListHeader_Title, (s, e) => AddToMenu(new SiteContentView())),
                    ItmWaiting,
                    Item(AppResources.PopupBox_Title_TripPlanner, (s, e) => OpenOverMainPage(() => MainPageView.Current.ShowTripPlanner())),
                    Item("Checklists", (s, e) => OpenOverMainPage(() => MainPageView.Current.AddPopupView(new ChecklistsListView(), true))),
                    Item(AppResources.PopupBox_Title_Compass, (s, e) => OpenOverMainPage(() => MainPageView.Current.AddPopupView(new CompassView(), true))),
                    Item("Satellite Finder", (s, e) => OpenOverMainPage(() => MainPageView.Current.AddPopupView(new SatFinderView(), true))),
                    Item("Forum", (s, e) => OpenOverMainPage(() => MainPageView.Current.AddPopupView(new ForumView(), true))),
                    Item("Help / FAQ", (s, e) => AddToMenu(new HelpFAQView())),
                    Item("Tutorials", Tutorials_Clicked),
                    Item(AppResources.MainMenu_EmailUs_Title, (s, e) => AddToMenu(new EmailUs())),
                    Item("Community Guidelines", (s, e) => AddToMenu(new CommunityGuidelinesView())),
                    Item("Disclaimer", (s, e) => AddToMenu(new DisclaimerView())),
                    Item(AppResources.MainMenu_OtherAppsMenu_Title, (s, e) => AddToMenu(new OtherAppsMenu())),
                    new MainMenuFooter(),
                }
            };
            ScrMenu = new ScrollView { Content = StkMenu };
            ScrMenu.Scrolled += ScrollView_Scrolled;
            Content = ScrMenu;

            // Only the uploads entry is filled in here. The trial entry is set by UpdateMenu,
            // UpdateActivationTimeLeft or ActivateApp.
            UpdateWaiting();
        }

        private static MainMenuItem Item(string title, EventHandler clicked)
        {
            var item = new MainMenuItem { Title = title };
            item.Clicked += clicked;
            return item;
        }

        private void AddToMenu(ContentView page)
        {
            // Does nothing when this view is not inside a main menu.
            MainMenuView.GetMainMenu(this)?.AddViewToStack(page);
        }

        private void OpenOverMainPage(Action open)
        {
            // The menu slides out first, so that the tool opens over the main page and not behind
            // the menu.
            MainMenuView.GetMainMenu(this)?.SlideOut();
            open();
        }

        #region Menu state

        /// <summary>
        /// The trial entry is brought up to date when the menu slides in.
        /// </summary>
        public void OnAppear()
        {
            UpdateWaiting();
        }

        public void OnDisappear()
        {
        }

        public void UpdateMenu()
        {
            UpdateActivationTimeLeft();
            UpdateWaiting();
        }

        public void UpdateWaiting()
        {
            // Builds a fresh view model on each call to check for waiting uploads.
            ItmWaiting.SubText = new WaitingUploadsViewModel().HasAny ? AppResources.MainMenu_WaitingUploadsView_FollowingContentWaitingToBeUploaded : null;
        }

        /// <summary>
        /// The trial entry shows the time left until the app is activated.
        /// </summary>
        public void UpdateActivationTimeLeft()
        {
            // The entry is hidden once the app is activated. Otherwise it shows the expiry message
            // or the remaining time.
            ItmTrial.IsVisible = !Activation.IsActivated();
            if (ItmTrial.IsVisible)
                ItmTrial.SubText = Activation.IsExpired() ? AppResources.PopupBox_Message_TrialInfo_Expired : Activation.GetRemainingTime();
        }

        public void ActivateApp()
        {
            UpdateActivationTimeLeft();
        }

        public void ScrollToTop()
        {
            ScrMenu.ScrollToAsync(0, 0, false);
        }

        /// <summary>
        /// Keeps the menu's back button below the account header while the menu scrolls.
        /// </summary>
        public void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            // A negative ScrollY, pulled past the top, moves the button down by that amount. For
            // example -40 gives 40 and 100 gives 0.
            MainMenuView.GetMainMenu(this)?.MoveBackButton(Math.Max(0, -(ScrMenu?.ScrollY ?? 0)));
        }

        #endregion

        #region Entries

        /// <summary>
        /// The site editor with no site, over the main page, starting at the main map's centre.
        /// </summary>
        public void AddNewSite_Clicked(object sender, EventArgs e)
        {
            // A guest is stopped here. This same click is passed along to be run again.
            if (!User.EnsureNotGuestUser(() => AddNewSite_Clicked(sender, e))) return;
            // The start centre is null when there is no top map. The callback selects the saved
            // site; a null site selects nothing.
            OpenOverMainPage(() => MainPageView.Current.AddPopupView(new SiteEditorView(null, WikiMapController.TopMap?.Center, site =>
            {
                if (site != null)
                    MainPageView.Current.SelectSite(site);
            })));
        }

        public void OfflineMap_Clicked(object sender, EventArgs e)
        {
            // A non-zero Options value from the menu is passed to the offline maps view as true.
            AddToMenu(new OfflineMapsView(e is MainMenuView.OptionsEventArgs options && options.Options != 0));
        }

        public void EditAccount_Clicked(object sender, EventArgs e)
        {
            // Asked for from over the main page (the forum's Sign In), the slid out menu (off the
            // back stack) slides in first.
            if (!BackStack.Contains(MainMenuView.GetMainMenu(this)))
                MainPageView.Current.OpenMainMenu();
            // An AccountId of 0 leads to the sign-in form; any other value shows the account
            // details.
            if (User.AccountId == 0)
                AddToMenu(new AccountSignIn());
            else
                AddToMenu(new AccountDetails());
        }

        public void Tutorials_Clicked(object sender, EventArgs e)
        {
            AddToMenu(new TutorialsView());
        }

        #endregion
    }
}
