using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Models.Maps;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.FiltersPage;
using BravaLin.Views.MainPage;
using BravaLin.Views.SiteDetails;
using BravaLin.Views.Maps;
using BravaLin.WebServices;
using Xamarin.Forms;
using Xunit;

namespace BravaLin.Tests
{
    // The home screen's map and list, search, filters, site details and map
    // options, run through the app's own views and models against the server replacement.
    [Collection("Server address")]
    public class JobMapTests
    {
        public JobMapTests()
        {
            // A test before this one may have left the app on another address, so point it back at
            // the tests' server.
            TestApp.Start();
            TestApp.PointAt(TestApp.ServerUrl);
        }

        // A site posted to the server, as another user would add it.
        private async Task<int> PostSite(string name, int region, int type, double lat, double lng)
        {
            // Posting a site needs an account and its password, so a new account is made first.
            var accounts = new BravaLin.Managers.AccountManager(new BravaLin.Managers.Base.ManagerToolkit(new Online(), new BravaLin.Managers.Mappers.ServiceMapper()), null, null, new AccountWebServices());
            // A new GUID as the email makes the account new on every call.
            var email = Guid.NewGuid().ToString("N");
            var account = (await accounts.CreateAccountAsync(new BravaLin.Entities.Request.AccountCreateRequestEntity(new BravaLin.Entities.Request.Base.RequestEntityBase { Version = "1", Code = "AU", Device = "device-1" }) { Email = email, Password = "pw", Name = "Qm9i" }, null)).Data.AccountId;
            // The name goes base64-encoded and the coordinates as whole millionths of a degree:
            // -41.2 is sent as -41200000, and the cast drops any fraction.
            var post = new List<PostData> { new PostData(PostDataKeys.Device, "device-1"), new PostData(PostDataKeys.Account, account), new PostData(PostDataKeys.Password, "pw"),
                new PostData(PostDataKeys.Previous, 0), new PostData(PostDataKeys.Name, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(name))), new PostData(PostDataKeys.Region, region),
                new PostData(PostDataKeys.Type, type), new PostData(PostDataKeys.Lat, (int)(lat * 1e6)), new PostData(PostDataKeys.Lng, (int)(lng * 1e6)) };
            // The reply is XML, and the new site's id is read from the id element of its message.
            return (await new SitesWebServices().PostSite(post)).ParseXMLResult().Message.GetXMLString("id").ToInt();
        }

        /// <summary>
        /// Always reports internet access, so the toolkit sees the device as online.
        /// </summary>
        private class Online : Xamarin.Essentials.Interfaces.IConnectivity
        {
            public Xamarin.Essentials.NetworkAccess NetworkAccess => Xamarin.Essentials.NetworkAccess.Internet;
        }

        private static MainPageView Page => MainPageView.Current;

        // Read on the main thread.
        private static WikiMapController Map => Page.Descendants().OfType<WikiMapController>().First();

        private static void WaitFor(Func<bool> condition, string what)
        {
            // Polls for up to 20 s. Each check runs on the main thread because the views are read
            // there.
            Assert.True(SpinWait.SpinUntil(() => TestApp.OnMain(condition), 20000), what);
        }

        // The server update's site list step, as WikiUpdater runs it.
        private static void UpdateSiteList()
        {
            // The update reports through a callback. Wait up to 20 s and require that it
            // succeeded.
            var done = new TaskCompletionSource<bool>();
            TestApp.OnMain(() => { SiteListUpdater.Update(ok => done.SetResult(ok)); return 0; });
            Assert.True(done.Task.Wait(20000) && done.Task.Result);
        }

        [Fact]
        public async Task SitesOnTheServerShowOnTheListAndTheMap()
        {
            var id = await PostSite("Riverside Camp", 3, 1, -41.2, 174.8);

            UpdateSiteList();

            // The list is read on the main thread, like the views.
            var site = TestApp.OnMain(() => SiteList.Visible.FirstOrDefault(s => s.Id == id));
            Assert.Equal("Riverside Camp", site?.Name);
            WaitFor(() => Map.GetPinWithLink(site) != null, "the site's pin is on the map");

            // The user zooms in and taps the pin: the site's card shows at the bottom of the map.
            TestApp.OnMain(() => { Map.MoveTo(site.Coords, 16, false); return 0; });
            // The native GoogleMap is reached through the view's renderer, so the marker tap can
            // go through the map's own click listener.
            var google = TestApp.OnMain(() => (Android.Gms.Maps.GoogleMap)((MapController.IMapView)Xamarin.Forms.Platform.Android.Platform.GetRenderer(Map)).GetNativeMap());
            WaitFor(() => google.Markers.Any(m => m.Title == "Riverside Camp"), "the pin's marker is drawn");
            TestApp.OnMain(() => google.MarkerClickListener.OnMarkerClick(google.Markers.First(m => m.Title == "Riverside Camp")));
            WaitFor(() => Page.Descendants().OfType<MapCalloutView>().Any(c => c.BindingContext == site), "the site's card shows");
        }

