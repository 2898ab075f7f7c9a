// Part of the replacement of the app's server (see Program.cs): the map list and map files, weather
// for a point, contact messages, and the licence server's answers (a trial at most).
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BravaLin.Common.Constants;
using BravaLin.DataContracts;
using Microsoft.AspNetCore.Http;

namespace BravaLin.Server
{
    public static class Files
    {
        // maps/<code>: one area per map file in the maps folder, with its download link, the regions it
        // covers (NAME.regions beside NAME.map: region ids, comma separated) and its box (the file's header).
        public static IResult MapList(Call c, string code)
        {
            var root = new XElement("maps");
            var files = Directory.GetFiles(c.Wiki.MapsFolder, "*.map").OrderBy(f => f, StringComparer.Ordinal).ToList();
            var url = $"{c.Http.Request.Scheme}://{c.Http.Request.Host}/maps/files/";
            for (var i = 0; i < files.Count; i++)
            {
                var info = new FileInfo(files[i]);
                var area = Sites.E("area", ("id", i + 1), ("name", Path.GetFileNameWithoutExtension(info.Name)), ("notes", ""),
                    ("regions", File.Exists(Path.ChangeExtension(files[i], "regions")) ? File.ReadAllText(Path.ChangeExtension(files[i], "regions")).Trim() : ""),
                    ("day", info.LastWriteTimeUtc.ToString("yyyyMMdd", CultureInfo.InvariantCulture)), ("size", info.Length));
                area.Add(Sites.E("link", ("url", url + Uri.EscapeDataString(info.Name)), ("weight", 1)));
                // The area's box: the bounding box in a mapsforge file's header (microdegrees from byte 44).
                var head = new byte[60];
                using (var stream = File.OpenRead(files[i]))
                    stream.ReadAtLeast(head, head.Length, false);
                int E6(int at) => BinaryPrimitives.ReadInt32BigEndian(head.AsSpan(at));
                if (Encoding.ASCII.GetString(head, 0, 20) == "mapsforge binary OSM")
                    area.Add(Sites.E("box", ("minLat", E6(44) / 1e6), ("maxLat", E6(52) / 1e6), ("minLng", E6(48) / 1e6), ("maxLng", E6(56) / 1e6)));
                root.Add(area);
            }
            return Call.Xml(root);
        }

        /// <summary>
        /// Loads FOLDER/weather.csv (place,name,lat,lng,yyyy-MM-dd,min,max,main,icon per line) into
        /// the store, so forecasts are read from stored data.
        /// </summary>
        public static void ImportWeather(Wiki wiki)
        {
            var path = Path.Combine(wiki.DataFolder, "weather.csv");
            if (!File.Exists(path))
            {
                return;
            }

            foreach (var line in File.ReadAllLines(path).Where(l => l.Length > 0 && char.IsDigit(l[0])))
            {
                var f = line.Split(',');
                var day = (int)(DateTimeOffset.Parse(f[4], CultureInfo.InvariantCulture).ToUnixTimeSeconds() / 86400);
                wiki.Db.Exec("INSERT OR REPLACE INTO weather (place, name, lat, lng, day, min, max, main, icon) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    int.Parse(f[0]), f[1], double.Parse(f[2], CultureInfo.InvariantCulture), double.Parse(f[3], CultureInfo.InvariantCulture), day,
                    double.Parse(f[5], CultureInfo.InvariantCulture), double.Parse(f[6], CultureInfo.InvariantCulture), f[7], f[8]);
            }
        }

        /// <summary>
        /// The stored forecast of the place nearest to lat/lng, from today on.
        /// </summary>
        public static List<Row> Forecast(Store db, double lat, double lng)
        {
            var today = (int)(DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 86400);
            var place = db.First("SELECT place FROM weather WHERE day >= ? ORDER BY (lat - ?) * (lat - ?) + (lng - ?) * (lng - ?) LIMIT 1", today, lat, lat, lng, lng);
            return place == null ? new List<Row>() : db.Rows("SELECT * FROM weather WHERE place = ? AND day >= ? ORDER BY day", place.I("place"), today);
        }

