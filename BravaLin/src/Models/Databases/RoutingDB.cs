/*
 * Caches routes keyed by the integer coordinates of both end points. Date holds an expiry time set
 * 14 to 28 days after download, and the constructor deletes expired rows. A path is stored as
 * consecutive int pairs. A failed download is not stored and yields a path with metres -1 that
 * holds only the destination.
 */
using System;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using SQLite;
using BravaLin.Common.Models;

namespace BravaLin.Models.Databases
{
    public class RoutingDB : DatabaseFile
    {
        private const string FILE = "routing.dbx";

        public RoutingDB() : base(FILE)
        {
            CreateTable<RouteData>();
            Open(() => {
                int time = Time.NowUTC;
                // Date is an expiry, so rows whose Date is already past are removed.
                Execute("DELETE FROM " + Table + " WHERE Date<?", time);
            });
        }

        private class RouteData
        {
            /// <summary>
            /// All four coordinates together form the key, so each direction of a trip is cached
            /// separately.
            /// </summary>
            [PrimaryKey]
            public int FromLat { get; set; }
            [PrimaryKey]
            public int FromLng { get; set; }
            [PrimaryKey]
            public int ToLat { get; set; }
            [PrimaryKey]
            public int ToLng { get; set; }
            public int Date { get; set; }
            public int Metres { get; set; }
            public int Seconds { get; set; }
            public byte[] Data { get; set; }
        }
        
        public RoutePath GetRoute(Location from, Location to)
        {
            RoutePath path = null;
            string query = "SELECT `Metres`, `Seconds`, `Data` FROM " + Table + " WHERE FromLat=? AND FromLng=? AND ToLat=? AND ToLng=? LIMIT 1";
            var result = db.Query<RouteData>(query, from.Lati6, from.Lngi6, to.Lati6, to.Lngi6);
            if (result.Count > 0)
            {
                // A row without Data gives the same fallback as a failed download: metres -1 and
                // only the destination.
                if (result[0].Data == null)
                {
                    path = new RoutePath { metres = -1, seconds = 0 };
                    path.path.Add(to);
                }
                else
                {
                    path = new RoutePath { metres = result[0].Metres, seconds = result[0].Seconds };
                    var buffer = new ByteBuffer(result[0].Data);
                    // Each point is read back as two ints, Lati6 then Lngi6, until the buffer
                    // ends.
                    while (!buffer.EOF)
                    {
                        var location = new Location { Lati6 = buffer.ReadInt(), Lngi6 = buffer.ReadInt() };
                        path.path.Add(location);
                    }
                }
            }
            return path;
        }
        
        public RoutePath DownloadRoute(Location from, Location to, bool compressed = true, bool optimize = false)
        {
            var path = RoutePath.DownloadRoute(from, to, compressed, optimize, true);
            if (path == null)
            {
                path = new RoutePath { metres = -1, seconds = 0 };
                path.path.Add(to);
            }
            else
            {
                // Each point takes 8 bytes as two ints, so 10 points need 80 bytes.
                var buffer = new ByteBuffer(path.path.Count * 8);
                for (int a = 0; a < path.path.Count; a++)
                {
                    buffer.AppendInt(path.path[a].Lati6);
                    buffer.AppendInt(path.path[a].Lngi6);
                }

                var data = new RouteData
                {
                    FromLat = from.Lati6,
                    FromLng = from.Lngi6,
                    ToLat = to.Lati6,
                    ToLng = to.Lngi6,
                    Date = Time.NowUTC + new Random().Next(86400 * 14, 86400 * 28),
                    Metres = path.metres,
                    Seconds = path.seconds,
                    Data = buffer.Buffer
                };
                Open(() => {
                    db.InsertOrReplace(data, type);
                });
            }
            return path;
        }

        public RoutePath GetOrDownloadRoute(Location from, Location to, bool compressed = true, bool optimize = false)
        {
            RoutePath route = null;
            // GetRoute uses db without Open, so it is wrapped here. DownloadRoute opens the
            // database only for its write, which keeps the network call outside Open.
            Open(() => {
                route = GetRoute(from, to);
            });

            if (route == null)
                route = DownloadRoute(from, to, compressed, optimize);

            return route;
        }
    }
}
