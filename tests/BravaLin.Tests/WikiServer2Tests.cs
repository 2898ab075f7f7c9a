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
    public class WikiServer2Tests
    {
        public WikiServer2Tests()
        {
            TestApp.Start();
            TestApp.PointAt(TestApp.ServerUrl);
        }

        // A site posted as the app's uploader does (no account needed to add one).
        private static async Task<int> PostSite(string name, double lat, double lng, int type = 1)
        {
            var post = new List<PostData> { new PostData(PostDataKeys.Previous, "0"), new PostData(PostDataKeys.Name, Encode.XmlEncode(name, true).ToBase64()),
                new PostData(PostDataKeys.Lat, new Location(lat, lng).Lati6), new PostData(PostDataKeys.Lng, new Location(lat, lng).Lngi6),
                new PostData(PostDataKeys.Region, "11"), new PostData(PostDataKeys.Type, type), new PostData(PostDataKeys.Device, "device-1") };
            return (await new SitesWebServices().PostSite(post)).ParseXMLResult().Message.GetXMLString("id").ToInt();
        }

        // The call is made on the app's main thread and its callback waited for (at most 30 s).
        private static T OnMainLoop<T>(Action<Action<T>> call)
        {
            var done = new TaskCompletionSource<T>();
            TestApp.OnMain(() => { call(done.SetResult); return 0; });
            Assert.True(done.Task.Wait(30000));
            return done.Task.Result;
        }

        // The place search itself goes through the search bar (JobMapTests); a point gets its nearest town and region
        // as the site editor asks for them.
        [Fact]
        public void APointGetsItsNearestTownAndRegion()
        {
            var reverse = OnMainLoop<(string, int)>(done => AddressQuery.Get(false, new Location(-41.2606, 173.2840), (address, region) => done((address, region))));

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
            var id = await PostSite("River Camp", -41.3, 173.2);
            var comment = new List<PostData> { new PostData(PostDataKeys.OldId, "0"), new PostData(PostDataKeys.SiteId, id), new PostData(PostDataKeys.Time, "5"),
                new PostData(PostDataKeys.Text, Encode.XmlEncode("Quiet spot", true).ToBase64()), new PostData(PostDataKeys.Device, "device-1") };
            await new SitesWebServices().PostComment(comment);
            var loader = new SiteContentDownloader(new Site { Id = id });

            Assert.True(OnMainLoop<bool>(done => loader.Download(true, false, false, done)));
            Assert.Equal("Quiet spot", loader.CommentsByTime.Single().Text);
            Assert.False(loader.MoreComments);
        }
    }
}
