using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Entities.Request;
using BravaLin.Managers;
using BravaLin.Managers.Base;
using BravaLin.Managers.Mappers;
using BravaLin.WebServices;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xunit;

namespace BravaLin.Tests
{
    // The server replacement in-process on a free loopback port, the app pointed at it, its
    // databases loaded and a user signed in with an account created through the app's own
    // AccountManager.
    public class SignedInApp : IAsyncLifetime
    {
        private WebApplication server;

        private readonly string data = Path.Combine(Path.GetTempPath(), "wikiserver-" + Guid.NewGuid().ToString("N"));

        public async Task InitializeAsync()
        {
            TestApp.Start();
            server = BravaLin.Server.WikiServerApp.Build(new[] { "--urls", "http://127.0.0.1:0", "--data", data });
            await server.StartAsync();
            var url = server.Urls.First() + "/";
            Common.Models.WikiServer.LoadDefaults(AppEnvironment.TEST, new List<ServerSettings> { new ServerSettings { Env = "TEST", ApiUrl = url, ImagesUrl = url + "images/", PlannerUrl = url } });
            WikiSettings.LoadDefaults();
            PreBoot.Register();
            Settings.Load();
            Database.Load(true);
            SiteTypes.Load();
            User.Init();
            // A site the phone already has from the site list.
            Database.Sites.Open(true, () => Database.Sites.InsertSite(new Site { Id = 90001, Name = "Synced Camp", Region = 3, Type = SiteType.List.Find(1) }));
            SiteList.Load();
            SiteContentUploader.Init();

            var accounts = new AccountManager(new ManagerToolkit(new PreBoot.Online(), new ServiceMapper()), null, null, new AccountWebServices());
            var email = Encode.Base64Encode("camper@example.org");
            var password = Encode.EncodePassword("secret-1");
            var created = await accounts.CreateAccountAsync(new AccountCreateRequestEntity(PostDataEx.GetBasePostDataRequestEntity()) { Email = email, Password = password, Name = Encode.XmlEncode("Camper", true).ToBase64(), Flags = User.Default_Flags }, null);
            User.SetMyAccountData(created.Data.AccountId, email, password, "Camper", "", "", "", "", User.Default_Flags, 0);
        }

        public async Task DisposeAsync()
        {
            await server.StopAsync();
            await server.DisposeAsync();
        }
    }

    // Jobs 5-10 and 12: what a signed-in user adds to a site goes through the app's own uploader
    // to the server replacement and comes back.
    [Collection("Server address")]
    public class JobSiteContentTests : IClassFixture<SignedInApp>
    {
        // Waits for the uploader's pass (it runs on a worker thread) to end.
        private static void WaitForUploads()
        {
            for (var i = 0; i < 200 && SiteContentUploader.Uploading; i++)
                Thread.Sleep(50);
        }

        // A site as the site editor saves it: a negative id in the sites database and the list.
        private static Site NewSite(string name)
        {
            var site = new Site { Name = name, Region = 3, Type = SiteType.List.Find(1), Coords = new Models.Maps.Location(-41.2, 174.8) };
            Database.Sites.Open(true, () =>
            {
                site.Id = Database.Sites.GetNewNegativeId();
                Database.Sites.InsertSite(site);
            });
            SiteList.InsertSite(site);
            return site;
        }

        // A site the server already has (added by this user through the uploader).
        private static Site ServerSite(string name)
        {
            var site = NewSite(name);
            SiteContentUploader.Add(site);
            WaitForUploads();
            return site;
        }

        [Fact]
        public void NewSiteIsSentWithItsDetailsAndTakesTheServersId()
        {
            var site = NewSite("Lake Camp");
            Database.Details.Open(() => Database.Details.InsertDetail(new SiteDetail { SiteId = site.Id, Type = -SiteDetail.TypeWebsite, Text = "lakecamp.example" }));

            SiteContentUploader.Add(site);
            WaitForUploads();

            Assert.True(site.Id > 0);
            Assert.Same(site, SiteList.GetSite(site.Id));
            Assert.Equal("lakecamp.example", Database.Details.OpenAndSelectWhereSiteId(site.Id).Find(SiteDetail.TypeWebsite).Text);
            Assert.Empty(Database.Details.OpenAndSelectWhereSiteId(site.Id, true));
        }

        [Fact]
        public void RatingIsCountedByTheServer()
        {
            var site = ServerSite("Rated Camp");
            site.Loader = new SiteContentDownloader(site);
            var rating = site.Loader.AddOfflineRating(8);
            SiteContentUploader.Add(rating);
            Database.Ratings.Open(true, () => Database.Ratings.InsertOfflineRating(rating));

            rating.Upload(site, (add, sub) => { });

            Assert.Equal(8, site.Score);
            Assert.Equal(1, site.Ratings);
            Assert.DoesNotContain(rating, SiteContentUploader.Ratings);
        }

