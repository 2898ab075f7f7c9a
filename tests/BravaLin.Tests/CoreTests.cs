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
            Assert.Null(new WeatherDB().Load(0, 0));
        }

        [Fact]
        public void WikiSettingsTakeTheLiveServerEntry()
        {
            var json = "[{\"Env\":\"DEV\",\"ApiUrl\":\"http://localhost:5001/dev/\",\"WebsiteUrl\":\"http://localhost:5001/devsite/\"}," +
                       "{\"Env\":\"PROD\",\"ApiUrl\":\"http://localhost:5001/api/\",\"WebsiteUrl\":\"http://localhost:5001/\",\"ImagesUrl\":\"http://localhost:5001/images/\",\"PlannerUrl\":\"http://localhost:5001/planner/\"}]";
            var list = JsonSerializer.Deserialize<List<ServerSettings>>(json, GenericJsonSerializerOptions.GetOptions);

            WikiServer.LoadDefaults(AppEnvironment.Live, list);
            WikiSettings.LoadDefaults();

            Assert.Equal("http://localhost:5001/api/", WikiSettings.UrlHeader);
            Assert.Equal("http://localhost:5001/", WikiSettings.Website);
            Assert.Equal("http://localhost:5001/images/", WikiSettings.UrlImages);
            Assert.Equal("http://localhost:5001/planner/", WikiSettings.UrlPlanner);
            TestApp.PointAt(TestApp.ServerUrl);
        }
    }
}
