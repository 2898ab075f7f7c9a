using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.WebServices;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace BravaLin.Tests
{
    // The app's own place search, routes, site details page and documents against the server
    // replacement in-process on a free loopback port (started with its shipped docs and places).
    [Collection("Server address")]
    public class WikiServer2Tests : IAsyncLifetime
    {
        private WebApplication server;

        private readonly string data = Path.Combine(Path.GetTempPath(), "wikiserver-" + Guid.NewGuid().ToString("N"));

        // What the boot gives the app's server calls until MainActivity does: the Android head's
        // downloader and device id, the app's version, a phone without cell.
        private class Version : AppData.IAppData
        {
            public int VersionInt() => 3000;
            public string VersionStr() => "3.0.0";
        }

        private class NoCell : Cellular.ICellular
        {
            public string GetCellId() => "";
            public string GetCellStrength() => "";
        }

        public async Task InitializeAsync()
        {
            TestApp.Start();
            DependencyService.RegisterSingleton<Downloader.IDownloader>(new BravaLin.Droid.Models.Core.Downloader_Droid());
            DependencyService.RegisterSingleton<DeviceId.IDeviceId>(new BravaLin.Droid.Models.Core.DeviceId_Droid());
            DependencyService.RegisterSingleton<AppData.IAppData>(new Version());
            DependencyService.RegisterSingleton<Cellular.ICellular>(new NoCell());
            server = BravaLin.Server.WikiServerApp.Build(new[] { "--urls", "http://127.0.0.1:0", "--data", data });
            await server.StartAsync();
            var url = server.Urls.First() + "/api/";
            Common.Models.WikiServer.LoadDefaults(AppEnvironment.TEST, new List<ServerSettings> { new ServerSettings { Env = "TEST", ApiUrl = url, PlannerUrl = url } });
            WikiSettings.LoadDefaults();
        }

        public async Task DisposeAsync()
        {
            await server.StopAsync();
            await server.DisposeAsync();
            Directory.Delete(data, true);
        }

        // A site posted as the app's uploader does (no account needed to add one).
        private static async Task<int> PostSite(string name, double lat, double lng, int type = 1)
        {
            var post = new List<PostData> { new PostData(PostDataKeys.Previous, "0"), new PostData(PostDataKeys.Name, Encode.XmlEncode(name, true).ToBase64()),
                new PostData(PostDataKeys.Lat, new Location(lat, lng).Lati6), new PostData(PostDataKeys.Lng, new Location(lat, lng).Lngi6),
                new PostData(PostDataKeys.Region, "11"), new PostData(PostDataKeys.Type, type), new PostData(PostDataKeys.Device, "device-1") };
            return (await new SitesWebServices().PostSite(post)).ParseXMLResult().Message.GetXMLString("id").ToInt();
        }

        // The app's callbacks come on its main thread: Forms starts on this thread, and its loop runs
        // here until the callback has come (at most 30 s).
        private static T OnMainLoop<T>(Action<Action<T>> call)
        {
            var context = SynchronizationContext.Current;
            Forms.Init(new FormsAppCompatActivity(), null);
            SynchronizationContext.SetSynchronizationContext(context);
            var done = new TaskCompletionSource<T>();
            call(done.SetResult);
            for (var i = 0; i < 3000 && !done.Task.Wait(10); i++)
                Forms.MainLoop.RunPending();
            Assert.True(done.Task.IsCompleted);
            return done.Task.Result;
        }

        [Fact]
        public async Task PlaceSearchFindsTownsAndSitesAndAPointGetsItsTownAndRegion()
        {
            await PostSite("Nelson Lakes Camp", -41.80, 172.84);

            var list = OnMainLoop<List<AddressQuery.Address>>(done => AddressQuery.Get("nelson", false, false, done));
            var town = list.Single(a => a.name == "Nelson, Nelson");
            var near = new Location(town.coords.Lat + 0.01, town.coords.Lng);
            var reverse = OnMainLoop<(string, int)>(done => AddressQuery.Get(false, near, (address, region) => done((address, region))));

            Assert.Equal(-41.2706, town.coords.Lat, 4);
            Assert.Contains(list, a => a.name == "Nelson Lakes Camp" && a.zoom > town.zoom);
            Assert.Equal(("Nelson, Nelson", 11), reverse);
        }

        [Fact]
        public async Task RouteIsTheStraightSegmentWithItsGreatCircleLength()
        {
            var from = new Location(-41.2865, 174.7762);
            var to = new Location(-36.8485, 174.7633);

            var route = await Task.Run(() => RoutePath.DownloadRoute(from, to, true, false, true));

            Assert.InRange(route.metres, 493000, 494000);
            Assert.True(route.seconds > 0);
            Assert.Equal(new[] { (from.Lati6, from.Lngi6), (to.Lati6, to.Lngi6) }, route.path.Select(p => (p.Lati6, p.Lngi6)));
        }

        [Fact]
        public async Task SiteDetailsPageGetsTheSitesCommentsFromTheServer()
        {
            Settings.Load();
            Database.Load(true);
            var id = await PostSite("River Camp", -41.3, 173.2);
            var comment = new List<PostData> { new PostData(PostDataKeys.OldId, "0"), new PostData(PostDataKeys.SiteId, id), new PostData(PostDataKeys.Time, "5"),
                new PostData(PostDataKeys.Text, Encode.XmlEncode("Quiet spot", true).ToBase64()), new PostData(PostDataKeys.Device, "device-1") };
            await new SitesWebServices().PostComment(comment);
            var loader = new SiteContentDownloader(new Site { Id = id });

            Assert.True(OnMainLoop<bool>(done => loader.Download(true, false, false, done)));
            Assert.Equal("Quiet spot", loader.CommentsByTime.Single().Text);
            Assert.False(loader.MoreComments);
        }

        private static T Document<T>(T file, string name) where T : XmlFile
        {
            file.Parse(XmlReader.Create(new StringReader(Downloader.GetToString(WikiSettings.UrlHeader + name + ".xml"))));
            return file;
        }

        [Fact]
        public void ShippedDocumentsParseIntoWhatTheHelpGuidelinesDescriptionAndPricePagesShow()
        {
            SiteTypes.Load();

            Assert.Single(Document(new HelpFAQ(), "help2").List.Single().Questions);
            Assert.Contains("Disclaimer", Document(new DisclaimerPolicy(), "policy").html);
            Assert.Contains("guidelines", Document(new CommunityGuidelines(), "guidelines").html);
            Document(new DescriptionBuilder(), "desc/" + WikiSettings.Code);
            Assert.Equal("A holiday park.", DescriptionBuilder.GetDescription(new Site { Type = SiteType.List.Find(2) }));
            Assert.Single(Document(new Navigation(), "gps").Apps);
            Assert.Equal(new[] { "Adult per night", "Child per night", "Powered site per night" }, Document(new PricePrefabs(), "price").GetPrefabs(2).Select(p => p.Name));
        }
    }
}
