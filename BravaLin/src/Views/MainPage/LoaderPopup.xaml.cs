/*
 * Shows a loading overlay on a page and runs the app's start-up sequence behind it, reporting
 * progress as a percentage. Load chains the stages through UpdatePercent callbacks, so each stage
 * finishes before the next starts. Each stage runs on a thread-pool task, and the next step number
 * is posted to the UI thread before the following stage begins. Early stages prepare folders,
 * settings, databases and version migrations, while later ones run on the UI thread to set up the
 * map and load images through their own completion callbacks. When the last stage finishes, the
 * loaded action runs and the overlay removes itself from the page's grid.
 */
using System;
using System.Threading.Tasks;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Planner;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.Maps;
using BravaLin.Views.Welcome;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Text.Json;
using BravaLin.Common.Models;
using BravaLin.Common.JsonConverters;
using System.Collections.Generic;
using BravaLin.Common.Enums;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoaderPopup : ContentView
    {
        private readonly ContentPage page;
        /// <summary>
        /// Invoked on the UI thread after step 18 completes; may be null.
        /// </summary>
        private readonly Action loaded;
        private static readonly object locker = new object();

        /// <summary>
        /// Last reported stage, from 0 to 18, kept so a migration sub-step can redraw the label
        /// without knowing the stage.
        /// </summary>
        private int currentStep;
        /// <summary>
        /// Sub-step set by UpdateSubPercent; 0 means none and hides the decimal suffix.
        /// </summary>
        private int currentMigrate;

        /// <summary>
        /// firstTime decides whether folders and server settings are prepared; user settings and
        /// databases load in either case.
        /// </summary>
        public LoaderPopup(ContentPage _page, Action _loaded, bool firstTime = true)
        {
            page = _page;
            loaded = _loaded;
            InitializeComponent();

            // The overlay is only shown when the page content is a Grid; otherwise loading still
            // runs but nothing is displayed.
            if (page.Content is Grid grid)
            {
                grid.Children.Add(this);
            }

            // Loading starts straight away, so the page must already have its content set.
            Load(firstTime);
        }

        /// <summary>
        /// Links one start-up stage to the next. The label update is queued on the UI thread, and
        /// only then is the callback started on a new task, which keeps the heavy work off the UI
        /// thread.
        /// </summary>
        private void UpdatePercent(int step, Action callback)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                UpdatePercent(step);
                Task.Run(callback);
            });
        }

        private void UpdatePercent(int step)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                currentStep = step;
                String extend = currentMigrate == 0 ? "" : "." + currentMigrate;
                // Worked example: step 9 gives 900 / 18.1 = 49.7, truncated to 49, and with
                // currentMigrate 3 the label reads 49.3%. The last step, 18, shows 99%.
                LblPercent.Text = ((int)((currentStep * 100.0) / 18.1)).ToString() + extend + "%";
            });
        }

        /// <summary>
        /// currentMigrate is set at once on the calling thread, while the redraw with the last
        /// stored stage is queued to the UI thread.
        /// </summary>
        public void UpdateSubPercent(int migrate)
        {
            currentMigrate = migrate;
            Device.BeginInvokeOnMainThread(() =>
            {
                UpdatePercent(currentStep);
            });
        }

        private List<ServerSettings> GetServerSettings()
        {
            // Any read or deserialisation exception escapes into the stage callback, so no later
            // stage runs.
            return JsonSerializer.Deserialize<List<ServerSettings>>(FileLoader.ReadResourceString("Raw/server.json"), GenericJsonSerializerOptions.GetOptions);
        }

        private void Load(bool first)
        {
            Task.Run(() =>
            {
                UpdatePercent(0);

                if (first)
                {
                    // On first launch the folders for databases, settings, photos and trips are
                    // created before any later stage uses them.
                    FileLoader.CreatePathForDatabase("temp");
                    FileLoader.CreatePathForFile("settings/temp", false);
                    FileLoader.CreatePathForFile("photos/temp", true);
                    FileLoader.CreatePathForFile("trips/temp", false);
                }

                UpdatePercent(1, () =>
                {

                    if (first)
                    {
                        // Server defaults for the live environment are loaded only on first
                        // launch.
                        var serverSettings = GetServerSettings();
                        WikiServer.LoadDefaults(AppEnvironment.Live, serverSettings);
                        WikiAppCenter.Init();
                    }

                    WikiSettings.LoadDefaults();
                    WikiAppCenter.Init();

                    UpdatePercent(2, () =>
                    {
                        // Settings must be loaded before VersionChanged at stage 5, which reads
                        // previousVersion from them.
                        Settings.Load();

                        UpdatePercent(3, () =>
                        {
                            WikiSettings.LoadUserSettings();

                            UpdatePercent(4, () =>
                            {
                                Database.Load(true);

                                UpdatePercent(5, () =>
                                {
                                    // Runs after Database.Load because the upgrades may open and
                                    // query Database.Filters.
                                    VersionChanged();

                                    UpdatePercent(6, () =>
                                    {
                                        User.Init();
                                        // Each list is migrated before it is loaded.
                                        Database.Favourites.Migrate();
                                        Database.Favourites.Load();
                                        Database.Dislikes.Migrate();
                                        Database.Dislikes.Load();

                                        UpdatePercent(7, () =>
                                        {
                                            SiteContentUploader.Init();

                                            UpdatePercent(8, () =>
                                            {
                                                SiteList.UpdateDistanceFromYou();
                                                SiteList.UpdateDistanceFromPin();

                                                // The menu and site list are changed on the UI
                                                // thread; this is queued and not awaited, so stage 9
                                                // can begin before the list appears.
                                                Device.BeginInvokeOnMainThread(() =>
                                                {
                                                    MainPageView.Current.LoadMainMenu();
                                                    MainPageView.Current.ShowSiteList(false, false, false);
                                                });

                                                UpdatePercent(9, () =>
                                                {
                                                    TripPlanner.Init(true);

                                                    UpdatePercent(10, () =>
                                                    {
                                                        new DescriptionBuilder().Load(null);

                                                        UpdatePercent(11, () =>
                                                        {
                                                            // From here the stages run on the UI thread. Each
                                                            // next stage is started from the previous loader's
                                                            // completion callback rather than through a new
                                                            // task.
                                                            Device.BeginInvokeOnMainThread(() =>
                                                            {
                                                                UpdatePercent(12);
                                                                MapController.Init();

                                                                UpdatePercent(13);
                                                                WelcomeView.LoadIfNeeded(page, () =>
                                                                {
                                                                    UpdatePercent(14);
                                                                    StarImageView.LoadImage(() =>
                                                                    {
                                                                        UpdatePercent(15);
                                                                        SiteFlag.LoadIconImages(() =>
                                                                        {
                                                                            UpdatePercent(16);
                                                                            MapController.LoadPinImages(() =>
                                                                            {
                                                                                UpdatePercent(17);
                                                                                SiteType.LoadPinImages(() =>
                                                                                {
                                                                                    UpdatePercent(18);
                                                                                    // The thread of this callback is not known here, so
                                                                                    // the hand-off and removal from the grid are posted
                                                                                    // to the UI thread.
                                                                                    Device.BeginInvokeOnMainThread(() =>
                                                                                    {
                                                                                        loaded?.Invoke();
                                                                                        if (page.Content is Grid grid)
                                                                                        {
                                                                                            grid.Children.Remove(this);
                                                                                        }
                                                                                    });
                                                                                });
                                                                            });
                                                                        });
                                                                    });
                                                                });
                                                            });
                                                        });
                                                    });
                                                });
                                            });
                                        });


                                    });
                                });
                            });
                        });
                    });
                });
            });
        }

        /// <summary>
        /// Runs one-off upgrades when the stored version is below WikiSettings.Version, then stores
        /// the current version so they do not repeat. A fresh install reads 0, so it runs every
        /// branch whose other condition matches.
        /// </summary>
        private void VersionChanged()
        {
            var previousVersion = Settings.GetInt("previousVersion", 0);

            if (previousVersion < WikiSettings.Version)
            {
                if (previousVersion < 3000)
                {
                    // Gets this loader, whose public UpdateSubPercent adds a decimal sub-step to
                    // the percentage label.
                    Migrate.StartMigration(this);
                }

                if (previousVersion < 30013 && WikiSettings.Code == "au")
                {
                    Database.Filters.Open(true, () =>
                    {
                        var list = Database.Filters.Query<Models.Databases.FiltersDB.Settings>("SELECT * FROM Settings WHERE Name=\"My Favourites\"");
                        // Only a single row named My Favourites is rewritten; zero or several
                        // matches leave the filters unchanged.
                        if(list.Count == 1)
                        {
                            list[0].Xml = "<name value=\"\"/>\n<types value=\"255\"/>\n<with val0=\"0\" val1=\"0\" val2=\"0\"/>\n<without val0=\"0\" val1=\"0\" val2=\"0\"/>\n<regions val0=\"1073741823\" val1=\"1073741823\"/>\n<range dist=\"0\" dir=\"255\"/>\n<fav value=\"1\"/>\n<dislike value=\"1\"/>";
                            Database.Filters.Update(list[0]);
                        }
                    });
                }

                // Stored only after the upgrades; if one throws first, the version is not saved
                // and the checks run again on the next launch.
                Settings.Set("previousVersion", WikiSettings.Version);
                Settings.Commit();
            }


        }

    }
}