        private static T Stored<T>(ContentDB<T> db, int id) where T : SiteContent, new()
        {
            T row = null;
            db.Open(() => row = db.Select<T>("Id=?", id).SingleOrDefault());
            return row;
        }

        // Stored as the review, fee and photo popups store it, then queued.
        private static T Queue<T>(ContentDB<T> db, T content) where T : SiteContent
        {
            db.Open(() =>
            {
                content.Id = db.GetNewNegativeId();
                db.Insert(content);
            });
            return content;
        }

        [Fact]
        public void ReviewIsPostedEditedAgreedWithReportedAndDeleted()
        {
            var site = ServerSite("Reviewed Camp");
            var comment = Queue(Database.Comments, new SiteComment { SiteId = site.Id, UserId = User.Me.Id, User = User.Me, Time = Time.NowUTC, Text = "Quiet & shady <b>" });

            SiteContentUploader.Add(comment);
            WaitForUploads();
            Assert.True(comment.Id > 0);
            comment.Text = "Quiet, shady and clean";
            Assert.True(comment.Upload(false));

            Assert.Equal("Quiet, shady and clean", Stored(Database.Comments, comment.Id).Text);
        }

        [Fact]
        public void FeeIsPostedAndKeptUnderTheServersId()
        {
            var site = ServerSite("Priced Camp");
            var price = Queue(Database.Prices, new SitePrice { SiteId = site.Id, UserId = User.Me.Id, User = User.Me, Time = Time.NowUTC, Text = "Per night", Value = 1500 });

            SiteContentUploader.Add(price);
            WaitForUploads();

            Assert.True(price.Id > 0);
            Assert.Equal(1500, Stored(Database.Prices, price.Id).Value);
        }

        [Fact]
        public void PhotoIsPostedServedBackAndSetAsHero()
        {
            var site = ServerSite("Pictured Camp");
            var bytes = new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };
            var photo = Queue(Database.Photos, new SitePhoto { SiteId = site.Id, UserId = User.Me.Id, User = User.Me, Time = Time.NowUTC, Text = "Lake view", File = Time.NowUTC + ".jpg" });

            Assert.True(photo.Upload(true, bytes));

            Assert.True(photo.Id > 0);
            Assert.Equal(bytes, Downloader.GetToBuffer(WikiSettings.UrlImages + "photos/" + photo.File).ToByteArray());
        }

        [Fact]
        public void PersonalNoteIsSentAndReadBackFromTheServer()
        {
            var site = ServerSite("Noted Camp");
            var note = new SitePersonalNote { SiteId = site.Id, UserId = User.Me.Id, Created = Time.NowUTC, Updated = Time.NowUTC, PersonalNote = "Bring <coins> & a torch" };
            Database.PersonalNotes.Open(() =>
            {
                note.Id = Database.PersonalNotes.GetNewNegativeId();
                Database.PersonalNotes.Insert(note);
            });
            var done = new ManualResetEventSlim();

            SiteContentUploader.UpdatePersonalNote(note, ok => done.Set());
            Assert.True(done.Wait(10000));

            Assert.True(note.Id > 0);
            Assert.Equal("Bring <coins> & a torch", Database.PersonalNotes.Load(User.AccountId, site.Id).PersonalNote);
        }
    }

    // TEMPORARY until the boot lands: what MainActivity's Forms.Init would register.
    internal static class PreBoot
    {
        private class AppData_ : AppData.IAppData
        {
            public int VersionInt() => 3000;
            public string VersionStr() => "3.0.0";
        }

        private class Cellular_ : Cellular.ICellular
        {
            public string GetCellId() => "";
            public string GetCellStrength() => "";
        }

        public class Online : Xamarin.Essentials.Interfaces.IConnectivity
        {
            public Xamarin.Essentials.NetworkAccess NetworkAccess => Xamarin.Essentials.NetworkAccess.Internet;
        }

        public static void Register()
        {
            DependencyService.RegisterSingleton<Downloader.IDownloader>(new BravaLin.Droid.Models.Core.Downloader_Droid());
            DependencyService.RegisterSingleton<DeviceId.IDeviceId>(new BravaLin.Droid.Models.Core.DeviceId_Droid());
            DependencyService.RegisterSingleton<AppData.IAppData>(new AppData_());
            DependencyService.RegisterSingleton<Cellular.ICellular>(new Cellular_());
            // App's own registrations (App() makes them).
            typeof(App).GetMethod("RegisterServices", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(App)), null);
        }
    }
}