        // The search bar's results: a typed place is looked up on the server, a typed site name
        // offers the site, typed coordinates the point; tapping them moves the map there.
        [Fact]
        public async Task SearchBarFindsAPlaceASiteByNameAndCoordinates()
        {
            var id = await PostSite("Nelson Lakes Camp", 3, 1, -41.80, 172.84);
            UpdateSiteList();

            var entry = TestApp.OnMain(() => SearchBarView.Current.Descendants().OfType<Entry>().Single());
            TestApp.OnMain(() => entry.Text = "Nelson");
            // The place lookup is asynchronous. Its cell is read only once it has stopped loading.
            WaitFor(() => SearchBarView.Current.Descendants().OfType<CitySearchCell>().Single().BindingContext is CitySearchViewModel { IsLoading: false }, "the place search answered");
            var city = TestApp.OnMain(() => (CitySearchViewModel)SearchBarView.Current.Descendants().OfType<CitySearchCell>().Single().BindingContext);
            Assert.StartsWith("Nelson", city.Name);
            Tap<CitySearchCell>();
            // The check allows a distance of up to 0.1 from the place.
            WaitFor(() => Map.RealCenter.DistanceTo(city.Coords) < 0.1, "the map moved to the place");

            TestApp.OnMain(() => entry.Text = "lakes");
            // Lower-case "lakes" must still offer "Nelson Lakes Camp", and exactly one site cell
            // may show.
            Assert.Equal(id, TestApp.OnMain(() => ((Site)SearchBarView.Current.Descendants().OfType<SiteCell>().Single().BindingContext).Id));
            Tap<SiteCell>();
            WaitFor(() => Map.RealCenter.DistanceTo(new Location(-41.80, 172.84)) < 0.1, "the map moved to the site");

            // Text in the form "lat, lng" offers a coordinates cell.
            TestApp.OnMain(() => entry.Text = "-45.03, 168.66");
            Tap<GPSCell>();
            WaitFor(() => Map.RealCenter.DistanceTo(new Location(-45.03, 168.66)) < 0.1, "the map moved to the coordinates");
        }

