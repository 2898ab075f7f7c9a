/*
 * Stores SiteRating rows per site and score. A positive score holds a count of ratings, and a
 * negative score marks the user's own offline rating, whose absolute value is the score given. The
 * constructor removes rows older than 28 days. LoadWhereSiteId folds an offline rating into the
 * matching count, and the update methods replace positive rows or a single rating.
 */
using System;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using Xamarin.Forms;

namespace BravaLin.Models.Databases
{
    public class RatingsDB : DatabaseFile
    {
        private const string FILE = "ratings.dbx";

        public RatingsDB() : base(FILE)
        {
            CreateTable<SiteRating>();
            Open(() => {
                // 86400 * 28 = 2419200 seconds, which is 28 days.
                int oldTime = Time.NowUTC - (86400 * 28);
                Execute($"DELETE FROM {Table} WHERE Time<?", oldTime);
            });
        }

        public OrderedList<SiteRating> LoadWhereSiteId(int siteId)
        {
            var ratings = new OrderedList<SiteRating>(x => x.Score);
            Open(() => {
                // Ascending order puts any negative offline row first.
                var data = Select<SiteRating>("SiteId=? ORDER BY Score ASC", siteId);
                foreach (var r in data)
                    ratings.Push(r);
                // Only the first row is inspected. For rows -4, 3 and 4 with count 7, score 4's
                // count becomes 8. The -4 row also stays in the list.
                foreach (var r in data)
                {
                    if (r.Score >= 0)
                        break;
                    int score = Math.Abs(r.Score);
                    ratings.FindOrCreate(score, () => new SiteRating { Score = score, SiteId = siteId, Time = Time.NowUTC }).Count++;
                    break;
                }
            });
            return ratings;
        }

        public void UpdateRatings(int siteId, OrderedList<SiteRating> ratings)
        {
            // Only positive rows are deleted, so an offline rating survives the refresh.
            Execute($"DELETE FROM {Table} WHERE SiteId=? AND Score>0", siteId);
            foreach (var r in ratings)
                Insert(r);
        }

        public void UpdateRating(SiteRating rating)
        {
            if (rating != null)
            {
                // A Count of 0 removes the rating without reinserting it.
                Execute($"DELETE FROM {Table} WHERE SiteId=? AND Score=?", rating.SiteId, rating.Score);
                if (rating.Count > 0)
                    Insert(rating);
            }
        }
        
        public void DeleteOfflineRating(int siteId)
        {
           Execute($"DELETE FROM {Table} WHERE SiteId=? AND Score<0", siteId);
        }

        public void InsertOfflineRating(SiteRating rating)
        {
            // Deleting first keeps at most one offline rating per site.
            DeleteOfflineRating(rating.SiteId);
            Insert(rating);
        }

        public void MoveRating(int oldId, int newId)
        {
            try
            {
                // Only the offline rating moves, and if the update throws it is deleted instead.
                db.Execute($"UPDATE {table} SET SiteId=? WHERE SiteId=? AND Score<0", newId, oldId);
            }
            catch (Exception)
            {
                DeleteRating(oldId);
            }
        }

        public void DeleteRating(int oldId)
        {
            db.Execute($"DELETE FROM {table} WHERE SiteId=? AND Score<0", oldId);
        }
    }
}
