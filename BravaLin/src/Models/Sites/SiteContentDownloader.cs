using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using BravaLin.Common.Constants;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using Xamarin.Forms;

namespace BravaLin.Models.Sites
{
    /// <summary>
    /// What the site details page shows of one site: its details, ratings, admins, the user's
    /// personal note and the comments, prices and photos (newest first). LoadLocal reads the
    /// databases; Download asks the server (Sites.GetSiteInfo) for the details and the next page
    /// of content and keeps it in the databases.
    /// </summary>
    public class SiteContentDownloader
    {
        public const int PageSize = 20;

        private readonly Site site;
        private OrderedList<SiteDetail> details = new OrderedList<SiteDetail>(x => x.Type);
        private OrderedList<SiteRating> ratings = new OrderedList<SiteRating>(x => x.Score);
        private OrderedList<Admin> admins = new OrderedList<Admin>(x => x.AccountId);
        private readonly OrderedList<Account> accounts = new OrderedList<Account>(x => x.Id);

        public OrderedList<SiteComment> CommentsByTime { get; } = new OrderedList<SiteComment>(x => -x.Time);
        public OrderedList<SitePrice> PricesByTime { get; } = new OrderedList<SitePrice>(x => -x.Time);
        public OrderedList<SitePhoto> PhotosByTime { get; } = new OrderedList<SitePhoto>(x => -x.Time);

        public SitePersonalNote PersonalNote { get; private set; }

        public bool LoadingComments { get; private set; }
        public bool LoadingPrices { get; private set; }
        public bool LoadingPhotos { get; private set; }
        public bool LoadingPersonalNotes { get; private set; }

        public bool MoreComments { get; private set; }
        public bool MorePrices { get; private set; }
        public bool MorePhotos { get; private set; }

        public SiteContentDownloader(Site site)
        {
            this.site = site;
        }

        #region Local

        /// <summary>
        /// Reads everything the databases hold for the site.
        /// </summary>
        public void LoadLocal()
        {
            var id = site.SafeId;
            details = Database.Details.OpenAndSelectWhereSiteId(site.Id);
            ratings = Database.Ratings.LoadWhereSiteId(id);
            admins = Database.Admins.LoadWhereSiteId(id);
            LoadPersonalNote();

            Database.OpenContent(false, () =>
            {
                Fill(CommentsByTime, Database.Comments.Select<SiteComment>("SiteId=? AND Hide=0 ORDER BY Time DESC", id));
                Fill(PricesByTime, Database.Prices.Select<SitePrice>("SiteId=? AND Hide=0 ORDER BY Time DESC", id));
                Fill(PhotosByTime, Database.Photos.Select<SitePhoto>("SiteId=? AND Hide=0 ORDER BY Time DESC", id));
            });
        }

        public void LoadPersonalNote()
        {
            LoadingPersonalNotes = true;
            PersonalNote = Database.PersonalNotes.Load(User.AccountId, site.SafeId);
            LoadingPersonalNotes = false;
        }

        private void Fill<T>(OrderedList<T> list, List<T> rows) where T : SiteContent
        {
            list.Clear();
            foreach (var row in rows)
                Add(list, row);
        }

        private void Add<T>(OrderedList<T> list, T content) where T : SiteContent
        {
            Database.Accounts.Open(() => content.User = Account.UserList(accounts, content.UserId, true));
            content.Admin = IsAdmin(content.UserId);
            for (var i = 0; i < list.Count; i++)
                if (list[i].Id == content.Id)
                {
                    list.RemoveAt(i);
                    break;
                }
            list.Add(content);
        }

        public void SetDetails(OrderedList<SiteDetail> d)
        {
            details = d;
        }

        /// <summary>
        /// The detail of this type (DetailType), "" when the site has none.
        /// </summary>
        public string GetDetail(int type)
        {
            return details?.Find(type)?.Text ?? "";
        }

        public bool IsAdmin(int userId)
        {
            return userId > 0 && admins != null && admins.Contains(userId);
        }

        public void AddContent(SiteContent content)
        {
            if (content is SiteComment comment)
                Add(CommentsByTime, comment);
            else if (content is SitePrice price)
                Add(PricesByTime, price);
            else if (content is SitePhoto photo)
                Add(PhotosByTime, photo);
        }

