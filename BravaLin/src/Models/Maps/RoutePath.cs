using System.Collections.Generic;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Maps
{
    /// <summary>
    /// A road route: its length, driving time and the points along it. metres -1 means the
    /// server found no route.
    /// </summary>
    public class RoutePath
    {
        public const string Endpoint = "route";

        public int metres;
        public int seconds;
        public readonly List<Location> path = new List<Location>();

        public string GetDistance()
        {
            return Distance.ToString(metres / 1000.0);
        }

        /// <summary>
        /// e.g. "2 hr 5 min" or "35 min".
        /// </summary>
        public string GetTime()
        {
            var minutes = (seconds + 59) / 60;
            return minutes >= 60 ? (minutes / 60) + " hr " + (minutes % 60) + " min" : minutes + " min";
        }

        /// <summary>
        /// Asks the server for the road route. compressed asks for fewer points, optimize for the
        /// fastest rather than the shortest route. Null when the server cannot be reached or
        /// answers a fail.
        /// </summary>
        public static RoutePath DownloadRoute(Location from, Location to, bool compressed, bool optimize, bool addUsuals)
        {
            var keys = new List<PostData>
            {
                new PostData("fromLat", from.Lati6),
                new PostData("fromLng", from.Lngi6),
                new PostData("toLat", to.Lati6),
                new PostData("toLng", to.Lngi6),
                new PostData("compressed", compressed ? 1 : 0),
                new PostData("optimize", optimize ? 1 : 0),
            };
            RoutePath route = null;
            Downloader.ProcessXml(Downloader.PostToString(WikiSettings.UrlHeader + Endpoint, keys, null, addUsuals), ok =>
            {
                route = new RoutePath
                {
                    metres = ok.GetXMLString("metres").ToInt(),
                    seconds = ok.GetXMLString("seconds").ToInt()
                };
                var points = (ok.GetXMLString("path") ?? "").Split(',');
                for (var i = 0; i + 1 < points.Length; i += 2)
                    route.path.Add(new Location { Lati6 = points[i].ToInt(), Lngi6 = points[i + 1].ToInt() });
            }, fail => { }, () => { });
            return route;
        }
    }
}
