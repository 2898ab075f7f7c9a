/*
 * Lets the user save the current filter set under a name and load a saved set back from the
 * database, with button texts and column spacing adapting to the view's width. Saving reads each
 * filter value from the enclosing FiltersPageView and packs the regions into a two-int bitmask.
 * Loading reads the stored XML fragment element by element, applies each value through the static
 * Filters class, then calls Filters.Save and the parent page's OnBackPressed. A third path fills
 * the same Filters setters from a JSON SiteFilterModel, turning its flag and region lists into the
 * bit arrays those setters expect.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Models.Databases;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using System.Linq;
using BravaLin.Models.Sites;

namespace BravaLin.Views.FiltersPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArchiveFilters : ContentView
	{
		public ArchiveFilters ()
		{
			InitializeComponent ();
		}
        #region Responsive
        /// <summary>
        /// Runs on every size change. Below 400 units of width both buttons switch to the shorter
        /// texts, and below 360 column spacing drops from 15 to 10. At a width of 380, for
        /// instance, spacing stays 15 but both buttons take the short text.
        /// </summary>
        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            GrdMain.ColumnSpacing = (Width < 360) ? 10 : 15;
            BtnLoad.Text = Width < 400 ? AppResources.Button_LoadFilters : AppResources.Button_LoadFilterSet;
            BtnSave.Text = Width < 400 ? AppResources.Button_SaveFilters : AppResources.Button_SaveTheseFilters;
        }
        #endregion
        #region Actions
        void BtnSave_Clicked(object sender, EventArgs e) { AskToSave(string.Empty); }
        /// <summary>
        /// Saving is offered only when a FiltersPageView parent is found and it reports applied
        /// filters; otherwise a popup explains that nothing can be saved. The saved-name list is
        /// fetched first so the SaveFilters popup can show it. Its callback ignores null and any
        /// name shorter than two characters, so "A" is dropped but "AB" is saved.
        /// </summary>
        private void AskToSave(string _name)
        {
            var parent = this.GetParentView<FiltersPageView>();
            if (parent != null && parent.AreFiltersApplied())
            {
                Database.Filters.ListSettingsAsync((list) =>
                {
                    MainPageView.Current.AddPopupView(new SaveFilters(list, (string t) =>
                    {
                        if (t != null && t.Length > 1)
                            SaveSettings(t);
                    }),false);
                });
            }
            else
            {
                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_CannotSave, AppResources.PopupBox_Message_CannotSave_Filters, null,false,AppResources.Button_Close);
            }
        }
        /// <summary>
        /// Gathers every filter value from the parent page and hands them to Filters.SaveSettings
        /// under saveAs. Nothing is saved when no FiltersPageView parent is found.
        /// </summary>
        void SaveSettings(string saveAs)
        {
            // Read values from filter and save them
            var parent = this.GetParentView<FiltersPageView>();
            if (parent != null)
            {
                string sitenamefilter = parent.GetNameFilter();
                int flags = parent.GetTypesFilter();
                // 2 categories
                parent.GetFlags(out int[] w, out int[] wo);
                // Regions 2 ints double = 60
                int[] regions = new int[2];
                // Each selected region sets one bit: Id / 30 picks the int and Id % 30 picks the
                // bit, so Id 33 sets bit 3 (value 8) of regions[1]. Only 30 bits per int are used,
                // matching the decoding in BtnLoad_Clicked, and Ids must stay below 60 to fit the
                // two ints.
                for (int i = 0; i < Region.List.Count; i++)
                    if (parent.GetRegion(i)) regions[Region.List[i].Id / 30] |= (int)Math.Pow(2, (Region.List[i].Id % 30));
                double distance = parent.GetDistanceFilter();
                int direction = parent.GetDirectionsFilter();
                bool fav = parent.GetFavsFilter(), dislike = parent.GetFavsDislikeFilter();
                Filters.SaveSettings(saveAs, sitenamefilter, flags, w, wo, regions, distance,
                    direction, fav, dislike);
            }
        }

        /// <summary>
        /// With nothing saved, a popup says so and no list is shown. Otherwise the stored XML for
        /// the chosen name is loaded and applied.
        /// </summary>
        void BtnLoad_Clicked(object sender, EventArgs e)
        {
            Database.Filters.ListSettingsAsync((list) =>
            {
                if (list.Count == 0)
                {
                    PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_LoadFilters, AppResources.PopupBox_Message_LoadFilters_NoFiltersSaved, null, false, AppResources.Button_Close);
                    return;
                }
                // No row is preselected, and Cancel means the list was cancelled.
                PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_LoadFilters, null, list.ToArray(), -1, "Cancel", PopupBoxTransition.SlideHorizontal, (box, which, text) =>
                {
                    if (which != PopupBox.Cancel)
                    {
                        Database.Filters.LoadSettingsAsync(list[which], (xml) =>
                        {
                            // All filters are reset first, so a null result, or any element
                            // missing from the stored XML, leaves that filter at its reset value.
                            Filters.ResetAll();
                            if (xml != null)
                            {
                                // The stored text is a fragment of sibling elements. Wrapping it
                                // in a declaration and a single settings root gives XmlReader a
                                // well-formed document to read.
                                xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<settings>\n" + xml + "</settings>\n";

                                // Flag bits are collected across the loop and applied once by
                                // SetFlags after it. A missing with or without element therefore
                                // leaves its three groups at zero.
                                int[] with = new int[] { 0, 0, 0 }, without = new int[] { 0, 0, 0 };

                                XmlReader reader = XmlReader.Create(new StringReader(xml));
                                while (reader.Read())
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        // Elements are matched by name; any other name, including
                                        // the settings root, is skipped.
                                        if (reader.Name == "name") Filters.SetName(reader.GetAttribute("value") ?? "");
                                        else if (reader.Name == "types") Filters.SetType(reader.GetAttribute("value").ToInt());
                                        else if (reader.Name == "with")
                                        {
                                            with[0] = reader.GetAttribute("val0").ToInt();
                                            with[1] = reader.GetAttribute("val1").ToInt();
                                            with[2] = reader.GetAttribute("val2").ToInt();
                                        }
                                        else if (reader.Name == "without")
                                        {
                                            without[0] = reader.GetAttribute("val0").ToInt();
                                            without[1] = reader.GetAttribute("val1").ToInt();
                                            without[2] = reader.GetAttribute("val2").ToInt();
                                        }
                                        else if (reader.Name == "regions")
                                        {
                                            int[] regions = new int[2];
                                            regions[0] = reader.GetAttribute("val0").ToInt();
                                            regions[1] = reader.GetAttribute("val1").ToInt();
                                            // Decodes the same bit layout that SaveSettings writes
                                            // and sets every known region on or off. For example,
                                            // a regions[0] of 5 turns on Ids 0 and 2 and turns off
                                            // all others.
                                            foreach (Region region in Region.List)
                                                Filters.SetRegion(region, (regions[region.Id / 30] & (int)Math.Pow(2, (region.Id % 30))) != 0);
                                        }
                                        else if (reader.Name == "range")
                                        {
                                            Filters.SetDistance(reader.GetAttribute("dist").ToDouble());
                                            Filters.SetDirection(reader.GetAttribute("dir").ToInt());
                                        }
                                        else if (reader.Name == "fav")
                                        {
                                            // Boolean options are stored as the string 1; any
                                            // other value, or a missing attribute, counts as
                                            // false.
                                            Filters.SetFavourites(reader.GetAttribute("value") == "1");
                                        }
                                        else if (reader.Name == "dislike")
                                        {
                                            Filters.SetDislikes(reader.GetAttribute("value") == "1");
                                        }
                                        else if (reader.Name == "tempclosed")
                                        {
                                            Filters.SetTempClosed(reader.GetAttribute("value") == "1");
                                        }
                                    }
                                }
                                Filters.SetFlags(with, without);
                            }
                            // The site list is scrolled to the top only when Filters.Save returns
                            // true. The toast and the OnBackPressed call follow either way.
                            if (Filters.Save()) SiteListView.Current?.ScrollToTop();
                            Toast.Show(MainPageView.Current, AppResources.Toast_FiltersLoaded, 2000);
                            (this.GetParentView<FiltersPageView>())?.OnBackPressed(false);
                        });
                    }
                }, (box, which, text) =>
                {
                    // This is the second callback of the list popup. It stores null under the
                    // chosen name and, once that completes, removes the entry at that index from
                    // the local list.
                    Database.Filters.InsertSettingsAsync(list[which], null, ()=> { list.RemoveAt(which); });
                });
            });
        }

        /// <summary>
        /// Parses a JSON SiteFilterModel through Downloader.ProcessJson. On success it applies the
        /// model through the same Filters setters used by loading and then calls Filters.Save; the
        /// failure callback takes no action.
        /// </summary>
        void LoadSettingsFromServer()
        {
            string json2 = "{\"success\":true,\"message\":\"Filter Settings loaded successfully!\",\"data\":{\"filterName\":\"Test Filters\",\"siteNameFilter\":\"park\",\"type\":[{\"id\":1,\"name\":\"Campground\",\"short\":\"CAMPGROUND\",\"multi\":\"Campgrounds\",\"color\":\"#FF2D7C31\",\"desc\":\"Allowing overnight stay. From fully established camping grounds to road side rest stops. Can be either free or cost money and facilities can vary.\"},{\"id\":4,\"name\":\"Backpacker Hostel\",\"short\":\"HOSTEL\",\"multi\":\"Backpacker Hostels\",\"color\":\"#FFDD1528\",\"desc\":\"An establishment that provides lodging for travellers with dorms or private rooms.\"},{\"id\":16,\"name\":\"Point of Interest\",\"short\":\"POINT OF INTEREST\",\"multi\":\"Points of Interest\",\"color\":\"#FF8B00C4\",\"desc\":\"A specific point location that someone may find useful or interesting.\"},{\"id\":64,\"name\":\"Public Dump Point\",\"short\":\"DUMP POINT\",\"multi\":\"Public Dump Points\",\"color\":\"#FFFF4619\",\"desc\":\"Public dump point that is not associated with a caravan park or campground.\"}],\"withFlags\":{\"flag\":[{\"name\":\"Free\",\"group\":1,\"flag\":4096,\"cat\":1},{\"name\":\"Dogs Allowed\",\"group\":1,\"flag\":1024,\"cat\":1},{\"name\":\"Self Contained Vehicles Only\",\"group\":0,\"flag\":2097152,\"cat\":2}]},\"withoutFlags\":{\"flag\":[{\"name\":\"Toilets\",\"group\":0,\"flag\":1,\"cat\":1},{\"name\":\"Drinking Water\",\"group\":0,\"flag\":8,\"cat\":1}]},\"regions\":[{\"id\":0,\"name\":\"New South Wales / ACT\",\"shortName\":\"NSW\",\"phone\":\"02\",\"icon\":\"state_nsw\"},{\"id\":1,\"name\":\"Northern Territory\",\"shortName\":\"NT\",\"phone\":\"08\",\"icon\":\"state_nt\"},{\"id\":2,\"name\":\"Queensland\",\"shortName\":\"Qld\",\"phone\":\"07\",\"icon\":\"state_qld\"},{\"id\":3,\"name\":\"South Australia\",\"shortName\":\"SA\",\"phone\":\"08\",\"icon\":\"state_sa\"},{\"id\":4,\"name\":\"Tasmania\",\"shortName\":\"Tas\",\"phone\":\"03\",\"icon\":\"state_tas\"},{\"id\":6,\"name\":\"Western Australia\",\"shortName\":\"WA\",\"phone\":\"08\",\"icon\":\"state_wau\"}],\"range\":{\"dist\":24.54439131113341,\"dir\":254,\"cardinalDirections\":[{\"dir1\":\"NE \",\"dir2\":\" E\"},{\"dir1\":\"E \",\"dir2\":\" SE\"},{\"dir1\":\"SE \",\"dir2\":\" S\"},{\"dir1\":\"S \",\"dir2\":\" SW\"},{\"dir1\":\"SW \",\"dir2\":\" W\"},{\"dir1\":\"W \",\"dir2\":\" NW\"},{\"dir1\":\"NW \",\"dir2\":\" N\"}]},\"fav\":true,\"dislike\":false,\"dateSaved\":\"2022-06-07T03:09:01.6371892Z\",\"userId\":755199,\"deviceId\":-2769341,\"latitude\":0.0,\"longitude\":0.0}}";
            Downloader.ProcessJson<SiteFilterModel>(json2, (ok) => {
                Filters.SetName(ok.SiteNameFilter);
                // Type ids are summed into one mask, which equals a bitwise OR only when the ids
                // are distinct powers of two. For example, ids 1 and 4 give 5.
                Filters.SetType(ok.Type.Sum(t => t.Id));
                int[] w = GetFlagValues(ok.WithFlags.Flag);
                int[] wo = GetFlagValues(ok.WithoutFlags.Flag);
                Filters.SetFlags(w, wo);
                // Region
                foreach (Region region in Region.List)
                {
                    // A region is enabled when any listed region has its Id, so regions absent
                    // from the JSON are switched off.
                    Filters.SetRegion(region, ok.Regions.Any(x => x.Id == region.Id));
                }
                // Range
                Filters.SetDistance(ok.Range.Dist);
                Filters.SetDirection(ok.Range.Dir);
                Filters.SetFavourites(ok.Fav);
                Filters.SetDislikes(ok.Dislike);

                if (Filters.Save()) SiteListView.Current?.ScrollToTop();
            }, (fail) => {
                
            });
        }

        /// <summary>
        /// Builds the three-slot with/without array from a flag list. Each flag's value is ORed
        /// into the slot its Group names, so flags 4096 and 1024 in group 1 give f[1] = 5120. Group
        /// must be 0, 1 or 2, and an empty list returns all zeros.
        /// </summary>
        int[] GetFlagValues(List<SiteFlagModel> flags)
        {
            int[] f = new int[] { 0, 0, 0 };
            foreach(var flag in flags)
            {
                f[flag.Group] |= flag.Flag;
            }
            return f;
        }
        #endregion
    }
}
