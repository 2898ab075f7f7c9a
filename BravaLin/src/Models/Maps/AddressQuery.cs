using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using Xamarin.Forms;

namespace BravaLin.Models.Maps
{
    /// <summary>
    /// Looks places up on the server: names to coordinates (Get with a query) and coordinates to
    /// an address and region (Get with a location). Callbacks run on the main thread; a failed
    /// call answers an empty list, or "" and -1.
    /// </summary>
    public static class AddressQuery
    {
        public const string Endpoint = "addressQuery";

        public class Address
        {
            public string name;
            public Location coords;
            public float zoom = 12;
        }

        /// <summary>
        /// street asks for street addresses rather than towns, worldwide for places outside the
        /// edition's country.
        /// </summary>
        public static void Get(string query, bool street, bool worldwide, Action<List<Address>> callback)
        {
            var keys = new List<PostData>
            {
                new PostData("search", query),
                new PostData("street", street ? 1 : 0),
                new PostData("world", worldwide ? 1 : 0),
            };
            Task.Run(() =>
            {
                var list = new List<Address>();
                Downloader.ProcessXml(Downloader.PostToString(WikiSettings.UrlHeader + Endpoint, keys), ok =>
                {
                    var reader = XmlReader.Create(new StringReader("<r>" + ok + "</r>"));
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "address")
                        {
                            list.Add(new Address
                            {
                                name = reader.GetAttribute("name"),
                                coords = new Location(reader.GetAttribute("lat").ToDouble(), reader.GetAttribute("lng").ToDouble()),
                                zoom = (float)(reader.GetAttribute("zoom") ?? "12").ToDouble()
                            });
                        }
                    }
                }, fail => { }, () => { });
                Device.BeginInvokeOnMainThread(() => callback(list));
            });
        }

        /// <summary>
        /// street asks for the street and town, otherwise the town only. The callback gets the
        /// address and the region id found in it (-1 for none).
        /// </summary>
        public static void Get(bool street, Location coords, Action<string, int> callback)
        {
            var keys = new List<PostData>
            {
                new PostData(PostDataKeys.Lat, coords.Lati6),
                new PostData(PostDataKeys.Lng, coords.Lngi6),
                new PostData("street", street ? 1 : 0),
            };
            Task.Run(() =>
            {
                var address = "";
                var regionId = -1;
                Downloader.ProcessXml(Downloader.PostToString(WikiSettings.UrlHeader + Endpoint, keys), ok =>
                {
                    address = ok.GetXMLString("name") ?? "";
                    var region = ok.GetXMLString("region") ?? "";
                    regionId = GetRegionId(region, coords);
                    if (regionId == -1)
                        foreach (var part in address.Split(','))
                            if (regionId == -1)
                                regionId = GetRegionId(part, coords);
                }, fail => { }, () => { });
                Device.BeginInvokeOnMainThread(() => callback(Encode.XmlDecode(address), regionId));
            });
        }

        /// <summary>
        /// The region whose name or short name is the given text (case and spaces ignored), or -1.
        /// </summary>
        public static int GetRegionId(string text, Location coords)
        {
            var name = (text ?? "").Trim().ToLowerInvariant();
            if (name.Length == 0)
                return -1;
            foreach (var region in Region.List)
                if (region.Name.ToLowerInvariant() == name || region.ShortName.ToLowerInvariant() == name)
                    return region.Id;
            return -1;
        }
    }
}
