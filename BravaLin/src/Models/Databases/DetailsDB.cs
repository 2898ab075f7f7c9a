/*
 * Keeps site details in one table, where a negative Type marks a row saved for offline use.
 * Selects return the details in an OrderedList keyed by Type, after negative Types are made
 * positive. Other methods replace, delete or re-point rows by SiteId, and LoadOfflines maps sites
 * that have offline rows back to Site objects.
 */
using System;
using System.Collections.Generic;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;

namespace BravaLin.Models.Databases
{
#region DetailsDB
    public class DetailsDB : DatabaseFile
    {
    // Constants.
    #region Constants
        private const string FILE = "details.dbx";
    #endregion

    // Constructors.
    #region Constructors
        public DetailsDB() : base(FILE)
        {
            CreateTable<SiteDetailX>();
        }
    #endregion

    // Sites.
    #region Sites
        public OrderedList<SiteDetail> OpenAndSelectWhereSiteId(int siteId, bool offline=false)
        {
            OrderedList<SiteDetail> details = null;
            Open(() => {
                details = SelectWhereSiteId(siteId, offline);
            });
            return details;
        }

        public OrderedList<SiteDetail> SelectWhereSiteId(int siteId, bool offline=false)
        {
            var details = new OrderedList<SiteDetail>(x => x.Type);

            // get details
            var items = Select<SiteDetailX>("SiteId=? " + (offline ? "AND Type<0 " : "") + "ORDER BY Type ASC", siteId);
            foreach (var item in items)
            {
                // Math.Abs folds -3 and 3 onto the same Type 3, and AddOnce receives the offline
                // row first because of the sort.
                item.Type = Math.Abs(item.Type);
                details.AddOnce(item.original);
            }

            return details;
        }

        public List<Site> LoadOfflines()
        {
            var offlines = new List<Site>();
            Open(() =>
            {
                // GROUP BY SiteId returns one row per site that has any offline detail. Sites that
                // SiteList cannot find are dropped.
                var items = Select<SiteDetailX>("Type<0 GROUP BY SiteId ORDER BY SiteId ASC, Type ASC");
                foreach (var item in items)
                {
                    var site = SiteList.GetSite(item.SiteId);
                    if (site != null)
                    {
                        offlines.Add(site);
                    }
                }
            });
            return offlines;
        }

        public void InsertDetail(SiteDetail d)
        {
            // Deleting first keeps SiteId and Type unique, so the insert replaces a row rather
            // than duplicating it.
            db.Execute("DELETE FROM " + table + " WHERE SiteId=? AND Type=?", d.SiteId, d.Type);
            db.Insert(new SiteDetailX(d), type);
        }

        public void DeleteDetail(int siteId, int type)
        {
            db.Execute("DELETE FROM " + table + " WHERE SiteId=? AND Type=?", siteId, type);
        }

        public void DeleteOfflineWhereSiteId(int siteId)
        {
            db.Execute("DELETE FROM " + table + " WHERE SiteId=? AND Type<0", siteId);
        }

        public void UpdateSiteId(int oldId, int id)
        {
            if (oldId != id)
            {
                // A new Id of 0 discards the old site's offline rows instead of moving them. Its
                // non-offline rows stay under oldId.
                if (id == 0)
                {
                    DeleteOfflineWhereSiteId(oldId);
                }
                else
                {
                    db.Execute("UPDATE " + table + " SET SiteId=? WHERE SiteId=?", id, oldId);
                }
            }
        }

        public void DeleteDetails(int siteId)
        {
            db.Execute("DELETE FROM " + table + " WHERE SiteId=?", siteId);
        }
    #endregion
    }
#endregion
}
