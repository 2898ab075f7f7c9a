// Part of the replacement of the app's server (see Program.cs): place search and reverse lookup
// (AddressQuery's "addressQuery") over the stored sites and the places table, seeded from
// FOLDER/places.csv (name,region,lat,lng per line; region as the app names it), and road routes
// (RoutePath's "route") as the straight segment between the two points.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BravaLin.Common.Constants;
using Microsoft.AspNetCore.Http;

namespace BravaLin.Server
{
    public static class Places
    {
        /// <summary>
        /// The average road speed a route's driving time is worked out at, in km/h.
        /// </summary>
        private const double RoadSpeed = 70;

        public static void Import(Wiki wiki)
        {
            var path = Path.Combine(wiki.DataFolder, "places.csv");
            if (!File.Exists(path))
            {
                return;
            }

            foreach (var line in File.ReadAllLines(path).Where(l => l.Length > 0 && l[0] != '#'))
            {
                var f = line.Split(',');
                wiki.Db.Exec("INSERT OR REPLACE INTO places (name, region, lat, lng) VALUES (?, ?, ?, ?)",
                    f[0], f[1], double.Parse(f[2], CultureInfo.InvariantCulture), double.Parse(f[3], CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Great-circle distance in metres.
        /// </summary>
        public static double Metres(double lat1, double lng1, double lat2, double lng2)
        {
            double Rad(double d) => d * Math.PI / 180;
            var a = Math.Pow(Math.Sin(Rad(lat2 - lat1) / 2), 2) + Math.Cos(Rad(lat1)) * Math.Cos(Rad(lat2)) * Math.Pow(Math.Sin(Rad(lng2 - lng1) / 2), 2);
            return 2 * 6371008.8 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        // addressQuery: with "search", the places (by name or region, name matches first) and live
        // sites whose names hold the text, as <address name lat lng zoom/>; with Lat/Lng
        // (millionths of a degree), the nearest place as <name>town, region</name><region>region</region>.
        public static IResult Query(Call c)
        {
            if (c.Has("search"))
            {
                var like = "%" + c.Str("search").Trim() + "%";
                var places = c.Db.Rows("SELECT * FROM places WHERE name LIKE ? OR region LIKE ? ORDER BY name NOT LIKE ?, name LIMIT 20", like, like, like)
                    .Select(p => Sites.E("address", ("name", p.S("name") + ", " + p.S("region")), ("lat", p.D("lat")), ("lng", p.D("lng")), ("zoom", 12)));
                var sites = c.Db.Rows("SELECT * FROM sites WHERE deleted = 0 AND name LIKE ? ORDER BY name LIMIT 20", like)
                    .Select(s => Sites.E("address", ("name", s.S("name")), ("lat", s.I("lat") / 1e6), ("lng", s.I("lng") / 1e6), ("zoom", 15)));
                return Call.Ok(places.Concat(sites).ToArray());
            }

            var lat = c.Int(PostDataKeys.Lat) / 1e6;
            var lng = c.Int(PostDataKeys.Lng) / 1e6;
            var nearest = c.Db.Rows("SELECT * FROM places").OrderBy(p => Metres(lat, lng, p.D("lat"), p.D("lng"))).FirstOrDefault();
            return nearest == null ? Call.Fail("No address")
                : Call.Ok(new XElement("name", nearest.S("name") + ", " + nearest.S("region")), new XElement("region", nearest.S("region")));
        }

        // route: from and to in millionths of a degree; the straight segment between them, its
        // great-circle length and the time it takes at RoadSpeed.
        public static IResult Route(Call c)
        {
            var from = (lat: c.Int("fromLat"), lng: c.Int("fromLng"));
            var to = (lat: c.Int("toLat"), lng: c.Int("toLng"));
            var metres = Metres(from.lat / 1e6, from.lng / 1e6, to.lat / 1e6, to.lng / 1e6);
            return Call.Ok(new XElement("metres", (int)Math.Round(metres)), new XElement("seconds", (int)Math.Round(metres / (RoadSpeed / 3.6))),
                new XElement("path", $"{from.lat},{from.lng},{to.lat},{to.lng}"));
        }
    }
}
