/*
 * Exposes one Site to Xamarin.Forms bindings, turning its fields and the text details fetched
 * through Loader into display strings, flags and image sources. Most detail properties query
 * Loader on every get, so Loader must be assigned before they are read; the single-argument
 * constructor does not set it. No property change is raised on its own: callers invoke
 * RefreshDetails, RefreshDistances or RefreshRatings after details, location filters or ratings
 * change, while ToggleFavouite raises its own notifications after saving. The copy constructor
 * reuses an existing view model's loader and replaces its details, so both view models then read
 * the same loader.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;
using System.Linq;
using BravaLin.Common.Enums;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.SiteEditor;
using BravaLin.Models.Databases;
using BravaLin.Models.Planner;

namespace BravaLin.ViewModels
{
	public class SiteViewModel : ViewModel
    {
		/// <summary>
		/// Supplies details, ratings and the comment, price and photo lists; settable so it can be
		/// attached after the single-argument constructor.
		/// </summary>
		public SiteContentDownloader Loader { get; set; }

        /// <summary>
        /// Loaded once for the type and shared by every instance through ImgFavourite.
        /// </summary>
        static readonly object bmpHeart = Bitmaps.FromResource("ui/sites/favheart.png");
        static readonly object bmpNoHeart = Bitmaps.FromResource("ui/sites/favnoheart.png");
        
        public SiteViewModel (Site s)
        {
            Site = s;
        }

        /// <summary>
        /// Takes the loader object from svm rather than creating one, so the details passed to
        /// SetDetails are what svm reads as well.
        /// </summary>
        public SiteViewModel (SiteViewModel svm, Site s, OrderedList<SiteDetail> d)
        {
            Site = s;
            Loader = svm.Loader;
            Loader.SetDetails(d);
        }

        public double CellHeight
        {
            get { return SiteListCell.CellHeight(Site); }
        }

		public Site Site { get; private set; }

		public string Name
		{
			get { return Site.Name; }
		}

        public string NameUpper
        {
            get { return Site.Name.ToUpper(); }
        }

        public string TypeNameTitle
        {
            get { return StringEx.ToTitleCase(Site.Type.Name); }
        }

        public string TypeName
        {
            get { return Site.Type.Short; }
        }

        public Color TypeColor
        {
            get { return Site.Type.Color; }
        }

        public object RoundTypeFile
        {
            // Builds a resource path from the type id, e.g. type 3 gives types/typec_3.png.
            get { return "types/typec_" + Site.Type.Id + ".png"; }
        }

        public string Address
        {
            get {
                // A region missing from Region.List gives an empty state, so an empty street
                // yields an empty address; street 12 High St with region X yields 12 High St, X.
                var street = Loader.GetDetail(SiteDetail.TypeAddress);
                var region = Region.List.Find(Site.Region);
                var state = region != null ? region.Name : "";

                if (street.Length > 0)
                    return street + ", " + state;
                else
                    return state;
            }
        }

        public string Street
        {
            get { return Loader.GetDetail(SiteDetail.TypeAddress); }
        }

        public bool HasPhone1
        {
            get { return Loader.GetDetail(SiteDetail.TypePhone1).Length > 0; }
        }

        public string Phone1
        {
            get { return Loader.GetDetail(SiteDetail.TypePhone1); }
        }

        public bool HasPhone2
        {
            get { return Loader.GetDetail(SiteDetail.TypePhone2).Length > 0; }
        }

        public string Phone2
        {
            get { return Loader.GetDetail(SiteDetail.TypePhone2); }
        }

        public bool HasEmail
        {
            get { return Loader.GetDetail(SiteDetail.TypeEmail).Length > 0; }
        }

        public string Email
        {
            get { return Loader.GetDetail(SiteDetail.TypeEmail); }
        }

        public bool HasWebsite
        {
            get { return Loader.GetDetail(SiteDetail.TypeWebsite).Length > 0; }
        }

        public string Website
        {
            get {
                var web = Loader.GetDetail(SiteDetail.TypeWebsite);
                if (web.Length > 0)
                {
                    // Substring(i + 3) skips the three characters of ://, and the -1 check leaves
                    // a value without a scheme unchanged.
                    var i = web.IndexOf("://");
                    if (i != -1)
                        web = web.Substring(i + 3);

                    if (web.StartsWith("www."))
                        web = web.Substring(4);
                }
                return web;
            }
        }

        public string UsableWebsite
        {
            get
            {
                var web = Loader.GetDetail(SiteDetail.TypeWebsite);

                if (web != null && !web.StartsWith("http"))
                    web = "https://" + web;

                return web;
            }
        }

		public bool HasWikiLink
		{
			// A link is offered only for a positive Id; zero or negative ids give none.
			get { return Site.Id > 0; }
		}

		public string WikiLink
		{
			get {
				var i = WikiSettings.Website.IndexOf("://");
				var website = WikiSettings.Website.Substring(i + 3);

				// The scheme is removed from the configured wiki address, then /site/, the Id and
				// the absolute Lati6 value are appended, so a negative latitude value appears
				// without its sign.
				return website + "/site/" + Site.Id + "/" + System.Math.Abs(Site.Coords.Lati6);
			}
		}

		public bool HasFacebook
		{
			get { return Loader.GetDetail(SiteDetail.TypeFacebook).Length > 0; }
		}

        public string Facebook
        {
            get { return Loader.GetDetail(SiteDetail.TypeFacebook); }
        }

        /// <summary>
        /// Distance text depends on filter state outside this class, so callers raise these after
        /// the user location or sorting pin changes.
        /// </summary>
        public void RefreshDistances()
        {
            OnPropertyChanged("DistanceYou");
            OnPropertyChanged("DistancePin");
            OnPropertyChanged("HasPinOrYourLocation");
        }

        /// <summary>
        /// Re-raises the contact, link, description and video properties so bound views read them
        /// again after Loader gets new details.
        /// </summary>
        public void RefreshDetails()
        {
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
            OnPropertyChanged("HasFacebook");
            OnPropertyChanged("Facebook");
            OnPropertyChanged("HasDescription");
            OnPropertyChanged("Description");
            OnPropertyChanged("HasVideoLink");
            OnPropertyChanged("VideoLink");
        }

        public string Latitude
        {
            get
            {
                // Latitude and Longitude pass the same coordinates and Coordinates.Format,
                // differing only in the boolean flag.
                return Coordinates.DegreesToString(Site.Coords.Lat, Site.Coords.Lng, true, Coordinates.Format); 
            }
        }

        public string Longitude
        {
            get
            {
                return Coordinates.DegreesToString(Site.Coords.Lat, Site.Coords.Lng, false, Coordinates.Format);
            }
        }

        public string DistanceYou
        {
            get {

                // Empty without a user location; otherwise reads as distance, direction and from
                // you.
                if (!Filters.HasUserLocation)
                    return "";

                return Distance.ToString(Site.DistanceFromYou) + " " + Site.GetDirectionName(false) + " from you";
            }
        }

        public string DistancePin
        {
            get {
                if (!Filters.HasSortingPin)
                    return "";

                return Distance.ToString(Site.DistanceFromPin) + " " + Site.GetDirectionName(true) + " from pin";
            }
        }

        public bool ShowDistancePin
        {
            get { return Filters.HasSortingPin; }
        }

        public string DistanceNewSite
        {
            get
            {
                // Measures from the site editor's static NewSite to this site.
                return Distance.ToString(SiteEditorView.NewSite.Coords.DistanceTo(Site.Coords)) + " from new site";
            }
        }

        public bool HasPinOrYourLocation
        {
            get
            {
                return Filters.HasUserLocation || Filters.HasSortingPin;
            }
        }

        public bool HasFlags
        {
            get {
                // Flags span three int words; a flag counts only when its bit is also set in the
                // matching word of FlagsMask, so flags outside the mask leave HasFlags false.
                int[] fa = Site.FlagArray;
                int[] fm = SiteFlag.FlagsMask;

                return (fa[0] & fm[0]) != 0 || (fa[1] & fm[1]) != 0 || (fa[2] & fm[2]) != 0;
            }
        }

        public int FlagCount
        {
            get { return Site.FlagCount; }
        }

        public int[] FlagArray
        {
            get { return Site.FlagArray; }
        }

        public Thickness FlagMargin
        {
            get {
                // Uses the same condition as ShowDistancePin, moving the flags down 20 units when
                // the pin distance line is present.
                return new Thickness(109, Filters.HasSortingPin ? 96 : 76, 8, 0);
            }
        }

        public bool NoRatings
        {
            get { return Site.Ratings == 0; }
        }

        public bool HasRatings
        {
            get { return Site.Ratings > 0; }
        }

        public float AverageRating
        {
            get { return Site.StarRating; }
        }

        public string RatingText
        {
            get
            {
                if (Site.Ratings == 0)
                    return "";

                // Pluralises the label: 1 gives 1 Rating, 5 gives 5 Ratings.
                return Site.Ratings + " Rating" + (Site.Ratings == 1 ? "" : "s");
            }
        }

        public string RatingString
        {
            get
            {
                // StarRating is halved and shown with one decimal, e.g. 7 becomes 3.5.
                return (Site.StarRating / 2f).ToString("N1");
            }
        }

        public string RatingsString
        {
            get
            {
                return "by " + Site.Ratings + " users";
            }
        }

        public int[] RatingArray
        {
            get { return Loader.RatingArray; }
        }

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
                // A stored description is preferred; otherwise text is generated from the site by
                // DescriptionBuilder.
                var desc = Loader.GetDetail(SiteDetail.TypeDescription);
                
                if (desc.Length > 0)
                    return desc;

                return DescriptionBuilder.GetDescription(Site);
            }
        }

        public string VideoLink
        {
            get
            {
                var s = Loader.GetDetail(SiteDetail.TypeVideo);
                // Values of length 0 or 1 count as no link and give null, which HasVideoLink then
                // rejects.
                if (s.Length > 1)
                    return s;
                return null;
            }
        }

        public bool HasVideoLink
        {
            // NetworkAccess at or above Local excludes the Unknown and None states, so the video
            // link is hidden without a connection.
            get { return Connectivity.GetNetworkAccess() >= NetworkAccess.Local && !string.IsNullOrWhiteSpace(VideoLink); }
        }

        public string IsInTripListSource
        {
            get
            {
                // Lookup uses SafeId, and having no current trip counts as not in the list.
                if (TripPlanner.currentTrip != null && TripPlanner.currentTrip.IsSiteInList(Site.SafeId))
                    return "ui/sites/btn_planner2.png";
                else
                    return "ui/sites/btn_planner.png";

            }
        }

        public bool IsInTripList
        {
            get
            {
                if (TripPlanner.currentTrip != null && TripPlanner.currentTrip.IsSiteInList(Site.SafeId))
                    return true;
                else
                    return false;
            }
        }

        public string LblFavourite
        {
            get {
                var f = WikiWords.Get("Favourite");
                
                if (!Site.IsFavourite)
                    return "Add " + f;
                else
                    return "Remove " + f;
            }
        }

        public string LblFavouriteCaps
        {
            get
            {
                if (!Site.IsFavourite)
                    return "Add " + WikiWords.Get("Favourite");
                else
                    return "Remove " + WikiWords.Get("Favourite");
            }
        }

        public string BtnFavouriteImage
        {
            get
            {
                if (!Site.IsFavourite)
                    return "ui/sites/btn_favourite.png";
                else
                    return "ui/sites/favheart.png";
            }
        }

        /// <summary>
        /// Returns one of the two shared bitmaps instead of a path string as BtnFavouriteImage
        /// does.
        /// </summary>
        public object ImgFavourite
        {
            get
            {
                
                if (!Site.IsFavourite)
                    return bmpNoHeart;
                else
                    return bmpHeart;
            }
        }

        public void ToggleFavouite()
        {
            if (Site.IsFavourite)
            {
                // Removal stores 0 when AccountId is 0 and -1 otherwise, while adding stores 1.
                Site.Favourite = User.AccountId == 0 ? 0 : -1;
                Toast.Show(MainPageView.Current, "Removed From " + WikiWords.Get("Favourites"), 2000);
                
            }
            else
            {
                Site.Favourite = 1;
                Toast.Show(MainPageView.Current, "Added To " + WikiWords.Get("Favourites"), 2000);
            }
            // The site is saved first, then the four favourite properties are re-raised and the
            // map pin and selection refreshed on the current main page if one exists.
            Database.Favourites.OpenAndUpdateSite(Site);
            
            OnPropertyChanged("LblFavourite");
            OnPropertyChanged("LblFavouriteCaps");
            OnPropertyChanged("BtnFavouriteImage");
            OnPropertyChanged("ImgFavourite");

            MainPageView.Current?.RefreshMapPin(Site);
            MainPageView.Current?.SelectSite(Site);

            WikiUpdater.Update(FavouritesUpdater.Update);
        }

        /// <summary>
        /// These pass straight through to Loader and raise no change notifications of their own.
        /// </summary>
        public bool LoadingComments
        {
            get { return Loader.LoadingComments; }
        }

        public bool LoadingPrices
        {
            get { return Loader.LoadingPrices; }
        }

        public bool LoadingPhotos
        {
            get { return Loader.LoadingPhotos; }
        }

        public bool MoreComments
        {
            get { return Loader.MoreComments; }
        }

        public bool MorePrices
        {
            get { return Loader.MorePrices; }
        }

        public bool MorePhotos
        {
            get { return Loader.MorePhotos; }
        }

        public OrderedList<SiteComment> CommentsByTime
        {
            get { return Loader.CommentsByTime; }
        }

        public OrderedList<SitePrice> PricesByTime
        {
            get { return Loader.PricesByTime; }
        }

        public OrderedList<SitePhoto> PhotosByTime
        {
            get { return Loader.PhotosByTime; }
        }
    }
}
