/*
 * Holds one campsite record as a bindable view model: identity, location, type, three groups of
 * bit flags, rating totals, favourite and dislike state, and a closure period read from strings.
 * The flag groups drive filtering, counting and the list cell height. Detail properties such as
 * address, phone and website read through the attached Loader, so Loader must be set before the
 * view binds them. Closure state depends on call order: set the start date, then the end date,
 * then SiteAvailability, because the banner text is built from the end date when availability is
 * assigned. Upload sends a site without a positive id to the wiki, and the reply renumbers or
 * deletes it across the local databases and the in-memory site list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.SiteDetails;
using BravaLin.Views.SiteEditor;
using Xamarin.Forms;
using ContentView = Xamarin.Forms.ContentView;
using Math = System.Math;

namespace BravaLin.Models.Sites
{
    /// <summary>
    /// Derives from ViewModel for OnPropertyChanged. Auto-properties and computed getters raise
    /// nothing when they change, so the Refresh and Update methods below raise their names
    /// explicitly.
    /// </summary>
    public class Site : ViewModel
    {
        /// <summary>
        /// Backing fields for the closure banner. The two DateTime fields hold the parsed forms of
        /// the date strings, and IsSiteClosed and the banner builders read those parsed forms.
        /// </summary>
        private string siteAvailability;
        private DateTime startDateConverted;
        private string siteClosedStartDate;
        private DateTime endDateConverted;
        private string siteClosedEndDate;
        private string closedSiteBannerTitle;
        private string closedSiteBannerMessage;
        private bool isSiteClosed;
        private Color siteClosedBannerColor;

        /// <summary>
        /// Three flag groups stored as bit masks: index 0 is exposed as Facility, 1 as Flags and 2
        /// as Extras. SiteFlag.Group selects the index and SiteFlag.Id the bit. FlagArray hands out
        /// this same array, so writes through it change the site.
        /// </summary>
        private readonly int[] flags = new int[3];

        #region Properties

        public int Id { get; set; }

        public string Name { get; set; }

        public int Region { get; set; }

        public SiteType Type { get; set; }

        public int Facility
        {
            get { return flags[0]; }
            set { flags[0] = value; }
        }

        public int Flags
        {
            get { return flags[1]; }
            set { flags[1] = value; }
        }

        public int Extras
        {
            get { return flags[2]; }
            set { flags[2] = value; }
        }

        public int FlagCount
        {
            get
            {
                // Counts only the bits that SiteFlag.FlagsMask admits in each group. For example,
                // group 0 holding 0b1011 with a mask of 0b0011 contributes 2; bits outside the
                // mask are still stored and uploaded.
                var mask = SiteFlag.FlagsMask;
                return MathEx.CountBits(flags[0] & mask[0]) + MathEx.CountBits(flags[1] & mask[1]) + MathEx.CountBits(flags[2] & mask[2]);
            }
        }

        public int Score { get; set; }

        public int Ratings { get; set; }

        public int Previous { get; set; }

        /// <summary>
        /// Status strings other than PERMANENT and TEMPORARY leave the banner fields as they were.
        /// The banner builders read endDateConverted, so SiteClosedEndDate must already be set for
        /// the message to show the right date or day count.
        /// </summary>
        public string SiteAvailability
        {
            get => siteAvailability;
            set
            {
                siteAvailability = value;

                switch (GetStatus(value))
                {
                    case SiteStatus.Temporary:
                        SetTemporaryClosure();
                        break;

                    case SiteStatus.Permanent:
                        SetPermanentClosure();
                        break;
                }

                OnPropertyChanged();
            }
        }

        public string SiteClosedStartDate
        {
            get => siteClosedStartDate;
            set
            {
                siteClosedStartDate = value;
                // Convert.ToDateTime parses with the current culture and throws on text it cannot
                // read; a null string yields DateTime.MinValue.
                startDateConverted = Convert.ToDateTime(value);

                OnPropertyChanged();
            }
        }

        public string SiteClosedEndDate
        {
            get => siteClosedEndDate;
            set
            {
                // An empty end date falls back to 30 days after SiteClosedStartDate, so the start
                // must be set first. With no start set, the start parses as DateTime.MinValue and
                // the end becomes MinValue plus 30 days. A generated end is written back as a
                // string in the current culture's format.
                if (string.IsNullOrEmpty(value))
                {
                    endDateConverted = Convert.ToDateTime(SiteClosedStartDate).AddDays(30);
                    siteClosedEndDate = endDateConverted.ToString();
                }
                else
                {
                    siteClosedEndDate = value;
                    endDateConverted = Convert.ToDateTime(value);
                }

                // Relabels the end as UTC without shifting its clock value. This lets it compare
                // directly with DateTime.UtcNow in IsSiteClosed and GetRemainingDays, and lets
                // ToLocalTime in SetTemporaryClosure treat it as UTC.
                if (endDateConverted.Kind != DateTimeKind.Utc)
                    endDateConverted = DateTime.SpecifyKind(endDateConverted, DateTimeKind.Utc);

                OnPropertyChanged();
            }
        }

        public string ClosedSiteBannerTitle
        {
            get => closedSiteBannerTitle;
            set
            {
                closedSiteBannerTitle = value;
                OnPropertyChanged();
            }
        }

        public string ClosedSiteBannerMessage
        {
            get => closedSiteBannerMessage;
            set
            {
                closedSiteBannerMessage = value;
                OnPropertyChanged();
            }
        }

        public bool IsSiteClosed
        {
            get
            {
                // The getter is computed live from the parsed dates: the site counts as closed
                // while the current UTC time lies between start and end, both ends included.
                var current = DateTime.UtcNow;
                return current >= startDateConverted && current <= endDateConverted;
            }

            set
            {
                // Setting stores the value and notifies bindings, which then re-read the computed
                // getter.
                isSiteClosed = value;
                OnPropertyChanged();
            }
        }

        public Color SiteClosedBannerColor
        {
            get => siteClosedBannerColor;
            set
            {
                siteClosedBannerColor = value;
                OnPropertyChanged();
            }
        }

        public int SafeId
        {
            get
            {
                // Falls back to Previous when Id is zero or negative and Previous is set. For
                // example, Id -5 with Previous 120 gives 120, and Id -5 with Previous 0 gives -5.
                // Trip-list checks use this value.
                if (Id <= 0 && Previous != 0)
                    return Previous;
                return Id;
            }
        }

        public int Favourite { get; set; }

        public double DistanceFromYou { get; set; }

        public double DistanceFromPin { get; set; }

        public string CampSiteSeoLink { get; set; }

        /// <summary>
        /// Starts as an empty Location, so a new site has coordinates before loading assigns them.
        /// </summary>
        public Location Coords { get; set; } = new Location();

        public int[] FlagArray => flags;

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns fractional days from now until the given date, negative once the date has
        /// passed. Both sides are treated as UTC.
        /// </summary>
        private double GetRemainingDays(DateTime date)
        {
            var difference = date - DateTime.UtcNow;
            return difference.TotalDays;
        }

        private void SetPermanentClosure()
        {
            SiteClosedBannerColor = WikiColor.PermanentClosed;
            ClosedSiteBannerTitle = AppResources.Lbl_ClosedSite;
            var days = GetRemainingDays(endDateConverted);
            // More than one day left shows the count truncated toward zero, so 3.7 days reads as
            // 3. One day or less, including an end already passed, shows the tomorrow message.
            ClosedSiteBannerMessage = days > 1 ? string.Format(AppResources.Lbl_ClosedSiteMessagePermanent, (int)days) : AppResources.Lbl_ClosedSiteMessagePermanentTomorrow;
        }

        private void SetTemporaryClosure()
        {
            SiteClosedBannerColor = WikiColor.TemporaryClosed;
            ClosedSiteBannerTitle = AppResources.Lbl_ClosedSiteTemporary;
            // The end date, stored as UTC, is converted to local time and formatted day first with
            // the dd/MM/yyyy pattern.
            var dateConverted = endDateConverted.ToLocalTime();
            ClosedSiteBannerMessage = string.Format(AppResources.Lbl_ClosedSiteMessageTemporary, dateConverted.ToString("dd/MM/yyyy"));
        }

        public static SiteStatus GetStatus(string closeStatus)
        {
            // Matching is exact and case-sensitive. Null, empty or any other text, such as
            // lower-case permanent, gives Open.
            switch (closeStatus)
            {
                case "PERMANENT":
                    return SiteStatus.Permanent;
                case "TEMPORARY":
                    return SiteStatus.Temporary;
                default:
                    return SiteStatus.Open;
            }
        }

        public bool ContainsFlag(SiteFlag flag)
        {
            // True when the flag's bit is set in its group; HasFlag(SiteFlag) below gives the same
            // result.
            return (flags[flag.Group] & flag.Id) != 0;
        }

        public bool IsOfType(int types)
        {
            // types is a mask of type ids, so several ids OR-ed together match a site whose type
            // id shares any bit with them.
            return (Type.Id & types) != 0;
        }

        public bool HasFlag(int group, int index)
        {
            // index is used as a bit mask within the group, not as a bit position, so passing 4
            // tests the third bit.
            return (flags[group] & index) != 0;
        }

        public bool HasFlag(SiteFlag flag)
        {
            return (flags[flag.Group] & flag.Id) != 0;
        }

        public bool SetFlag(SiteFlag flag, bool on)
        {
            // The bit is always OR-ed in first, so the subtraction in the off branch removes a bit
            // known to be set and cannot borrow into other bits. Turning a flag on returns true
            // only when its Negate list cleared some other flag, which tells the caller that more
            // than the one flag changed; every other path returns false.
            flags[flag.Group] |= flag.Id;
            if (on)
            {
                if (flag.Negate != null)
                {
                    var hasFlags = false;
                    // Negate is a comma-separated list of File names. Each currently set flag
                    // whose File equals one of them, and which has its own Negate list, is
                    // cleared.
                    var negateFiles = flag.Negate.Split(',');
                    foreach (var clashFlag in SiteFlag.List)
                    {
                        foreach (var file in negateFiles)
                            if (clashFlag.Negate != null && HasFlag(clashFlag) && (clashFlag.File == file))
                            {
                                // Subtraction clears exactly that bit, because HasFlag has just
                                // confirmed it is set.
                                flags[clashFlag.Group] -= clashFlag.Id;
                                hasFlags = true;
                            }
                    }
                    return hasFlags;
                }
            }
            else
            {
                flags[flag.Group] -= flag.Id;
            }
            return false;
        }

        public bool HasRequiredFlags(int[] _flags)
        {
            // Every bit asked for in each of the three groups must be present, and a group value
            // of 0 asks for nothing. The argument must have at least three entries.
            return ((flags[0] & _flags[0]) == _flags[0]) &&
                ((flags[1] & _flags[1]) == _flags[1]) &&
                ((flags[2] & _flags[2]) == _flags[2]);
        }

        public bool IsWithoutFlags(int[] _flags)
        {
            // True only when none of the given bits is set in any group. For example, flags[1] = 6
            // against _flags[1] = 4 fails, because 6 & 4 is 4.
            return ((flags[0] & _flags[0]) == 0) &&
                ((flags[1] & _flags[1]) == 0) &&
                ((flags[2] & _flags[2]) == 0);
        }

        public bool HasWords(string[] words)
        {
            if (words == null)
                return true;
            // Every word must appear somewhere in the lower-cased name, in any order. The words
            // themselves are not lower-cased, so callers pass them in lower case. A null or empty
            // array matches every site.
            var name = Name.ToLower();
            for (var i = words.Length - 1; i >= 0; i--)
                if (!name.Contains(words[i]))
                    return false;
            return (true);
        }

        #endregion

        #region Loading

        public bool IsFavourite => Favourite > 0;

        public bool IsSyncing { get; set; }

        public int Dislike { get; set; }

        public bool IsDisliked => Dislike > 0;

        public void UpdateDistances()
        {
            // Recomputes only a distance whose reference point exists; the other keeps its
            // previous value. Bindings see the new values after RefreshDistances.
            if (Filters.HasUserLocation)
            {
                var location = Filters.UserLocation;
                DistanceFromYou = Coords.DistanceTo(location);
            }

            if (Filters.HasSortingPin)
            {
                var location = Filters.SortingPin;
                DistanceFromPin = Coords.DistanceTo(location);
            }
        }

        public int GetDirection(bool fromPin)
        {
            float d;
            // Atan2 takes the longitude difference as y and the latitude difference as x, so the
            // angle runs clockwise from north. The result is split into eight uncentered 45-degree
            // sectors: a bearing of 30 degrees gives (int)(0.67 + 8) % 8 = 0, and 50 degrees gives
            // 1.
            if (fromPin)
                d = (float)Math.Atan2(Coords.Lng - Filters.SortingPin.Lng, Coords.Lat - Filters.SortingPin.Lat);
            else
                d = (float)Math.Atan2(Coords.Lng - Filters.UserLocation.Lng, Coords.Lat - Filters.UserLocation.Lat);
            // Atan2 returns values from -π to π, so adding 2π once brings the angle into 0 to 2π.
            while (d < 0)
                d += (float)Math.PI * 2;
            return (int)((d / (Math.PI / 4)) + 8) % 8;
        }

        private static readonly string[] DirectionNames = { "N", "NE", "E", "SE", "S", "SW", "W", "NW" };

        // Center the direction index
        public string GetDirectionName(bool fromPin)
        {
            float d;
            if (fromPin)
                d = (float)Math.Atan2(Coords.Lng - Filters.SortingPin.Lng, Coords.Lat - Filters.SortingPin.Lat) + (float)(Math.PI / 8);
            else
                d = (float)Math.Atan2(Coords.Lng - Filters.UserLocation.Lng, Coords.Lat - Filters.UserLocation.Lat) + (float)(Math.PI / 8);
            while (d < 0)
                d += (float)Math.PI * 2;
            // A bearing of 350 degrees arrives as -10, becomes 12.5 after the shift and lands in
            // index 0, N, so the north name covers both sides of north.
            var i = (int)((d / (Math.PI / 4))) % 8;
            return DirectionNames[i];
        }

        public float StarRating
        {
            get
            {
                // Returns 0 when there are no ratings, so the division never has a zero divisor.
                // Score 27 over 3 ratings gives 9.
                if (Ratings == 0)
                    return 0;
                return (float)Score / Ratings;
            }
        }

        /// <summary>
        /// Copies identity, location, type, rating totals, favourite and distances. Coords is
        /// cloned, and the flags are copied into this site's own readonly array. Dislike,
        /// CampSiteSeoLink, the closure fields and Loader are not copied.
        /// </summary>
        public void Copy(Site src)
        {
            Id = src.Id;
            Name = src.Name;
            Region = src.Region;
            Coords = src.Coords.Clone();
            Type = src.Type;
            Score = src.Score;
            Ratings = src.Ratings;
            Previous = src.Previous;
            Favourite = src.Favourite;
            DistanceFromYou = src.DistanceFromYou;
            DistanceFromPin = src.DistanceFromPin;
            src.flags.CopyTo(flags, 0);
        }

        /// <summary>
        /// Returns an equality test, not an ordering. It compares name (culture-sensitive), region,
        /// exact coordinates, type and the flag groups, with Extras compared only on the bits in
        /// SiteExtras.OTHER_FLAGS. Id, ratings and favourite state are ignored.
        /// </summary>
        public bool CompareTo(Site x)
        {
            if (Name.CompareTo(x.Name) != 0) return false;
            if (Region != x.Region) return false;
            if ((Coords.Lat != x.Coords.Lat) || (Coords.Lng != x.Coords.Lng)) return false;
            if (Type != x.Type) return false;
            if ((Flags != x.Flags) || (Facility != x.Facility) || ((Extras & SiteExtras.OTHER_FLAGS) != (x.Extras & SiteExtras.OTHER_FLAGS))) return false;
            return true;
        }

        //
        // Upload this site to the wiki.... and update the local when reply received
        //
        public void Upload(bool showAlerts)
        {
            // A positive id means the site is already on the wiki, so nothing is sent; only zero
            // or negative ids go on to the post.
            if (Id > 0)
                return;
            // The name is XML-encoded and then Base64-encoded before posting. The flags go as the
            // three raw group values and the coordinates as Lati6 and Lngi6.
            var parameters = new List<PostData>
            {
                new PostData(PostDataKeys.Previous, Previous),
                new PostData(PostDataKeys.Name, Encode.ToBase64(Encode.XmlEncode(Name, true))),
                new PostData(PostDataKeys.Lat, Coords.Lati6),
                new PostData(PostDataKeys.Lng, Coords.Lngi6),
                new PostData(PostDataKeys.Type, Type.Id),
                new PostData(PostDataKeys.Region, Region),
                new PostData(PostDataKeys.Flags0, flags[0]),
                new PostData(PostDataKeys.Flags1, flags[1]),
                new PostData(PostDataKeys.Flags2, flags[2]),
            };
            // Adds the account id to the same parameter list before posting.
            User.PostAccountId(parameters);
            Downloader.ProcessXml(Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.PostSite, parameters, null, true), ok =>
            {
                const string IdTag = "id";
                const string PreviousTag = "previous";
                // Each database is opened inside the previous one's callback, so the body runs
                // only after all five are open, in this order.
                Database.Favourites.Open(true, () =>
                {
                    Database.Ratings.Open(true, () =>
                    {
                        Database.Heroes.Open(true, () =>
                        {
                            Database.OpenContent(true, () =>
                            {
                                Database.OpenSitesForMain(true, () =>
                                {
                                    // wasId keeps the local id, because Id is overwritten below
                                    // and the content tables are moved from wasId.
                                    var wasId = Id;
                                    var okId = ok.GetXMLString(IdTag, 0).ToInt();
                                    var okPrevious = ok.GetXMLString(PreviousTag, 0).ToInt();
                                    // A different id from the server means the site was
                                    // renumbered. Rows under the new id, the new previous id, the
                                    // old local id and the old Previous are deleted first, so the
                                    // insert below does not meet an existing row. Then the list
                                    // entry and favourite under the old id are dropped.
                                    if (Id != okId)
                                    {
                                        Database.Sites.Delete(okId);
                                        Database.Sites.Delete(okPrevious);
                                        Database.Sites.Delete(Id);
                                        Database.Sites.Delete(Previous);
                                        SiteList.RemoveSite(Id);
                                        Database.Favourites.Delete(Id);
                                        // The new id must be assigned before InsertSite, because
                                        // the list and database inserts key on Id. Previous is
                                        // then updated, and the site it names is taken off the
                                        // list.
                                        Id = okId;
                                        SiteList.InsertSite(this);
                                        Previous = okPrevious;
                                        SiteList.RemoveSite(Previous);
                                        Database.Sites.InsertSite(this);
                                        Database.Favourites.UpdateSite(this);
                                        // Comments, prices, photos, ratings and hero entries
                                        // follow the site from its local id to the new id.
                                        Database.Comments.MoveContent(wasId, Id);
                                        Database.Prices.MoveContent(wasId, Id);
                                        Database.Photos.MoveContent(wasId, Id);
                                        Database.Ratings.MoveRating(wasId, Id);
                                        Database.Heroes.MoveHero(wasId, Id);
                                        // An open details view that tracks the old id is pointed
                                        // at the new one.
                                        if ((SiteDetailsView.CurrentSiteId != 0) && (SiteDetailsView.CurrentSiteId == wasId))
                                            SiteDetailsView.SaveCurrentSiteId(okId);
                                        // The site, under its new id, is shown again in the list and on the map.
                                        SiteList.BuildList();
                                    }
                                    else if (Id != 0)
                                    {
                                        // The server returned the same id, so the site is re-added
                                        // to the list and database unchanged; an id of 0 skips
                                        // this step.
                                        SiteList.InsertSite(this);
                                        Database.Sites.InsertSite(this);
                                    }
                                });
                            });
                        });
                    });
                });
            }, fail =>
            {
                // A Ban reply, or a reply containing a delete tag, removes the site locally. Any
                // other failure leaves everything untouched.
                if (fail == "Ban" || fail.Contains("<delete/>"))
                {
                    Database.Favourites.Open(true, () =>
                    {
                        Database.Ratings.Open(true, () =>
                        {
                            Database.Heroes.Open(true, () =>
                            {
                                Database.OpenContent(true, () =>
                                {
                                    Database.OpenSitesForMain(true, () =>
                                    {
                                        Database.Sites.Delete(Id);
                                        Database.Details.DeleteOfflineWhereSiteId(Id);
                                        SiteList.RemoveSite(Id);
                                        // Negative ids also lose their comments, prices, photos
                                        // and favourite.
                                        if (Id < 0)
                                        {
                                            Database.Comments.DeleteWhereSiteId(Id);
                                            Database.Prices.DeleteWhereSiteId(Id);
                                            Database.Photos.DeleteWhereSiteId(Id);
                                            Database.Favourites.Delete(Id);
                                        }
                                        // If the site replaced an earlier one that is still in the
                                        // database, that earlier site returns to the list and
                                        // takes back the content. If the earlier site is gone, the
                                        // content under this id is deleted instead.
                                        if (Previous > 0)
                                        {
                                            var olderSite = Database.Sites.SelectSite(Previous);
                                            if (olderSite != null)
                                            {
                                                SiteList.InsertSite(olderSite);
                                                Database.Comments.MoveContent(Id, Previous);
                                                Database.Prices.MoveContent(Id, Previous);
                                                Database.Photos.MoveContent(Id, Previous);
                                                Database.Ratings.MoveRating(Id, Previous);
                                                Database.Heroes.MoveHero(Id, Previous);
                                            }
                                            else
                                            {
                                                Database.Comments.DeleteWhereSiteId(Id);
                                                Database.Prices.DeleteWhereSiteId(Id);
                                                Database.Photos.DeleteWhereSiteId(Id);
                                                Database.Favourites.Delete(Id);
                                                Database.Ratings.DeleteRating(Id);
                                                Database.Heroes.DeleteHero(Id);
                                            }
                                        }
                                        SiteList.BuildList();
                                        // Id is reset to 0 only after every delete and move above
                                        // has used the old value.
                                        Id = 0;
                                    });
                                });
                            });
                        });
                    });
                }
            }, null);
        }

        #endregion

        #region Bindings

        /// <summary>
        /// Supplies the downloaded details, ratings, note and content lists. Every property below
        /// that reads Loader needs it set first.
        /// </summary>
        public SiteContentDownloader Loader { get; set; }

        public string NameUpper => Name.ToUpper();

        public string TypeName => Type.Short;

        public string TypeNameTitle => Type.Name.ToTitleCase();

        public string TypeShortTitle => Type.Short.ToTitleCase();

        public Color TypeColor => Type.Color;

        public object RoundTypeFile => "types/typec_" + Type.Id + ".png";

        public string Address
        {
            get
            {
                // Joins the street and the region name with a comma. For example, street S in a
                // found region R gives "S, R", and an empty street gives just "R".
                var street = Loader.GetDetail(SiteDetail.TypeAddress);
                // global:: is needed because the Region property hides the Region type name inside
                // this class.
                var wikiRegion = global::BravaLin.Models.Wiki.Region.List.Find(Region);
                var regionName = wikiRegion != null ? wikiRegion.Name : "";
                return (street.Length > 0 ? street + ", " : "") + regionName;
            }
        }

        public string Street => Loader.GetDetail(SiteDetail.TypeAddress);

        public bool HasPhone1 => Loader.GetDetail(SiteDetail.TypePhone1).Length > 0;

        public string Phone1 => Loader.GetDetail(SiteDetail.TypePhone1);

        public bool HasPhone2 => Loader.GetDetail(SiteDetail.TypePhone2).Length > 0;

        public string Phone2 => Loader.GetDetail(SiteDetail.TypePhone2);

        public bool HasEmail => Loader.GetDetail(SiteDetail.TypeEmail).Length > 0;

        public string Email => Loader.GetDetail(SiteDetail.TypeEmail);

        public bool HasWebsite => Loader.GetDetail(SiteDetail.TypeWebsite).Length > 0;

        public string Website
        {
            get
            {
                var website = Loader.GetDetail(SiteDetail.TypeWebsite);
                if (website.Length > 0)
                {
                    var startIndex = website.IndexOf("://");
                    if (startIndex != -1) website = website.Substring(startIndex + 3);
                    if (website.StartsWith("www.")) website = website.Substring(4);
                }
                return website;
            }
        }


        public string UsableWebsite
        {
            get
            {
                var website = Loader.GetDetail(SiteDetail.TypeWebsite);
                if ((website != null) && (!website.StartsWith("http")))
                {
                    website = ("https://" + website);
                }
                return website;
            }
        }

        /// <summary>
        /// Requires a positive id and no SEO link, so HasWikiLink and HasWikiSeoLink are never both
        /// true.
        /// </summary>
        public bool HasWikiLink => Id > 0 && !HasWikiSeoLink;

        public string WikiLink
        {
            get
            {
                // Builds the wiki host without its scheme, then /site/, the id, and the absolute
                // value of Coords.Lati6.
                var startIndex = WikiSettings.Website.IndexOf("://");
                var website = WikiSettings.Website.Substring(startIndex + 3);
                return website + "/site/" + Id + "/" + Math.Abs(Coords.Lati6);
            }
        }

        public bool HasWikiSeoLink => !string.IsNullOrEmpty(CampSiteSeoLink);

        public string WikiSeoLink
        {
            get
            {
                var startIndex = WikiSettings.Website.IndexOf("://");
                var website = WikiSettings.Website.Substring(startIndex + 3);
                // CampSiteSeoLink is appended directly after the host, with no separator added.
                return website + CampSiteSeoLink;
            }
        }

        public bool HasFacebook => Loader.GetDetail(SiteDetail.TypeFacebook).Length > 0;

        public string Facebook => Loader.GetDetail(SiteDetail.TypeFacebook);

        public string PersonalNote
        {
            get
            {
                // Gives an empty string when the loader holds no note object.
                if(Loader.PersonalNote == null)
                {
                    return string.Empty;
                }
                else
                {
                    return Loader.PersonalNote.PersonalNote;
                }

            }
        }

        public void RefreshName()
        {
            OnPropertyChanged("Name");
        }

        /// <summary>
        /// The names raised here must match the bound property names exactly. Call this after
        /// UpdateDistances, because DistanceYou and DistancePin also carry the direction name.
        /// </summary>
        public void RefreshDistances()
        {
            OnPropertyChanged("DistanceYouKmOnly");
            OnPropertyChanged("DistanceYou");
            OnPropertyChanged("DistancePin");
            OnPropertyChanged("HasPinOrYourLocation");
        }

        public void RefreshDetails()
        {
            // Raises a change for every detail-backed property, so the view re-reads them after
            // the Loader has new details.
            OnPropertyChanged("Address");
            OnPropertyChanged("HasPhone1");
            OnPropertyChanged("Phone1");
            OnPropertyChanged("HasPhone2");
            OnPropertyChanged("Phone2");
            OnPropertyChanged("HasEmail");
            OnPropertyChanged("Email");
            OnPropertyChanged("HasWebsite");
            OnPropertyChanged("Website");
            OnPropertyChanged("HasWikiLink");
            OnPropertyChanged("WikiLink");
            OnPropertyChanged("HasWikiSeoLink");
            OnPropertyChanged("WikiSeoLink");
            OnPropertyChanged("HasFacebook");
            OnPropertyChanged("Facebook");
            OnPropertyChanged("HasDescription");
            OnPropertyChanged("Description");
            OnPropertyChanged("HasVideoLink");
            OnPropertyChanged("VideoLink");
            OnPropertyChanged("Latitude");
            OnPropertyChanged("Longitude");
            OnPropertyChanged("PersonalNote");
            OnPropertyChanged("Region");
            OnPropertyChanged("Type");
            OnPropertyChanged("TypeNameTitle");
            OnPropertyChanged("Facility");
        }

        public void RefreshPersonalNotes()
        {
            OnPropertyChanged("PersonalNote");
        }

        /// <summary>
        /// Both coordinates go to DegreesToString, with true selecting latitude and false
        /// longitude, in the app-wide Coordinates.Format.
        /// </summary>
        public string Latitude => Coordinates.DegreesToString(Coords.Lat, Coords.Lng, true, Coordinates.Format);

        public string Longitude => Coordinates.DegreesToString(Coords.Lat, Coords.Lng, false, Coordinates.Format);

        public string DistanceYouKmOnly
        {
            get
            {
                // Gives an empty string without a user location, so an old DistanceFromYou is not
                // shown.
                if (!Filters.HasUserLocation)
                    return "";
                return Distance.ToString(DistanceFromYou);
            }
        }

        public string DistanceYou
        {
            get
            {
                if (!Filters.HasUserLocation)
                    return "";
                return Distance.ToString(DistanceFromYou) + " " + GetDirectionName(false) + " from you";
            }
        }

        public string DistancePin
        {
            get
            {
                if (!Filters.HasSortingPin)
                    return "";
                return Distance.ToString(DistanceFromPin) + " " + GetDirectionName(true) + " from pin";
            }
        }

        public bool ShowDistancePin => Filters.HasSortingPin;

        public string DistanceNewSite
        {
            get
            {
                // Measures from SiteEditorView.NewSite, which must be set when this property
                // binds.
                return Distance.ToString(SiteEditorView.NewSite.Coords.DistanceTo(Coords)) + " from new site";
            }
        }

        public bool HasPinOrYourLocation => Filters.HasUserLocation || Filters.HasSortingPin;

        public double CellHeight
        {
            get
            {
                // Rows without counted flags are 122 high. With flags, a row is 142 plus 31 for
                // each line of icons, the line count coming from FlagCount,
                // SiteListView.FlagIconsPerLine and Math.Ceiling. Two icon lines give 142 + 62 =
                // 204.
                var flagCount = FlagCount;
                if (flagCount > 0)
                {
                    const double vGap = 31;
                    var iconsPerLine = (int)Math.Ceiling(flagCount / SiteListView.FlagIconsPerLine);
                    return 142 + (vGap * iconsPerLine);
                }
                return 122;
            }
        }

        public bool HasFlags
        {
            get
            {
                var flags = FlagArray;
                var mask = SiteFlag.FlagsMask;
                // Uses the same FlagsMask as FlagCount, so it is true exactly when FlagCount is
                // above zero.
                return ((flags[0] & mask[0]) != 0) || ((flags[1] & mask[1]) != 0) || ((flags[2] & mask[2]) != 0);
            }
        }

        /// <summary>
        /// The top margin grows from 76 to 96 when a sorting pin exists, the same condition as
        /// ShowDistancePin.
        /// </summary>
        public Thickness FlagMargin => new Thickness(109, Filters.HasSortingPin ? 96 : 76, 8, 0);

        public bool NoRatings => Ratings == 0;

        public bool HasRatings => Ratings > 0;

        public float AverageRating => StarRating;

        public string RatingText
        {
            get
            {
                if (Ratings == 0)
                    return "";
                // Pluralises by count: 1 gives "1 Rating" and 4 gives "4 Ratings".
                return Ratings + " Rating" + (Ratings == 1 ? "" : "s");
            }
        }

        /// <summary>
        /// Halves the average and shows one decimal in the current culture, so an average of 9
        /// shows as 4.5.
        /// </summary>
        public string RatingString => (StarRating / 2).ToString("N1");

        public string RatingsString => "by " + Ratings + " users";

        public int[] RatingArray => Loader.RatingArray;

        public void RefreshRatings()
        {
            OnPropertyChanged("NoRatings");
            OnPropertyChanged("HasRatings");
            OnPropertyChanged("AverageRating");
            OnPropertyChanged("RatingText");
            OnPropertyChanged("RatingString");
            OnPropertyChanged("RatingsString");
            OnPropertyChanged("RatingArray");
        }

        public string Description
        {
            get
            {
                // Use description if present, otherwise use the generator
                var desc = Loader.GetDetail(SiteDetail.TypeDescription);
                if (desc.Length > 0)
                    return desc;
                return DescriptionBuilder.GetDescription(this);
            }
        }

        public string VideoLink
        {
            get
            {
                var videolink = Loader.GetDetail(SiteDetail.TypeVideo);
                // Values of zero or one character count as no link and give null, which
                // HasVideoLink treats as absent.
                if (videolink.Length > 1)
                    return videolink;
                return null;
            }
        }

        /// <summary>
        /// Also requires a connection, so the video link is hidden while offline.
        /// </summary>
        public bool HasVideoLink => Connectivity.IsOnline() && !string.IsNullOrWhiteSpace(VideoLink);

        public string IsInTripListSource
        {
            get
            {
                // Uses SafeId, so a site with a non-positive id still matches the trip entry
                // recorded under its Previous id.
                if (TripPlanner.currentTrip != null && TripPlanner.currentTrip.IsSiteInList(SafeId))
                {
                    return "ui/sites/btn_planner2.png";
                }
                else
                {
                    return "ui/sites/btn_planner.png";
                }
            }
        }

        public bool IsInTripList
        {
            get
            {
                if (TripPlanner.currentTrip != null && TripPlanner.currentTrip.IsSiteInList(SafeId))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public string LblFavourite => !IsFavourite ? "Add " + WikiWords.Get("Favourite") : "Remove " + WikiWords.Get("Favourite");

        /// <summary>
        /// Produces the same text as LblFavourite.
        /// </summary>
        public string LblFavouriteCaps => !IsFavourite ? "Add " + WikiWords.Get("Favourite") : "Remove " + WikiWords.Get("Favourite");

        public string BtnFavouriteImage => !IsFavourite ? "ui/sites/btn_favourite.png" : "ui/sites/favheart.png";

        public string LblDislike => !IsDisliked ? "Add Dislike" : "Remove Dislike";

        public string BtnDislikeImage => !IsDisliked ? "ui/sites/heart_crack.png" : "ui/sites/heart_crack_filled.png";

        public string LblSyncDetails => !IsSyncing ? AppResources.Button_Sync : AppResources.Button_Syncing + "...";

        public object ImgFavourite => !IsFavourite ? bmpNoHeart : bmpHeart;
        /// <summary>
        /// Each bitmap is loaded once for the type and shared by every site.
        /// </summary>
        private static readonly object bmpHeart = Bitmaps.FromResource("ui/sites/favheart.png");
        private static readonly object bmpNoHeart = Bitmaps.FromResource("ui/sites/favnoheart.png");

        public void ToggleFavouite()
        {
            // Guests stop here. An active dislike is cleared first. Turning the favourite off
            // gives 0 with no account or when the value was 1, and -1 otherwise; turning it on
            // gives 2 after -1, and 1 otherwise. For example, 2 toggled off becomes -1, and
            // toggled on again becomes 2. The change is then saved, bindings and the map pin are
            // refreshed, and a wiki sync starts.
            if (!User.EnsureNotGuestUser(null))
                return;
            if (IsDisliked)
            {
                Dislike = User.AccountId == 0 ? 0 : (Dislike == 1 ? 0 : -1);
                Database.Dislikes.OpenAndUpdateSite(this);
                UpdateDislikeState();
            }
            if (IsFavourite)
            {
                Favourite = User.AccountId == 0 ? 0 : (Favourite == 1 ? 0 : -1);
                Toast.Show(MainPageView.Current, AppResources.Toast_RemovedFrom + " " + WikiWords.Get("Favourites"), 2000);
            }
            else
            {
                Favourite = Favourite == -1 ? 2 : 1;
                Toast.Show(MainPageView.Current, AppResources.Toast_AddedTo + " " + WikiWords.Get("Favourites"), 2000);
            }
            Database.Favourites.OpenAndUpdateSite(this);
            UpdateFavouriteState();
            MainPageView.Current?.RefreshMapPin(this);
            WikiUpdater.Update(single => SyncFavouritesAndDislikes(single));
        }

        private void SyncFavouritesAndDislikes(Action<bool> action)
        {
            // Hands the updater's callback straight to FavouritesAndDislikesUpdater.
            FavouritesAndDislikesUpdater.Update(action);
        }

        public void ToggleDislike()
        {
            // Works like ToggleFavouite with the roles swapped. An active favourite is cleared,
            // announced and saved first, then Dislike follows the same 0, 1, 2 and -1 transitions.
            // No toast is shown for the dislike itself.
            if (!User.EnsureNotGuestUser(null))
                return;
            if (IsFavourite)
            {
                Favourite = User.AccountId == 0 ? 0 : (Favourite == 1 ? 0 : -1);
                Toast.Show(MainPageView.Current, AppResources.Toast_RemovedFrom + " " + WikiWords.Get("Favourites"), 2000);
                Database.Favourites.OpenAndUpdateSite(this);
                UpdateFavouriteState();
            }
            if (IsDisliked)
            {
                Dislike = User.AccountId == 0 ? 0 : (Dislike == 1 ? 0 : -1);
            }
            else
            {
                Dislike = Dislike == -1 ? 2 : 1;
            }
            Database.Dislikes.OpenAndUpdateSite(this);
            UpdateDislikeState();
            MainPageView.Current?.RefreshMapPin(this);
            WikiUpdater.Update(single => SyncFavouritesAndDislikes(single));
        }

        public void UpdateFavouriteState()
        {
            // Call after Favourite changes, since these labels and images are computed from
            // IsFavourite and raise nothing on their own.
            OnPropertyChanged("LblFavourite");
            OnPropertyChanged("LblFavouriteCaps");
            OnPropertyChanged("BtnFavouriteImage");
            OnPropertyChanged("ImgFavourite");
        }

        public void UpdateDislikeState()
        {
            OnPropertyChanged("LblDislike");
            OnPropertyChanged("BtnDislikeImage");
        }

        public void RefreshSyncing()
        {
            OnPropertyChanged("LblSyncDetails");
        }

        public void UpdateHasFlags()
        {
            OnPropertyChanged("HasFlags");
        }

        /// <summary>
        /// These read straight from the Loader, which must be set.
        /// </summary>
        public bool LoadingComments => Loader.LoadingComments;

        public bool LoadingPrices => Loader.LoadingPrices;

        public bool LoadingPhotos => Loader.LoadingPhotos;

        public bool LoadingPersonalNotes => Loader.LoadingPersonalNotes;

        public bool MoreComments => Loader.MoreComments;

        public bool MorePrices => Loader.MorePrices;

        public bool MorePhotos => Loader.MorePhotos;

        public OrderedList<SiteComment> CommentsByTime => Loader.CommentsByTime;

        public OrderedList<SitePrice> PricesByTime => Loader.PricesByTime;

        public OrderedList<SitePhoto> PhotosByTime => Loader.PhotosByTime;

        private double _flashOpacity;

        public double FlashOpacity
        {
            get => _flashOpacity;
            set
            {
                // Notifies on every assignment, including one that leaves the value unchanged.
                _flashOpacity = value;
                OnPropertyChanged();
            }
        }

        #endregion
    }
}