        public void RemoveContent(SiteContent content)
        {
            if (content is SiteComment comment)
                CommentsByTime.RemoveSpecific(comment);
            else if (content is SitePrice price)
                PricesByTime.RemoveSpecific(price);
            else if (content is SitePhoto photo)
                PhotosByTime.RemoveSpecific(photo);
        }

        #endregion

        #region Ratings

        /// <summary>
        /// Users per star (1 to 5); scores are out of 10.
        /// </summary>
        public int[] RatingArray
        {
            get
            {
                var stars = new int[5];
                foreach (SiteRating rating in ratings)
                    if (rating.Score > 0)
                        stars[Math.Min(4, (rating.Score + 1) / 2 - 1)] += rating.Count;
                return stars;
            }
        }

        /// <summary>
        /// This user's own rating not yet sent (kept with a negative score), 0 for none.
        /// </summary>
        public int GetOfflineRating()
        {
            foreach (SiteRating rating in ratings)
                if (rating.Score < 0)
                    return -rating.Score;
            return 0;
        }

        /// <summary>
        /// Takes this user's own rating off and gives the score bucket it counted in (null for
        /// none).
        /// </summary>
        public SiteRating RemoveAndFindOfflineRating()
        {
            foreach (SiteRating rating in ratings)
            {
                if (rating.Score < 0)
                {
                    ratings.RemoveSpecific(rating);
                    return ratings.Find(-rating.Score);
                }
            }
            return null;
        }

        public SiteRating AddOfflineRating(int score)
        {
            var rating = new SiteRating { SiteId = site.SafeId, Score = -score, Count = 1, Time = Time.NowUTC };
            ratings.Add(rating);
            return rating;
        }

        public SiteRating FindOrCreateRating(int score, Func<SiteRating> create)
        {
            return ratings.FindOrCreate(score, create);
        }

        #endregion

        #region Server

        /// <summary>
        /// Asks the server for the site's details and ratings, and for a page of the chosen
        /// content: the newest, or with older the next one older than what is loaded. The callback
        /// runs on the main thread with whether the server answered.
        /// </summary>
        public void Download(bool comments, bool prices, bool photos, Action<bool> callback, bool older = true)
        {
            LoadingComments |= comments;
            LoadingPrices |= prices;
            LoadingPhotos |= photos;
            var keys = new List<PostData>
            {
                new PostData(PostDataKeys.SiteId, site.SafeId),
                new PostData(PostDataKeys.Type, SiteContent.GetTypeMask(comments, prices, photos)),
                new PostData(PostDataKeys.CStart, older ? Oldest(CommentsByTime) : 0),
                new PostData(PostDataKeys.PStart, older ? Oldest(PricesByTime) : 0),
                new PostData(PostDataKeys.IStart, older ? Oldest(PhotosByTime) : 0),
            };
            User.PostAccountId(keys);

            Task.Run(() =>
            {
                var success = false;
                if (site.SafeId > 0)
                {
                    Downloader.ProcessXml(Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.GetSiteInfo, keys), ok =>
                    {
                        success = true;
                        Read(ok, comments, prices, photos, older);
                    }, fail => { }, () => { });
                }

                Device.BeginInvokeOnMainThread(() =>
                {
                    if (comments) LoadingComments = false;
                    if (prices) LoadingPrices = false;
                    if (photos) LoadingPhotos = false;
                    callback?.Invoke(success);
                });
            });
        }

        private static void Drop<T>(ContentDB<T> db, OrderedList<T> list, int siteId) where T : SiteContent
        {
            db.DeleteWhereSiteId(siteId, 0);
            list.GetList().RemoveAll(x => x.Id > 0);
        }

        private static int Oldest<T>(OrderedList<T> list) where T : SiteContent
        {
            return list.Count == 0 ? 0 : list[list.Count - 1].Time;
        }