        // Weather for a point, as the WeatherDataContract: by GET (TripPlannerApiEndpoints.Weather,
        // lat and lng in the query; the weather tab reads the bare forecast) or by POST
        // (WikiApiEndpoints.Weather, inside the envelope).
        public static IResult Weather(Call c)
        {
            var days = Forecast(c.Db, c.Double(PostDataKeys.Lat), c.Double(PostDataKeys.Lng));
            if (days.Count == 0)
            {
                return HttpMethods.IsGet(c.Http.Request.Method) ? Results.NotFound() : Call.JsonFail("No forecast here");
            }

            var forecast = new WeatherDataContract
            {
                City = new WeatherCityDataContract { Id = days[0].I("place"), Name = days[0].S("name"), Coord = new WeatherCoordinateDataContract { Lat = days[0].D("lat"), Lon = days[0].D("lng") } },
                Cod = 200,
                Cnt = days.Count,
                List = days.Select(d => new WeatherItemDataContract
                {
                    Dt = d.L("day") * 86400,
                    Temp = new WeatherTemperatureDataContract { Min = d.D("min"), Max = d.D("max"), Day = (d.D("min") + d.D("max")) / 2 },
                    Weather = new List<WeatherInfoDataContract> { new WeatherInfoDataContract { Main = d.S("main"), Description = d.S("main"), Icon = d.S("icon") } },
                }).ToList(),
            };
            return HttpMethods.IsGet(c.Http.Request.Method) ? Call.RawJson(forecast) : Call.Json(forecast);
        }

        private static string First(Call c, params string[] keys)
        {
            return keys.Select(c.Str).FirstOrDefault(v => v.Length > 0) ?? "";
        }

        // ContactUs (and "contactUs.php"): the message is kept in the mails table. The app's
        // manager reads the JSON envelope; the beta form's "contactUs.php" reads <ok>.
        public static IResult Contact(Call c)
        {
            c.Db.Insert("INSERT INTO mails (kind, account, address, name, text, device, platform, time) VALUES ('contact', ?, ?, ?, ?, ?, ?, ?)",
                c.AccountId, First(c, PostDataKeys.Reply, "reply"), First(c, PostDataKeys.Name, "name"), First(c, PostDataKeys.Text, "text"),
                First(c, PostDataKeys.DeviceInfo, PostDataKeys.DeviceId, "deviceId"), First(c, PostDataKeys.Platform, "platform"), Call.Now);
            return c.Http.Request.Path.Value.EndsWith(".php") ? Call.Ok() : Call.Json<object>(null);
        }

        // Filter usage logs and crash logs: every field sent is kept in the mails table.
        public static IResult Keep(Call c)
        {
            var text = string.Join("\n", c.Form.Keys.Select(k => k + "=" + c.Form[k]));
            c.Db.Insert("INSERT INTO mails (kind, account, text, device, time) VALUES (?, ?, ?, ?, ?)", c.Http.Request.Path.Value, c.AccountId, text, c.DeviceCode, Call.Now);
            return Call.Json<object>(null);
        }

        // Tutorials: the page the app's tutorials view shows, from the data folder's docs.
        public static IResult Tutorials(Call c)
        {
            var path = Path.Combine(c.Wiki.DocsFolder, "tutorials.html");
            return File.Exists(path) ? Results.File(path, "text/html; charset=utf-8") : Results.NotFound();
        }

        // The licence server's replacement: a code is always wrong, nothing is ever activated or
        // purchased.
        public static IResult RefuseCode(Call c) => Call.JsonFail("Wrong");

        // The activation check answers as for a trial device, never an activated one: registered,
        // state 1 (trial), its time limit 14 days after the server first saw the device.
        public static IResult Trial(Call c) => Call.Json(new Dictionary<string, object>
        {
            ["IsRegistered"] = true, ["State"] = 1, ["TimeLimit"] = c.Db.Long("SELECT created FROM devices WHERE id = ?", c.DeviceId) + 14 * 24 * 60 * 60,
        });

        public static IResult Refuse(Call c) => Call.Fail("Not activated");

        public static IResult RefuseJson(Call c) => Call.JsonFail("Not activated", 403);
    }
}
