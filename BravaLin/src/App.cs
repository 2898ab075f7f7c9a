/*
 * Builds the application object: each construction registers services in the shared DryIoc
 * container, restores the saved language, records which site was open, tries to resume the
 * existing main page and then installs a fresh MainPageView. The static fields app and page carry
 * the previous instance and its main page across constructions, so a new App can blank the old
 * one's page and Signout can reach the live MainPageView. Signout wipes stored settings, trips,
 * static view references and site lists, then reloads the main page or, on UWP, restarts the app.
 * OnResume also restarts the app on UWP.
 */
namespace BravaLin
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using Xamarin.Forms;
    using global::BravaLin.Views.MainPage;
    using global::BravaLin.Views.Maps;
    using global::BravaLin.Views.MainMenu;
    using global::BravaLin.Views.SiteDetails;
    using global::BravaLin.Models.Wiki;
    using global::BravaLin.Models.Core;
    using global::BravaLin.Managers.Interfaces;
    using global::BravaLin.Managers;
    using global::BravaLin.WebServices.Interfaces;
    using global::BravaLin.WebServices;
    using global::BravaLin.Common.Interfaces;
    using global::BravaLin.Services;
    using global::BravaLin.Models.Sites;
    using global::BravaLin.Localization.Helpers;
    using Xamarin.Essentials.Implementation;
    using System.Threading.Tasks;
    using Xamarin.Essentials.Interfaces;
    using BravaLin.Common.Enums;
    using BravaLin.Models.Planner;
    using BravaLin.Common.Extensions;
    using DryIoc;
    using BravaLin.Services.Interfaces;


    public partial class App : Application
    {
        /// <summary>
        /// Last constructed App. The constructor reads it to blank the previous instance's page,
        /// and the catch around OnAppResuming sets it to null so that step is skipped.
        /// </summary>
        private static App app = null;

        /// <summary>
        /// Main page created by the most recent constructor; Signout does anything only while this
        /// holds a MainPageView.
        /// </summary>
        private static Page page = null;

        public App()
        {
            // Loads the XAML part of App before services, language or pages are set up.
            InitializeComponent();

            // The container is filled before anything else in the constructor runs.
            RegisterServices();
            SetLanguage();


            if (MainPageView.StartupUri == null || MainPageView.StartupUri.Length == 0)
            {
                try
                {
                    if (SiteDetailsView.Current != null)
                    {
                        if (SiteDetailsView.Current.BindingContext is Site site)
                            if (site != null)
                                MainPageView.StartupUri = "bravalin://site/" + site.Id.ToString();
                    }
                }
                catch (Exception ex)
                {
                    // A failure here is only logged with the class name, and construction
                    // continues with the URI left as it was.
                    var data = new Dictionary<string, string>
                    {
                        {"Class", "App"}
                    };

                    WikiAppCenter.LogError(ex, data);
                }
            }

            try
            {
                // Lets the previous main page, if any, run its resume logic before it is replaced.
                MainPageView.Current?.OnAppResuming();
            }
            catch (Exception ex)
            {
                // If resuming fails, the static view references and the visible site list are
                // cleared, and app is set to null so the previous App's MainPage is not touched
                // below.
                app = null;

                SiteListView.Current = null;
                SearchBarView.Current = null;
                AndroidTrial.Current = null;
                SiteContentView.Current = null;
                WaitingUploadsView.Current = null;
                global::BravaLin.Views.Planner.TripPlannerView.Current = null;
                global::BravaLin.Views.Planner.TripSelectorView.Current = null;

                global::BravaLin.Views.Planner.SearchBarView.Current = null;

                SiteList.Visible?.ClearChangeActions();
                SiteList.Visible?.Clear();

                var data = new Dictionary<string, string>
                {
                    {"Class", "App"}
                };

                WikiAppCenter.LogError(ex, data);
            }

            // A previous App still held here gets an empty Page, so it no longer shows the old
            // MainPageView.
            if (app != null)
            {
                app.MainPage = new Page();
            }

            app = this;

            // The map stack is cleared before the new MainPageView is created, so the new page
            // starts without the previous instance's map pages.
            WikiMapController.ClearMapStack();

            page = new MainPageView();

            MainPage = page;
        }

        /// <summary>
        /// Called in the constructor after RegisterServices and before MainPageView is created.
        /// </summary>
        private void SetLanguage()
        {
            //Selecting the last language used
            AppLocalization.SetAppLanguage(LanguageManager.GetSelectedLanguage());
        }
        

        /// <summary>
        /// Static, so one container serves every App instance in the process. It uses
        /// interpretation instead of compiling resolution code, and when a service has several
        /// registrations the last one registered is chosen.
        /// </summary>
        public static readonly Container Container = new Container(rules => rules.WithUseInterpretation()
           .WithFactorySelector(Rules.SelectLastRegisteredFactory()));

        /// <summary>
        /// Does nothing unless page holds a MainPageView. It first resets the user settings and
        /// removes the stored welcome, tutorial, map position and trip route keys. It then clears
        /// the static views, the current trip, all saved trips and the site lists. Only after that
        /// is the UI rebuilt from that empty state.
        /// </summary>
        public async Task Signout()
        {
            if (page is MainPageView)
            {
                WikiSettings.ResetUserSetting();

                Settings.Remove("welcome");
                Settings.Remove("tutorialPopups");
                Settings.Remove("mapLat");
                Settings.Remove("mapLng");
                Settings.Remove("mapZoom");
                Settings.Remove("showTripRouteOnMap");

                // Called once, after all the removals above.
                Settings.Commit();

                SiteListView.Current = null;
                AndroidTrial.Current = null;
                SiteContentView.Current = null;
                WaitingUploadsView.Current = null;
                global::BravaLin.Views.Planner.TripPlannerView.Current = null;
                global::BravaLin.Views.Planner.TripSelectorView.Current = null;
                
                TripPlanner.currentTrip = null;

                TripPlanner.DeleteAllTrips();

                global::BravaLin.Views.Planner.SearchBarView.Current = null;

                SiteList.Visible?.ClearChangeActions();
                SiteList.Visible?.Clear();
                SiteList.All?.Clear();

                // On platforms other than UWP the existing MainPageView is kept: the map stack and
                // its routes are cleared and the page reloads. UWP restarts the whole app instead.
                if (Device.RuntimePlatform != Device.UWP)
                {
                    WikiMapController.ClearMapStack();

                    var mainPageView = page as MainPageView;

                    mainPageView.ClearMapRoutes();

                    mainPageView.Reload();

                }
                else
                {
                    // Awaited, so the Task from Signout finishes only after the restart call
                    // returns.
                    await AppCore.Restart();
                }
            }
        }

        /// <summary>
        /// On UWP every resume waits 200 ms and then restarts the app; on other platforms this
        /// override does nothing.
        /// </summary>
        protected override async void OnResume()
        {
            // Handle when your app resumes

            if (Device.RuntimePlatform == Device.UWP)
            {
                await Task.Delay(200);
                await AppCore.Restart();
            }
        }


        /// <summary>
        /// Every registration uses IfAlreadyRegistered.Keep, so when App is constructed again the
        /// first registrations stay in the static Container and these calls change nothing. Every
        /// service is a singleton except IAppHttpClient, which has no reuse given and is created
        /// anew on each resolution.
        /// </summary>
        private void RegisterServices()
        {
            Container.Register<IConnectivity, ConnectivityImplementation>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);

            Container.Register<IAccountWebServices, AccountWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IActivationWebServices, ActivationWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IChecklistWebServices, ChecklistWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<ICustomNotificationsWebServices, CustomNotificationsWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IForumsWebServices, ForumsWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<ISiteReactionsWebServices, SiteReactionsWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<ISitesWebServices, SitesWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<ISitePersonalNotesWebServices, SitePersonalNotesWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IUsersWebServices, UsersWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IWikiWebServices, WikiWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IFiltersWebServices, FiltersWebServices>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);

            // The managers also take the newer singular web services. Each of these sets the base
            // address of its own IAppHttpClient (not shared, so it is not a singleton).
            Container.Register<IWikiAppCenter, WikiAppCenter>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IAppHttpClient, WebServices.Base.AppHttpClient>(ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IAppHttpUtility, WebServices.Utilities.AppHttpUtility>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IAccountWebService, AccountWebService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IActivationWebService, ActivationWebService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IChecklistWebService, ChecklistWebService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<ICustomNotificationsWebService, CustomNotificationsWebService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IFilterWebService, FilterWebService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IForumsWebService, ForumsWebService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IWikiWebService, WikiWebService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<ITripPlannerWebService, TripPlannerWebService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IUserSettings, UserSettings>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);


            Container.Register<IServiceMapper, Managers.Mappers.ServiceMapper>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);

            Container.Register<IManagerToolkit, Managers.Base.ManagerToolkit>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);

            Container.Register<IAccountManager, AccountManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IActivationManager, ActivationManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IForumsManager, ForumsManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IPaypalManager, PaypalManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IWikiManager, WikiManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IChecklistManager, ChecklistManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<ICustomNotificationManager, CustomNotificationManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<ISitePersonalNotesManager, SitePersonalNotesManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IUsersManager, UsersManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IFiltersManager, FiltersManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<ITripPlannerManager, TripPlannerManager>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);

            Container.Register<IAppDialogService, AppDialogService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IExceptionHandler, ExceptionHandler>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);

            //Managed Services
            Container.Register<IAuthService, AuthService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
            Container.Register<IForumsService, ForumsService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);

            //Services
            Container.Register<IWikiService, WikiService>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep);
        }
    }
}
