/*
 * Holds Admin records, each linking an AccountId to a SiteId, in admins.dbx. Queries and writes
 * run inside Open callbacks. LoadMySites fills a caller's list on a background task,
 * LoadWhereSiteId and SaveWhereSiteId read and replace one site's rows synchronously, and
 * InsertAdmin replaces a single account-site row.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;

namespace BravaLin.Models.Databases
{
    public class AdminsDB : DatabaseFile
    {
        const string FILE = "admins.dbx";
        public AdminsDB() : base(FILE)
        {
            // A true result removes the stored lastAdminsTime setting and commits that change;
            // otherwise every row whose EndTime is earlier than the current UTC time is deleted.
            if (CreateTable<Admin>())
            {
                Settings.Remove("lastAdminsTime");
                Settings.Commit();
            }
            else
            {
                var time = Time.NowUTC;
                Open(() => {
                    db.Execute($"DELETE FROM [{table}] WHERE EndTime<?", time);
                });
            }
        }

        public void LoadMySites(int userId, OrderedList<Admin> list)
        {
            // Returns at once: the query runs on a background task and pushes rows into the
            // caller's list later, so the list may still be empty right after the call; a userId
            // of zero or less leaves it untouched.
            Task.Run(() =>
            {
                if (userId > 0)
                {
                    Open(() =>
                    {
                        var adminList = db.Query<Admin>($"SELECT * FROM [{table}] WHERE AccountId=? ORDER BY SiteId ASC", userId);
                        foreach (var admin in adminList) list.Push(admin);
                    });
                    //     |> Repeated sign-ins may create multiple admin
                    //     |> records. This could be wasteful, but so what.
                }
            });
        }

        //  Get a site's associated admins list
        public OrderedList<Admin> LoadWhereSiteId(int siteId)
        {
            OrderedList<Admin> admins = null;
            Open(() =>
            {
                // Rows with SiteId -3 are returned for every site, alongside the site's own rows.
                var list = db.Query<Admin>($"SELECT * FROM [{table}] WHERE SiteId=? OR SiteId=-3 ORDER BY AccountId ASC", siteId);
                admins = new OrderedList<Admin>(list, x => x.AccountId);
            });
            return admins;
        }

        //  Replace a site's stored admins with the given list
        public void SaveWhereSiteId(OrderedList<Admin> admins, int siteId)
        {
            Open(true, () =>
            {
                db.Execute($"DELETE FROM [{table}] WHERE SiteId=?", siteId);
                // Admins in the list whose SiteId differs from siteId are not written.
                foreach (var admin in admins) if (admin.SiteId == siteId) db.Insert(admin);
            });
        }

        internal void InsertAdmin(Admin admin)
        {
            //  Might as well delete any existing entry, and insert a fresh copy.
            db.Execute($"DELETE FROM [{table}] WHERE AccountId=? AND SiteId=?", admin.AccountId, admin.SiteId);
            db.Insert(admin);
        }
    }
}
