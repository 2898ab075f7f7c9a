using System.Threading.Tasks;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.Maps;
using BravaLin.Views.SiteEditor;
using Xamarin.Forms;

namespace BravaLin.Views.SiteDetails
{
    /// <summary>
    /// The site details page over the main page: the header with the hero photo and buttons, the
    /// description, features, contact details, location map, ratings, weather, personal note and
    /// the edit/report buttons, then the reviews, prices and photos tabs. The site is the
    /// binding context, so every part shows it.
    /// </summary>
    public class SiteDetailsView : ContentView, IBackable
    {
        public static SiteDetailsView Current;

        /// <summary>
        /// The site shown (0 for none), kept in the setting "siteDetailsId".
        /// </summary>
        public static int CurrentSiteId { get; private set; }

        private readonly SiteDetailsHeaderView header;
        private readonly SiteLocationView location;
        private readonly SiteCommentsView comments;
        private readonly SitePricesView prices;
        private readonly SitePhotosView photos;
        private readonly SiteWeatherView weather;
        private readonly Grid GrdTabs;
        private readonly ButtonView2[] tabButtons;
        private readonly Label LblTitle;
        private OfflineWarningView offlineWarning;

        public static void SaveCurrentSiteId(int siteId)
        {
            CurrentSiteId = siteId;
            // Commit writes the setting out at once.
            Settings.Set("siteDetailsId", siteId);
            Settings.Commit();
        }

        public SiteDetailsView(Site site)
        {
            // Opening a page replaces Current and puts it on the back stack. OnBackPressed undoes
            // both.
            Current = this;
            BackStack.Add(this);
            BackgroundColor = Color.White;

            header = new SiteDetailsHeaderView { HeightRequest = 290 };
            location = new SiteLocationView();
            comments = new SiteCommentsView();
            prices = new SitePricesView();
            photos = new SitePhotosView();
            weather = new SiteWeatherView();

            tabButtons = new[]
            {
                Tab("Reviews", 0),
                Tab("Prices", 1),
                Tab("Photos", 2),
            };
            var tabBar = new Grid { ColumnSpacing = 0, HeightRequest = 44 };
            for (var i = 0; i < tabButtons.Length; i++)
            {
                Grid.SetColumn(tabButtons[i], i);
                tabBar.Children.Add(tabButtons[i]);
            }
            // The three tabs share one cell of fixed height 500; SelectTab picks which one is
            // visible.
            GrdTabs = new Grid { HeightRequest = 500 };
            GrdTabs.Children.Add(comments);
            GrdTabs.Children.Add(prices);
            GrdTabs.Children.Add(photos);

            // The top margin of 50 is the height of the top bar, which sits over the scroll.
            var scroll = new ScrollView
            {
                Margin = new Thickness(0, 50, 0, 0),
                Content = new StackLayout
                {
                    Spacing = 0,
                    Children =
                    {
                        header,
                        new SiteDescriptionView(),
                        new SiteFeaturesView(),
                        new SiteContactInfoView(),
                        location,
                        new SiteRatingsView(),
                        weather,
                        new SitePersonalNoteView(),
                        new SiteModifierView(),
                        tabBar,
                        GrdTabs
                    }
                }
            };
            scroll.Scrolled += (s, e) => header.SetParallax(e.ScrollY);

            var btnBack = new ButtonView2 { Text = AppResources.Button_Back, HorizontalOptions = LayoutOptions.Start, TextColor = Color.White, BackgroundColor = Color.Transparent };
            btnBack.Clicked += (s, e) => OnBackPressed();
            LblTitle = new Label { TextColor = Color.White, FontSize = WikiFont.Small, FontAttributes = FontAttributes.Bold, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, Margin = new Thickness(80, 0), LineBreakMode = LineBreakMode.TailTruncation };
            var topBar = new Grid { HeightRequest = 50, VerticalOptions = LayoutOptions.Start, BackgroundColor = WikiColor.Blue };
            topBar.Children.Add(LblTitle);
            topBar.Children.Add(btnBack);

            var grid = new Grid();
            grid.Children.Add(scroll);
            // The top bar is added after the scroll, so it is drawn above the scrolled content.
            grid.Children.Add(topBar);
            Content = grid;

            // The context is set after all the parts exist, so the base call in
            // OnBindingContextChanged reaches each of them.
            BindingContext = site;
            location.AddMap();
            // This makes the reviews tab show, which starts filling it.
            SelectTab(0);
        }

        private ButtonView2 Tab(string title, int index)
        {
            var button = new ButtonView2 { Text = title, BackgroundColor = Color.White, TextColor = WikiColor.Blue };
            button.Clicked += (s, e) => SelectTab(index);
            return button;
        }

        private void SelectTab(int index)
        {
            comments.IsVisible = index == 0;
            prices.IsVisible = index == 1;
            photos.IsVisible = index == 2;
            for (var i = 0; i < tabButtons.Length; i++)
                tabButtons[i].BackgroundColor = i == index ? WikiColor.LightGray : Color.White;
            // Only the visible tab is asked to show its list; the others wait until chosen.
            if (index == 0) comments.ShowList(false);
            if (index == 1) prices.ShowList(false);
            if (index == 2) photos.ShowList(false);
        }

