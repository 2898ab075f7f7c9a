/*
 * Shows a popup with a site's edit history, downloaded from the wiki API and presented in a
 * ScrollList for which this view is the ISource. DownloadHistory shows a cancellable wait wheel
 * and posts the site id on a background task. Back on the main thread, it parses the XML into
 * date-ordered records and groups them into per-day, per-user blocks of typed cells. It then
 * measures each cell's height, attaches itself as the list's source and animates in. The shared
 * history list holds those cells, and their heights are recomputed whenever the list width
 * changes. Closing always goes through OnBackPressed, which animates out and then detaches the
 * view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Common;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using static BravaLin.Views.Core.ScrollList;
using BravaLin.Views.MainPage;

namespace BravaLin.Views.SiteHistory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteHistoryView : ContentView, IBackable, ISource
    {
        /// <summary>
        /// Payload of a Date cell: the day already converted by Time.DateToDay and the user id of
        /// that block's edits.
        /// </summary>
        public class SiteDate
        {
            public int Day { get; set; }
            public int User { get; set; }
        }

        /// <summary>
        /// One parsed XML record; date is the raw value used for ordering, and obj holds a Site or
        /// a SiteDetail according to type.
        /// </summary>
        private class SrcData
        {
            public int							date;
            public int							user;
            public SiteHistoryDataType			type;
            public object						obj;
        }

        /// <summary>
        /// One list row, handed to the list as both binding and view model. Each display property
        /// casts obj with "as", so only the properties matching the cell type may be read; any
        /// other yields null and then throws on member access.
        /// </summary>
        private class CellData
        {
            public SiteHistoryCellType type;
            public object obj;
            /// <summary>
            /// Set by UpdateHeights; stays 0 until the list has a positive width.
            /// </summary>
            public double height;
            public string Day { get { return Time.DayToString((obj as SiteHistoryView.SiteDate).Day); } }
            public string DetailTitle { get { return (obj as SiteDetail).GetTitle; } }
            public string DetailText { get { return (obj as SiteDetail).Text; } }
            public string SiteName { get { return (obj as Site).Name; } }
            public string SiteCoords { get { return (obj as Site).Coords.ToString(); } }
            public string SiteLat { get { return MathEx.ToSafeString((obj as Site).Coords.Lat); } }
            public string SiteLng { get { return MathEx.ToSafeString((obj as Site).Coords.Lng); } }
            public string SiteRegionName { get { return Region.Find((obj as Site).Region).Name; } }
            public string SiteTypeName { get { return (obj as Site).Type.Name; } }
            public Color SiteTypeColor { get { return (obj as Site).Type.Color; } }
            public int[] SiteFlagArray { get { return (obj as Site).FlagArray; } }
        }

        private readonly Site                   site;
		private readonly Action<Models.Sites.Site>	callback;
        /// <summary>
        /// Null until a download succeeds; holds cells newest first after GenerateList reverses
        /// them.
        /// </summary>
        private List<CellData>                  history;
        /// <summary>
        /// Width the current heights were computed for; starts at 0, so the first real size change
        /// triggers a recompute.
        /// </summary>
        private double                          oldListWidth;

        public SiteHistoryView(Site site, Action<Models.Sites.Site> callback)
        {
            this.site = site;
            this.callback = callback;

            InitializeComponent();
            // Registering here lets the back button reach OnBackPressed; the entry is removed only
            // when the disappear animation completes.
            BackStack.Add(this);

            LstHistory.SetHeaderAndFooter(12, 0);
        }

        private void Show()
        {
            // As x rises to 1, the backdrop darkens to 0.75 alpha while the popup fades in and
            // settles from 1.1 to 1.0 scale.
            ViewMotion.Animate(this, "Appear", (x) =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                GrdPopup.Scale = MathEx.Lerp(1.1, 1.0, x, Easing.SinOut);
                GrdPopup.Opacity = x;
            }, 200, null);
        }

        public void OnBackPressed()
        {
            // Mirror of Show: the backdrop fades from 0.75 alpha, and the popup fades and shrinks
            // to 0.9. Removal from BackStack and the main page waits for the completion callback
            // so the animation can finish first.
            ViewMotion.Animate(this, "Disappear", (x) =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);
                GrdPopup.Opacity = 1.0 - x;
                GrdPopup.Scale = MathEx.Lerp(1.0, 0.9, x, Easing.SinIn);
            }, 200,
            () =>
            {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        public void DownloadHistory()
        {
            // The cancel handler nulls the captured wheel variable, which the main-thread
            // continuation below also reads, so a download that finishes after cancelling is
            // silently dropped.
            PopupBox wheel = PopupBox.Wheel(MainPageView.Current, Localization.AppResources.PopupBox_Title_PleaseWait,
                                            Localization.AppResources.PopupBox_Message_DownloadingSiteHistory, Localization.AppResources.Button_Cancel, (b, w, t) =>
            {
                wheel = null;
                OnBackPressed();
            });

            // The HTTP post runs off the UI thread; the result is marshalled back with
            // BeginInvokeOnMainThread because parsing feeds view updates.
            Task.Run(() =>
            {
                var data = new List<PostData>()
                {
                    new PostData(PostDataKeys.SiteId, site.SafeId)
                };

                string xml = Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.GetSiteHistory, data, null, true);

                Device.BeginInvokeOnMainThread(() =>
                {
                    if (wheel != null)
                    {
                        wheel.Hide();

                        // Only a response beginning with an XML declaration is accepted; null or
                        // anything else closes the popup and shows a connection-error message.
                        if (xml != null && xml.StartsWith("<?xml "))
                        {
                            // Order matters: history must exist and have heights before the list
                            // is given this view as its source, since the list then starts asking
                            // for counts and heights.
                            ParseXML(xml);
                            UpdateHeights();

                            LstHistory.SourceDelegate = this;
                            Show();
                        }
                        else
                        {
                            OnBackPressed();
                            PopupBox.Message(MainPageView.Current,
                                             Localization.AppResources.PopupBox_Title_Sorry,
                                             Localization.AppResources.PopupBox_Message_ConnectionError + "\n" +
                                             Localization.AppResources.PopupBox_Message_TryAgainLater,
                                             null, false, Localization.AppResources.Button_Ok);
                        }
                    }
                });
            });
        }

        private void ParseXML(string xml)
        {
            // Keyed on date so records come out in date order whatever their order in the XML.
            var src = new OrderedList<SrcData>(x => x.date);
            var reader = XmlReader.Create(new StringReader(xml));

            // Every element is visited; only "site" snapshots and "info" details are kept, and all
            // other elements are skipped.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "site")
                    {
                        // This local shadows the site field; it is a historical snapshot, not the
                        // site being viewed.
                        var site = new Site();

                        site.Coords = new Location(reader.GetAttribute("lat").ToDouble(), reader.GetAttribute("lng").ToDouble());
                        site.Name = reader.GetAttribute("name");
                        site.Region = reader.GetAttribute("state").ToInt();
                        // The numeric type attribute is resolved to a SiteType through
                        // SiteType.List.Find.
                        site.Type = SiteType.List.Find(reader.GetAttribute("type").ToInt());
                        site.Facility = reader.GetAttribute("fac").ToInt();
                        site.Flags = reader.GetAttribute("flag").ToInt();
                        site.Extras = reader.GetAttribute("extra").ToInt();

                        src.Add(new SrcData { date = reader.GetAttribute("date").ToInt(), user = reader.GetAttribute("user").ToInt(), type = SiteHistoryDataType.Site, obj = site });
                    }
                    else if (reader.Name == "info")
                    {
                        var detail = new SiteDetail { Type = reader.GetAttribute("type").ToInt(), Text = reader.GetAttribute("text") };
                        src.Add(new SrcData { date = reader.GetAttribute("date").ToInt(), user = reader.GetAttribute("user").ToInt(), type = SiteHistoryDataType.Detail, obj = detail });
                    }
                }
            }

            GenerateList(src);
        }

        /// <summary>
        /// Builds cells oldest first, one block per run of consecutive records that share a day and
        /// a user. Within a block the last site snapshot wins, and details go through AddOrReplace
        /// on a list keyed by Type. Field cells are emitted only for values that differ from the
        /// previous snapshot.
        /// </summary>
        private void GenerateList(OrderedList<SrcData> src)
        {
            history = new List<CellData>();

            Site lastSite = null;
            for (int i = 0; i < src.Count; i++)
            {
                // Added first in chronological order, so after the final reverse each block reads
                // Date, field changes and details, then this spacer.
                history.Add(new CellData { type = SiteHistoryCellType.Spacer, obj = null });

                int day = Time.DateToDay(src[i].date);
                int user = src[i].user;
                Site site = null;
                var details = new OrderedList<SiteDetail>(x => x.Type);

                // The inner loop always consumes at least src[i], since it matches itself.
                // Example: records on days 5, 5, 6 for one user: starting at i=0 it stops at i=2,
                // the decrement makes it 1, and the outer i++ resumes at record 2.
                int ib = i;
                while (i < src.Count && Time.DateToDay(src[i].date) == day && src[i].user == user)
                {
                    if (src[i].type == SiteHistoryDataType.Site)
                        site = src[i].obj as Site;
                    else if (src[i].type == SiteHistoryDataType.Detail)
                        details.AddOrReplace(src[i].obj as SiteDetail);

                    i++;
                }

                if (ib != i)
                    i--;

                foreach (var detail in details)
                    history.Add(new CellData { type = SiteHistoryCellType.Detail, obj = detail });

                // lastSite is the snapshot from the most recent earlier block that had one; blocks
                // with only details leave it unchanged.
                if (site != null)
                {
                    if (lastSite == null || lastSite.Facility != site.Facility || lastSite.Flags != site.Flags || lastSite.Extras != site.Extras)
                    {
                        // For the first snapshot a Flags cell appears only if facility, flags or
                        // extras are non-zero; later, any change gets one, even a change back to
                        // all zeros.
                        if (lastSite != null || site.Facility != 0 || site.Flags != 0 || site.Extras != 0)
                            history.Add(new CellData { type = SiteHistoryCellType.Flags, obj = site });
                    }

                    if (lastSite == null || lastSite.Region != site.Region)
                        history.Add(new CellData { type = SiteHistoryCellType.Region, obj = site });

                    // Coordinates are compared through Location.Compare rather than reference
                    // equality.
                    if (lastSite == null || !lastSite.Coords.Compare(site.Coords))
                        history.Add(new CellData { type = SiteHistoryCellType.Coords, obj = site });

                    if (lastSite == null || lastSite.Type != site.Type)
                        history.Add(new CellData { type = SiteHistoryCellType.Type, obj = site });

                    if (lastSite == null || lastSite.Name.CompareTo(site.Name) != 0)
                        history.Add(new CellData { type = SiteHistoryCellType.Name, obj = site });

                    lastSite = site;
                }

                // Added last, so after the reverse it heads its block.
                history.Add(new CellData { type = SiteHistoryCellType.Date, obj = new SiteDate { Day = day, User = user }});
            }

            // Reversal puts the newest block at the top of the list.
            history.Reverse();
        }

        private void UpdateHeights()
        {
            // With no width yet, heights keep their current values; LstHistory_SizeChanged runs
            // this again once the list is laid out.
            if (LstHistory.Width > 0)
            {
                foreach (var cell in history)
                {
                    if (cell.type == SiteHistoryCellType.Spacer)
                        cell.height = 17;
                    else if (cell.type == SiteHistoryCellType.Date)
                        cell.height = 52;
                    else if (cell.type == SiteHistoryCellType.Site)
                    {
                        Site site = (Site)cell.obj;
                        cell.height = SiteListCell.CellHeight(site);
                    }
                    else if (cell.type == SiteHistoryCellType.Detail)
                    {
                        // Detail text is measured wrapped to the list width minus the cell's
                        // horizontal padding, then vertical padding is added.
                        double height = MeasureText.Measure((cell.obj as SiteDetail).Text, LstHistory.Width - HistoryDetailCell.HorizontalPadding, 0.0, WikiFont.Small).Height;
                        cell.height = height + HistoryDetailCell.VerticalPadding;
                    }
                    else if (cell.type == SiteHistoryCellType.Name)
                    {
                        double height = MeasureText.Measure((cell.obj as Site).Name, LstHistory.Width - HistoryNameCell.HorizontalPadding, 0.0, WikiFont.Small).Height;
                        cell.height = height + HistoryNameCell.VerticalPadding;
                    }
                    else if (cell.type == SiteHistoryCellType.Coords)
                        cell.height = HistoryCoordsCell.CellHeight;
                    else if (cell.type == SiteHistoryCellType.Region)
                        cell.height = 45;
                    else if (cell.type == SiteHistoryCellType.Type)
                        cell.height = 45;
                    else if (cell.type == SiteHistoryCellType.Flags)
                    {
                        // Icons fit floor((width - 48) / 32) per row, with 32 per row of height on
                        // top of 35. Example: width 368 gives 10 per row, so 13 flags need 2 rows
                        // and the cell is 35 + 64 = 99.
                        int icnt = (cell.obj as Site).FlagCount;

                        if (icnt > 0)
                        {
                            int iCnt = (int)((LstHistory.Width - 48) / 32);
                            int iRows = (int)Math.Ceiling((double)icnt / (double)iCnt);
                            cell.height = 35 + (32 * iRows);
                        }
                        else
                            cell.height = 35;
                    }
                    else
                        cell.height = 0;
                }
            }
        }

        /// <summary>
        /// Skips before history exists and when only the height changed; otherwise it recomputes
        /// heights and makes the list re-query them.
        /// </summary>
        private void LstHistory_SizeChanged(object sender, EventArgs e)
        {
            if (oldListWidth != LstHistory.Width && history != null)
            {
                oldListWidth = LstHistory.Width;
                UpdateHeights();
                LstHistory.ReloadCells();
            }
        }

        /// <summary>
        /// The ISource members below index history directly; they are only reached after
        /// DownloadHistory has set the source.
        /// </summary>
        int ISource.GetCellCount(ScrollList view)
        {
            return history.Count;
        }

        double ISource.GetCellHeight(ScrollList view, int row)
        {
            return history[row].height;
        }

        int ISource.GetCellType(ScrollList view, int row)
        {
            // This enum value comes back as t in GetCellView to pick the matching cell class.
            return (int)history[row].type;
        }

        object ISource.GetCellBinding(ScrollList view, int row)
        {
            return history[row];
        }

        object ISource.GetCellViewModel(ScrollList view, int row, object binding)
        {
            return history[row];
        }

        /// <summary>
        /// Creates a fresh cell view for a cell type; an unmatched type gets null.
        /// </summary>
        ContentView ISource.GetCellView(ScrollList view, int t)
        {
            SiteHistoryCellType type = (SiteHistoryCellType)t;

            if (type == SiteHistoryCellType.Date)
                return new HistoryDateCell();

            if (type == SiteHistoryCellType.Site)
                return new SiteListCell();

            if (type == SiteHistoryCellType.Detail)
                return new HistoryDetailCell();
            
            if (type == SiteHistoryCellType.Coords)
                return new HistoryCoordsCell();
            
            if (type == SiteHistoryCellType.Name)
                return new HistoryNameCell();
            
            if (type == SiteHistoryCellType.Region)
                return new HistoryRegionCell();
            
            if (type == SiteHistoryCellType.Type)
                return new HistoryTypeCell();
            
            if (type == SiteHistoryCellType.Flags)
                return new HistoryFlagsCell();

            if (type == SiteHistoryCellType.Spacer)
                return new HistorySpacerCell();

            return null;
        }

        /// <summary>
        /// Taps on history rows are not handled; false is returned for every row.
        /// </summary>
        private bool LstHistory_OnCellTapped(ScrollList lst, int row, object a, object viewModel)
        {
            return false;
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Done shares the animated close path with the back button.
        /// </summary>
        private void BtnDone_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }
    }
}
