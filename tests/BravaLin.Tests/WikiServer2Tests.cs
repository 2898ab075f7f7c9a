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
    // The app's own reverse place lookup against the server replacement in-process on a free loopback port.
    [Collection("Server address")]
    public class WikiServer2Tests
    {
        public WikiServer2Tests()
        {
            TestApp.Start();
            TestApp.PointAt(TestApp.ServerUrl);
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
    }
}