        /// <summary>
        /// A new site: what the databases hold shows at once, then the server is asked for the
        /// details and the first page of content.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            if (BindingContext is Site site)
            {
                SaveCurrentSiteId(site.Id);
                LblTitle.Text = site.Name;
                // The loader is made once per Site object. Local content loads before the base
                // call below, so the parts already find it when the context reaches them.
                if (site.Loader == null)
                {
                    site.Loader = new SiteContentDownloader(site);
                    site.Loader.LoadLocal();
                }
            }
            base.OnBindingContextChanged();
            weather?.Reset();
            weather?.GetWeather();
            // Offline, the page keeps what the databases hold. Online, it asks for the newest page
            // of every tab, without older pages.
            if (BindingContext is Site shown && Connectivity.IsOnline())
                DownloadMore(true, true, true, false);
        }

        public void OnBackPressed()
        {
            BackStack.Remove(this);
            WikiMapController.PopMap(false);
            MainPageView.Current.RemovePopupView(this, true);
            Current = null;
            // 0 in the setting means no site is shown.
            SaveCurrentSiteId(0);
        }

        #region Parts

        public SitePhotosView GetSitePhotosView() => photos;

        public void OpenPhotosTab() => SelectTab(2);

        public void ReloadHero() => header.ReloadHero(true);

        public void ReloadThumbScores() => photos.ReloadThumbScores();

        public void ReloadMapPin()
        {
            location.ReloadMapPin();
            if (BindingContext is Site site)
                MainPageView.Current?.RefreshMapPin(site);
        }

        public void UpdateTripRoutes() => location.UpdateTripRoutes();

        /// <summary>
        /// Something was kept to send later because the device is offline.
        /// </summary>
        public void ShowOfflineWarning(string content)
        {
            if (Settings.GetBool("hideOfflineWarning", false))
                return;
            // A warning still on screen only gets the new text, so warnings never pile up.
            if (offlineWarning?.Parent != null)
            {
                offlineWarning.UpdateText(content);
                return;
            }
            // It is added last, so it lies at the bottom, over the scroll.
            offlineWarning = new OfflineWarningView(content) { VerticalOptions = LayoutOptions.End };
            ((Grid)Content).Children.Add(offlineWarning);
        }

        public void EditSite(Site site, Location coords)
        {
            MainPageView.Current.AddPopupView(new SiteEditorView(site, coords, edited =>
            {
                // A null result leaves the page as it was. An edited site rebinds the page, which
                // saves its id and downloads again.
                if (edited != null)
                    BindingContext = edited;
            }));
        }

        #endregion

        #region Content

        /// <summary>
        /// The next page of the chosen content from the server (the newest page without older);
        /// the lists show it when it comes.
        /// </summary>
        public void DownloadMore(bool moreComments, bool morePrices, bool morePhotos, bool older = true)
        {
            if (!(BindingContext is Site site) || site.Loader == null)
                return;
            site.Loader.Download(moreComments, morePrices, morePhotos, success =>
            {
                // The answer may come after another site was opened. Only the site still shown is
                // refreshed. success is not checked, so the lists reload, and drop their loading
                // state, after a failure too.
                if (BindingContext != site)
                    return;
                site.RefreshDetails();
                site.RefreshRatings();
                comments.ReloadCells();
                prices.ReloadCells();
                photos.ReloadCells();
            }, older);
        }

        /// <summary>
        /// The sync button of the header: the site's details again from the server.
        /// </summary>
        public void UpdateSiteDetails(Site site)
        {
            site.Loader?.Download(false, false, false, success =>
            {
                site.IsSyncing = false;
                site.RefreshSyncing();
                site.RefreshDetails();
                site.RefreshRatings();
            });
        }

        public void UpdatePersonalNote(Site site)
        {
            MainPageView.Current.AddPopupView(new WritePersonalNote(site, written =>
            {
                written.Loader?.LoadPersonalNote();
                written.RefreshPersonalNotes();
            }));
        }

        /// <summary>
        /// Sends the note when the phone's copy is newer, else keeps the server's copy.
        /// </summary>
        public void SyncPersonalNotes(View button, Site site)
        {
            button.IsEnabled = false;
            Task.Run(() =>
            {
                // With no note yet, an empty one is made for this site and the signed-in account.
                var note = site.Loader?.PersonalNote ?? new SitePersonalNote { SiteId = site.SafeId, UserId = User.AccountId };
                // When the upload is refused, the server's copy may be the newer one.
                if (!note.Upload())
                    KeepServerNote(note);
                site.Loader?.LoadPersonalNote();
                // The work ran on a background thread, so the button and the view are updated back
                // on the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    button.IsEnabled = true;
                    site.RefreshPersonalNotes();
                });
            });
        }

        /// <summary>
        /// Stores the server's note in place of the phone's when it is newer or the phone has none.
        /// </summary>
        private static void KeepServerNote(SitePersonalNote note)
        {
            var server = note.GetPersonalNote();
            // The phone keeps its copy when it is strictly newer. On equal Updated times, the
            // server's copy wins.
            if (server == null || server.Updated < note.Updated)
                return;
            Database.PersonalNotes.Open(() =>
            {
                // The phone's row is deleted by its own id first, because the server's note may
                // have a different id and the insert would leave both.
                Database.PersonalNotes.Delete(note.Id);
                // The server sends the text XML-encoded, so it is decoded before storing.
                Database.PersonalNotes.InsertOrReplace(new SitePersonalNote { Id = server.Id, UserId = note.UserId, SiteId = note.SiteId, PersonalNote = Encode.XmlDecode(server.PersonalNote), Created = server.Created, Updated = server.Updated });
            });
        }

        #endregion
    }
}