        // The filters page from the search bar: a type switched off hides its sites once applied,
        // and the filters kept as a named set in filters.dbx load back the same.
        [Fact]
        public async Task TypeFilterHidesItsSitesAndTheSavedSetLoadsBack()
        {
            var camp = await PostSite("Beach Camp", 3, 1, -41.3, 174.7);
            var rest = await PostSite("Hill Rest Area", 3, 8, -41.4, 174.6);
            UpdateSiteList();

            TestApp.OnMain(() => { SearchBarView.Current.Descendants().OfType<ButtonView2>().Single(b => b.Text == "Filters").Click(); return 0; });
            // The page is ready once every site type has its cell.
            WaitFor(() => FiltersPageView.Current?.Descendants().OfType<TypeCell>().Count() == SiteType.List.Count, "the filters page shows the types");
            TestApp.OnMain(() =>
            {
                FiltersPageView.Current.FindByName<ButtonView2>("BtnCancel").Click();
                return 0;
            });
            TestApp.OnMain(() =>
            {
                // Type 8 is the rest area's type, so toggling it hides "Hill Rest Area" once the
                // filters are applied.
                var cell = FiltersPageView.Current.Descendants().OfType<TypeCell>().Single(c => ((SiteTypeViewModel)c.BindingContext).Type.Id == 8);
                cell.Descendants().OfType<ToggleView>().Single().ToggleState(true);
                // Saving from the archive panel opens a box that asks for the set's name.
                FiltersPageView.Current.FindByName<ArchiveFilters>("FltArchive").FindByName<ButtonView2>("BtnSave").Click();
                return 0;
            });
            WaitFor(() => Page.Descendants().OfType<SaveFilters>().Any(), "the save box opens");
            TestApp.OnMain(() =>
            {
                var box = Page.Descendants().OfType<SaveFilters>().Single();
                box.FindByName<InputBoxView>("TxtInput").Text = "No rest areas";
                box.FindByName<ButtonView2>("BtnDone").Click();
                return 0;
            });
            // The saved names come back through a callback, which is awaited for up to 20 s.
            var saved = new TaskCompletionSource<List<string>>();
            WaitFor(() => !Page.Descendants().OfType<SaveFilters>().Any(), "the save box closes");
            TestApp.OnMain(() => { Database.Filters.ListSettingsAsync(saved.SetResult); return 0; });
            Assert.Contains("No rest areas", await saved.Task.WaitAsync(TimeSpan.FromSeconds(20)));

            // Done applies the filters and closes the page, and only then does the visible list
            // change.
            TestApp.OnMain(() => { FiltersPageView.Current.FindByName<ButtonView2>("BtnDone").Click(); return 0; });
            WaitFor(() => FiltersPageView.Current == null, "the filters page closes");
            var shown = TestApp.OnMain(() => SiteList.Visible.Select(x => x.Id).ToList());
            Assert.Contains(camp, shown);
            Assert.DoesNotContain(rest, shown);

            // The set loaded again after a reset gives the same filters (every region shown).
            TestApp.OnMain(() => { Filters.ResetAll(); Filters.Save(); SearchBarView.Current.Descendants().OfType<ButtonView2>().Single(b => b.Text == "Filters").Click(); return 0; });
            WaitFor(() => FiltersPageView.Current != null, "the filters page opens");
            // Load offers the saved sets in a popup, where each set is found by its label.
            TestApp.OnMain(() => { FiltersPageView.Current.FindByName<ArchiveFilters>("FltArchive").FindByName<ButtonView2>("BtnLoad").Click(); return 0; });
            ButtonGrid2 Set() => Page.Descendants().OfType<PopupBox>().SelectMany(p => p.Descendants().OfType<ButtonGrid2>()).FirstOrDefault(b => b.Descendants().OfType<Label>().Any(l => l.Text == "No rest areas"));
            WaitFor(() => Set() != null, "the saved sets are offered");
            TestApp.OnMain(() => { Set().Click(); return 0; });
            WaitFor(() => FiltersPageView.Current == null, "the filters page closes");
            Assert.DoesNotContain(rest, TestApp.OnMain(() => SiteList.Visible.Select(x => x.Id).ToList()));
            Assert.All(BravaLin.Models.Wiki.Region.List, r => Assert.True(r.IsShowing, r.Name));
        }