        /// <summary>
        /// The reply holds a (account), d (detail), r (rating bucket), c, p, i (comment, price,
        /// photo) elements and more (whether older content is left per type). It holds a page,
        /// maybe empty, of each type asked for, so the newest page (without older) takes the place
        /// of the site's cached rows of that type, which drops what was removed on the server;
        /// content waiting to upload (Id 0 or below) stays.
        /// </summary>
        private void Read(string xml, bool comments, bool prices, bool photos, bool older)
        {
            var id = site.SafeId;
            var newDetails = new OrderedList<SiteDetail>(x => x.Type);
            var newRatings = new OrderedList<SiteRating>(x => x.Score);
            var hasDetails = false;
            var reader = XmlReader.Create(new StringReader("<reply>" + xml + "</reply>"));
            Database.OpenSitesForMain(true, () => Database.Ratings.Open(true, () => Database.OpenContent(true, () =>
            {
                if (!older)
                {
                    if (comments) Drop(Database.Comments, CommentsByTime, id);
                    if (prices) Drop(Database.Prices, PricesByTime, id);
                    if (photos) Drop(Database.Photos, PhotosByTime, id);
                }
                while (reader.Read())
                {
                    if (reader.NodeType != XmlNodeType.Element)
                        continue;
                    switch (reader.Name)
                    {
                        case "a":
                            var account = new Account { Id = reader.GetAttribute("id").ToInt(), Name = reader.GetAttribute("na") };
                            Database.Accounts.InsertOrReplace(account);
                            var known = accounts.Find(account.Id);
                            if (known != null)
                                known.Name = account.Name;
                            break;
                        case "d":
                            hasDetails = true;
                            var detail = new SiteDetail { SiteId = id, Type = reader.GetAttribute("ty").ToInt(), Text = reader.GetAttribute("tx") };
                            newDetails.AddOnce(detail);
                            Database.Details.InsertDetail(detail);
                            break;
                        case "r":
                            var rating = new SiteRating { SiteId = id, Score = reader.GetAttribute("sc").ToInt(), Count = reader.GetAttribute("ct").ToInt(), Time = Time.NowUTC };
                            newRatings.Add(rating);
                            break;
                        case "c":
                            var comment = new SiteComment { Id = reader.GetAttribute("id").ToInt(), SiteId = id, Time = reader.GetAttribute("ti").ToInt(), UserId = reader.GetAttribute("us").ToInt(), Text = reader.GetAttribute("tx"), Ups = reader.GetAttribute("up").ToInt(), Downs = reader.GetAttribute("dn").ToInt() };
                            Database.Comments.InsertOrReplace(comment);
                            Add(CommentsByTime, comment);
                            break;
                        case "p":
                            var price = new SitePrice { Id = reader.GetAttribute("id").ToInt(), SiteId = id, Time = reader.GetAttribute("ti").ToInt(), UserId = reader.GetAttribute("us").ToInt(), Text = reader.GetAttribute("tx"), Value = reader.GetAttribute("pr").ToInt() };
                            Database.Prices.InsertOrReplace(price);
                            Add(PricesByTime, price);
                            break;
                        case "i":
                            var photo = new SitePhoto { Id = reader.GetAttribute("id").ToInt(), SiteId = id, Time = reader.GetAttribute("ti").ToInt(), UserId = reader.GetAttribute("us").ToInt(), File = reader.GetAttribute("fi"), Text = reader.GetAttribute("tx") };
                            Database.Photos.InsertOrReplace(photo);
                            Add(PhotosByTime, photo);
                            break;
                        case "more":
                            if (comments) MoreComments = reader.GetAttribute("c") == "1";
                            if (prices) MorePrices = reader.GetAttribute("p") == "1";
                            if (photos) MorePhotos = reader.GetAttribute("i") == "1";
                            break;
                    }
                }
                if (hasDetails)
                    details = newDetails;
                if (newRatings.Count > 0)
                {
                    Database.Ratings.UpdateRatings(id, newRatings);
                    ratings = Database.Ratings.LoadWhereSiteId(id);

                    // The summary (Score, Ratings) follows the buckets, as the star bars do.
                    int score = 0, count = 0;
                    foreach (SiteRating rating in ratings)
                        if (rating.Score > 0)
                        {
                            score += rating.Score * rating.Count;
                            count += rating.Count;
                        }
                    site.Score = score;
                    site.Ratings = count;
                    Database.Sites.UpdateSiteRatings(site);
                }
            })));
        }

        #endregion
    }
}
