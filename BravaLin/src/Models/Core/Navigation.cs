using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Xml;
using BravaLin.Localization;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.Maps;
using BravaLin.Views.SiteDetails;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
    /// <summary>
    /// The navigation apps offered for "get directions" (the server's "gps" file): each has an
    /// address to open with {lat}, {lng} and {name} filled in, a fallback address and extras for
    /// the platform. Without any, the device's map opens.
    /// </summary>
    public class Navigation : XmlFile
    {
        public class GPSAppExtra
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Value { get; set; }
        }

        public class GPSApp
        {
            public string Name { get; set; }
            public string Url { get; set; }
            public string Fallback { get; set; }
            public List<GPSAppExtra> Extras { get; } = new List<GPSAppExtra>();
        }

        public List<GPSApp> Apps { get; } = new List<GPSApp>();

        public Navigation() : base("gps") { }

        /// <summary>
        /// app elements, each with its extra elements.
        /// </summary>
        public override void Parse(XmlReader reader)
        {
            Apps.Clear();
            GPSApp current = null;
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                    continue;
                if (reader.Name == "app")
                {
                    current = new GPSApp { Name = reader.GetAttribute("name"), Url = reader.GetAttribute("url"), Fallback = reader.GetAttribute("fallback") };
                    Apps.Add(current);
                }
                else if (reader.Name == "extra" && current != null)
                {
                    current.Extras.Add(new GPSAppExtra { Name = reader.GetAttribute("name"), Type = reader.GetAttribute("type"), Value = reader.GetAttribute("value") });
                }
            }
        }

        /// <summary>
        /// Asks which app should take the user to the place, or (the last choice) shows the route
        /// on the map.
        /// </summary>
        public void Popup(string name, Location coords)
        {
            Load();
            if (Apps.Count == 0)
            {
                Launcher.Map(name, coords);
                return;
            }

            var names = new string[Apps.Count + 1];
            for (var i = 0; i < Apps.Count; i++)
                names[i] = Apps[i].Name;
            names[Apps.Count] = AppResources.Button_ShowOnMainMap;

            PopupBox.List(MainPageView.Current, AppResources.Button_GetDirections, null, names, -1, AppResources.Button_Cancel, PopupBox.DefaultTransition, (box, which, text) =>
            {
                if (which == Apps.Count)
                    ShowRoute(name, coords);
                else if (which >= 0)
                {
                    var app = Apps[which];
                    Launcher.OpenUrl(Fill(app.Url, name, coords), Fill(app.Fallback, name, coords), app.Extras);
                }
            });
        }

        /// <summary>
        /// The road route from the sorting pin when there is one, else from the user, drawn on the
        /// map (the site details page closes to show it) with the directions card.
        /// </summary>
        private static void ShowRoute(string name, Location coords)
        {
            SiteDetailsView.Current?.OnBackPressed();
            var fromYou = !Filters.HasSortingPin;
            if (fromYou)
                Filters.WaitForUserLocation(AppResources.Button_GetDirections, () => ShowRoute(name, coords, true));
            else
                ShowRoute(name, coords, false);
        }

        private static void ShowRoute(string name, Location coords, bool fromYou)
        {
            var from = fromYou ? Filters.UserLocation : Filters.SortingPin;
            WikiMapController.UpdateDirectionsView(true);
            Task.Run(() =>
            {
                var path = new RoutingDB().GetOrDownloadRoute(from, coords);
                Device.BeginInvokeOnMainThread(() =>
                {
                    WikiMapController.SetDirectionsRoute(new MapRoute(path));
                    WikiMapController.directionsView?.SetRoute(path, fromYou, name);
                });
            });
        }

        private static string Fill(string url, string name, Location coords)
        {
            return url?.Replace("{lat}", coords.Lat.ToString(CultureInfo.InvariantCulture))
                .Replace("{lng}", coords.Lng.ToString(CultureInfo.InvariantCulture))
                .Replace("{name}", System.Uri.EscapeDataString(name ?? ""));
        }
    }
}