        // A site tapped in the list opens its details page, whose weather panel shows the
        // forecast the server (its own, seeded with a forecast) has for the place.
        [Fact]
        public async Task SiteDetailsShowTheSiteAndItsWeather()
        {
            var id = await PostSite("Glacier Camp", 3, 1, -43.4, 170.2);
            UpdateSiteList();

            // A new folder per run, so this server reads only the forecast written here.
            var data = Path.Combine(TestApp.DataDir, "weather-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            var today = DateTime.UtcNow.Date;
            // The rows are dated today and tomorrow (UTC), so both are current, and two rows give
            // the two weather cells waited for below.
            File.WriteAllLines(Path.Combine(data, "weather.csv"), new[] { $"7,Franz Josef,-43.39,170.18,{today:yyyy-MM-dd},4,14,Clear,01d", $"7,Franz Josef,-43.39,170.18,{today.AddDays(1):yyyy-MM-dd},6,11,Rain,10d" });
            // Port 0 lets the system pick a free port. The real address is read from Urls.
            var weather = BravaLin.Server.WikiServerApp.Build(new[] { "--urls", "http://127.0.0.1:0", "--data", data });
            await weather.StartAsync();
            try
            {
                // The trailing slash is added here because other base addresses in these tests end
                // with one.
                TestApp.PointAt(weather.Urls.First() + "/");
                TestApp.OnMain(() =>
                {
                    // If the list holds no cell for the site, its details page is opened directly
                    // instead.
                    var cell = SiteListCell.siteListCells.FirstOrDefault(c => (c.BindingContext as Site)?.Id == id);
                    if (cell != null)
                        cell.FindByName<ButtonView2>("BtnMain").Click();
                    else
                        Page.OpenSiteDetails(SiteList.GetSite(id));
                    return 0;
                });
                WaitFor(() => SiteDetailsView.Current?.Descendants().OfType<WeatherCell>().Count() == 2, "the weather panel shows the forecast");

                Assert.Equal(id, TestApp.OnMain(() => ((Site)SiteDetailsView.Current.BindingContext).Id));
                Assert.Contains("Glacier Camp", TestApp.OnMain(() => SiteDetailsView.Current.Descendants().OfType<Label>().Select(l => l.Text).ToList()));
                Assert.Equal(new[] { "Clear", "Rain" }, TestApp.OnMain(() => SiteDetailsView.Current.Descendants().OfType<WeatherCell>().Select(c => ((WeatherDay)c.BindingContext).Label).ToList()));
            }
            finally
            {
                // Close the details page and point back at the tests' server before this server
                // stops, even if an assert failed.
                TestApp.OnMain(() => { SiteDetailsView.Current?.OnBackPressed(); return 0; });
                TestApp.PointAt(TestApp.ServerUrl);
                await weather.StopAsync();
            }
        }

        // The map's settings button opens the map options; the satellite layer chosen there is
        // what the map shows and what the next start asks for.
        [Fact]
        public async Task MapOptionsSwitchToSatelliteAndDirectionsOpenTheNavigationApp()
        {
            TestApp.OnMain(() => { Page.Descendants().OfType<MapButtonsView>().Single().FindByName<ButtonView2>("BtnSettings").Click(); return 0; });
            // The options are ready once all three layers are shown.
            WaitFor(() => MapOptionsView.Current?.Descendants().OfType<MapLayerView>().Count() == 3, "the map options show the layers");

            TestApp.OnMain(() =>
            {
                var layer = MapOptionsView.Current.Descendants().OfType<MapLayerView>().Single(l => ((MapLayerViewModel)l.BindingContext).Mode == MapMode.Satellite);
                layer.Descendants().OfType<ButtonGrid2>().First().Click();
                return 0;
            });
            WaitFor(() => Map.GetCurrentMapMode() == MapMode.Satellite, "the map shows the satellite layer");
            Assert.Equal(MapMode.Satellite, MapController.GetDesiredMapMode());

            TestApp.OnMain(() => { MapOptionsView.Current.OnBackPressed(); return 0; });
            WaitFor(() => MapOptionsView.Current == null, "the map options close");

            // Get directions on a site's details: the navigation apps of the server's "gps" list
            // are offered and the chosen one is handed the site's place.
            var id = await PostSite("Harbour Camp", 3, 1, -41.25, 173.5);
            UpdateSiteList();
            // After the Satellite, Offline and Normal modes, the site's pin must be drawn again.
            TestApp.OnMain(() => { Map.SetMapMode(MapMode.Offline); Map.SetMapMode(MapMode.Normal); return 0; });
            WaitFor(() => Map.GetPinWithLink(SiteList.GetSite(id)) != null, "the site's pin is back after Satellite > Offline > Normal");
            TestApp.OnMain(() => { Page.OpenSiteDetails(SiteList.GetSite(id)); return 0; });
            TestApp.OnMain(() => { SiteDetailsView.Current.Descendants().OfType<SiteLocationView>().Single().FindByName<ButtonView2>("BtnDirections").Click(); return 0; });
            ButtonGrid2 App() => Page.Descendants().OfType<PopupBox>().SelectMany(p => p.Descendants().OfType<ButtonGrid2>()).FirstOrDefault(b => b.Descendants().OfType<Label>().Any(l => l.Text == "Maps"));
            WaitFor(() => App() != null, "the navigation apps are offered");
            // The navigation app's launch is read from console output, and the writer is
            // synchronized because another thread writes to it while this one reads.
            var phone = new StringWriter();
            var console = Console.Out;
            Console.SetOut(TextWriter.Synchronized(phone));
            try
            {
                TestApp.OnMain(() => { App().Click(); return 0; });
                // The app is handed a geo URI with the site's latitude and longitude.
                WaitFor(() => phone.ToString().Contains("geo:-41.25,173.5"), "the navigation app is opened at the site");
            }
            finally
            {
                // Restore the console even if the wait failed.
                Console.SetOut(console);
                TestApp.OnMain(() => { SiteDetailsView.Current?.OnBackPressed(); return 0; });
            }
        }

        // The back button, pressed on the main menu, goes back in it and the app stays open.
        [Fact]
        public void BackOnTheMainMenuLeavesTheAppOpen()
        {
            var menu = TestApp.OnMain(() => { Page.OpenMainMenu(); return Views.MainMenu.MainMenuView.Current; });
            // The menu counts as open once its main grid takes input.
            WaitFor(() => !menu.FindByName<Grid>("GrdMain").InputTransparent, "the menu opens");
            TestApp.OnMain(() => { TestApp.Activity.OnBackPressed(); return 0; });

            // Back on the open menu must not finish the activity.
            Assert.False(TestApp.Activity.IsFinishing);
        }

        // The rule the list and the map rest on (Filters.Shows): every name word must match; a hidden
        // region, a distance or a compass sector from the sorting pin, favourites only and hidden
        // dislikes each take sites out.
        [Fact]
        public void FiltersShowOnlyTheSitesThatPassEveryFilter()
        {
            var sites = new[]
            {
                new Site { Id = 1, Name = "Lake Camp", Region = 3, Type = SiteType.List.Find(1), Coords = new Location(-40.95, 174.0), Favourite = 1 },
                new Site { Id = 2, Name = "Lake Hostel", Region = 3, Type = SiteType.List.Find(4), Coords = new Location(-41.0, 174.3) },
                new Site { Id = 3, Name = "River Camp", Region = 4, Type = SiteType.List.Find(1), Coords = new Location(-41.05, 174.0) },
                new Site { Id = 4, Name = "Bay Camp", Region = 3, Type = SiteType.List.Find(1), Coords = new Location(-41.0, 173.95), Dislike = 1 },
            };
            // Each case starts from reset filters and the same sorting pin, so it tests one filter
            // alone. Distances are recomputed after the pin is set.
            int[] Shown(Action set, string name = null)
            {
                Filters.ResetAll();
                Filters.SortingPin = new Location(-41.0, 174.0);
                set();
                foreach (var site in sites)
                    site.UpdateDistances();
                return sites.Where(x => Filters.Shows(x, name?.Split(' '))).Select(x => x.Id).ToArray();
            }

            try
            {
                TestApp.OnMain(() =>
                {
                    // Site 4 is disliked, and dislikes are hidden by default.
                    Assert.Equal(new[] { 1, 2, 3 }, Shown(() => { }));
                    // Every word must match, in any order: "camp lake" keeps "Lake Camp" only.
                    Assert.Equal(new[] { 1 }, Shown(() => { }, "camp lake"));
                    Assert.Equal(new[] { 1, 2 }, Shown(() => Filters.SetRegion(BravaLin.Models.Wiki.Region.Find(4), false)));
                    // Sites 1 and 3 lie 0.05° of latitude (about 5.6 km) from the pin, while site
                    // 2 lies 0.3° of longitude (about 25 km) east.
                    Assert.Equal(new[] { 1, 3 }, Shown(() => Filters.SetDistance(10)));
                    // Site 1 lies due north of the pin, site 2 east and site 3 south.
                    Assert.Equal(new[] { 1 }, Shown(() => Filters.SetDirection(1)));
                    Assert.Equal(new[] { 1 }, Shown(() => Filters.SetFavourites(true)));
                    // Showing dislikes brings site 4 back.
                    Assert.Equal(new[] { 1, 2, 3, 4 }, Shown(() => Filters.SetDislikes(true)));
                    return 0;
                });
            }
            finally
            {
                // Leave reset and saved filters with no sorting pin, so later tests start
                // unfiltered.
                TestApp.OnMain(() => { Filters.ResetAll(); Filters.SortingPin = null; Filters.Save(); return 0; });
            }
        }

        /// <summary>
        /// Taps a search result through the first gesture recognizer on its parent grid, the same
        /// path a finger takes.
        /// </summary>
        private static void Tap<TCell>() where TCell : View
        {
            TestApp.OnMain(() =>
            {
                var holder = (Grid)SearchBarView.Current.Descendants().OfType<TCell>().Single().Parent;
                ((TapGestureRecognizer)holder.GestureRecognizers[0]).SendTapped(holder);
                return 0;
            });
        }
    }
}
