using System.Collections.Generic;
using System.Text.Json;
using BravaLin.Common.Enums;
using BravaLin.Common.JsonConverters;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using Xunit;

namespace BravaLin.Tests
{
    // The loader's first steps: server.json, the settings file, the databases.
    [Collection("Server address")]
    public class CoreTests
    {
        public CoreTests()
        {
            TestApp.Start();
        }

        [Fact]
        public void SettingsSurviveAReload()
        {
            // Changes made after this Commit are never committed, so Load must bring back both
            // committed values: the removed name and the first version number.
            Settings.Set("previousVersion", 30105);
            Settings.Set("satName", "Optus D1");
            Settings.Commit();
            Settings.Remove("satName");
            Settings.Set("previousVersion", 1);

            Settings.Load();

            Assert.Equal(30105, Settings.GetInt("previousVersion", 0));
            Assert.Equal("Optus D1", Settings.GetString("satName", ""));
        }

        [Fact]
        public void WeatherDBStoresAndReadsReports()
        {
            // Report is keyed by Lat and Lng together; a second save replaces the first.
            new WeatherDB().Save(-36848461, 174763336, "rain");
            new WeatherDB().Save(-36848461, 174763336, "sun");
            new WeatherDB().Save(-41286460, 174776236, "wind");

            Assert.Equal("sun", new WeatherDB().Load(-36848461, 174763336));
            Assert.Equal("wind", new WeatherDB().Load(-41286460, 174776236));
            // Nothing was saved for 0, 0, so Load gives null.
            Assert.Null(new WeatherDB().Load(0, 0));
        }

        [Fact]
        public void WikiSettingsTakeTheLiveServerEntry()
        {
            // The app is pointed at the tests' own server, not at a fixed address.
            var u = TestApp.ServerUrl;
            var json = "[{\"Env\":\"DEV\",\"ApiUrl\":\"" + u + "dev/\",\"WebsiteUrl\":\"" + u + "devsite/\"}," +
                       "{\"Env\":\"PROD\",\"ApiUrl\":\"" + u + "api/\",\"WebsiteUrl\":\"" + u + "\",\"ImagesUrl\":\"" + u + "images/\",\"PlannerUrl\":\"" + u + "planner/\"}]";
            var list = JsonSerializer.Deserialize<List<ServerSettings>>(json, GenericJsonSerializerOptions.GetOptions);

            // Live must take the PROD entry; the asserts below would fail on the DEV entry's
            // addresses.
            WikiServer.LoadDefaults(AppEnvironment.Live, list);
            WikiSettings.LoadDefaults();

            Assert.Equal(u + "api/", WikiSettings.UrlHeader);
            Assert.Equal(u, WikiSettings.Website);
            Assert.Equal(u + "images/", WikiSettings.UrlImages);
            Assert.Equal(u + "planner/", WikiSettings.UrlPlanner);
            // The live entry moved the app's addresses, so point it back at the tests' server for
            // the next test in the collection.
            TestApp.PointAt(TestApp.ServerUrl);
        }
    }
}
