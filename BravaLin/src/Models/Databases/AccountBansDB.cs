/*
 * Stores a user's account-wide bans and per-site bans in two tables of a local database file, and
 * keeps the loaded bans in static Current fields on the ban types. InsertData turns incoming ban
 * entities into rows. It folds site-ban entries with SiteId 0, -1 and -2 into the account row when
 * the matching flag is set, and writes the remaining entries as site-ban rows. ClearAll and the
 * single inserts do their database work on a background task, so they return before the rows
 * change. The loads query db directly, without Open.
 */
using BravaLin.Models.AccountBans;
using System.Collections.Generic;
using System.Linq;
using BravaLin.Entities;
using System.Threading.Tasks;
using System;

namespace BravaLin.Models.Databases
{
    public class AccountBansDB : DatabaseFile
    {
        const string FILE = "accountBans.dbx";

        public AccountBansDB() : base(FILE)
        {
            // Both tables are created when the instance is built, so every method below can assume
            // they exist.
            CreateTable<AccountUserBan>();
            CreateTable<AccountSiteBan>();
        }

        public void ClearAll()
        {
            // The in-memory state is reset at once, before the background delete runs, so readers
            // see no bans even while rows may still be in the file.
            AccountUserBan.Current = null;
            AccountSiteBan.Current = new List<AccountSiteBan>();
            Task.Run(() =>
            {
                Open(() =>
                {
                    db.Execute("DELETE FROM AccountUserBan");
                    db.Execute("DELETE FROM AccountSiteBan");
                });
            });
        }

        //CRUD
        public int GetNewUserBanId()
        {
            // Ids come from the shared Database.AccountBans instance, keyed by table name, not
            // from this instance.
            return Database.AccountBans.GetNewNegativeId("AccountUserBan");
        }
        /// <summary>
        /// userId and siteId play no part in choosing the id.
        /// </summary>
        public int GetNewSiteBanId(int userId, int siteId)
        {
            return Database.AccountBans.GetNewNegativeId("AccountSiteBan");
        }

        public void LoadAccountBan(int userId)
        {
            // Current becomes null when the user has no account-ban row.
            AccountUserBan.Current = db.Query<AccountUserBan>("SELECT * FROM [AccountUserBan] WHERE UserId=?", userId).FirstOrDefault();
        }

        public void LoadSiteBans(int userId)
        {
            AccountSiteBan.Current = db.Query<AccountSiteBan>("SELECT * FROM [AccountSiteBan] WHERE UserId=?", userId);
        }

        public void InsertData(List<AccountBanEntity> accounts, Action callback)
        {
            Open(() =>
            {
                // Only the first entity for each UserId is kept. For example, if two entries have
                // UserId 5, only the earlier one is written.
                accounts = accounts.GroupBy(x => x.UserId).Select(g => g.First()).ToList();
                foreach(var account in accounts)
                {
                    var ban = new AccountUserBan()
                    {
                        Id = GetNewUserBanId(),
                        UserId = account.UserId,
                        BannedFromAllSites = account.BannedFromAllSites.ToString(),
                        BannedFromEditAllSites = account.BannedFromEditAllSites.ToString(),
                        BannedFromForums = account.BannedFromForums.ToString()
                    };

                    // A null list is replaced so the Any, First and Remove calls below cannot
                    // fail.
                    account.SiteBans ??= new List<SiteBanEntity>();
                    if (account.BannedFromAllSites)
                    {
                        // When the flag is false, a SiteId 0 entry stays in the list and is
                        // written as an ordinary site-ban row.
                        if (account.SiteBans.Any(x=>x.SiteId == 0))
                        {
                            var siteBan = account.SiteBans.First(x => x.SiteId == 0);
                            ban.BannedFromAllSitesIdentity = siteBan.Date.ToString();
                            ban.BannedFromAllSitesReason = siteBan.Reason;
                            // Removing the folded entry keeps it from being written again as a
                            // site-ban row.
                            account.SiteBans.Remove(siteBan);
                        }
                    }

                    if (account.BannedFromEditAllSites)
                    {
                        if (account.SiteBans.Any(x => x.SiteId == -1))
                        {
                            var siteBan = account.SiteBans.First(x => x.SiteId == -1);
                            ban.BannedFromEditAllSitesIdentity = siteBan.Date.ToString();
                            ban.BannedFromEditAllSitesReason = siteBan.Reason;
                            account.SiteBans.Remove(siteBan);
                        }
                    }

                    if (account.BannedFromForums)
                    {
                        if (account.SiteBans.Any(x => x.SiteId == -2))
                        {
                            var siteBan = account.SiteBans.First(x => x.SiteId == -2);
                            ban.BannedFromForumsIdentity = siteBan.Date.ToString();
                            ban.BannedFromForumsReason = siteBan.Reason;
                            account.SiteBans.Remove(siteBan);
                        }
                    }

                    var result = Insert(ban, typeof(AccountUserBan));
                    // Site-ban rows are written only when the account row insert reports exactly
                    // one row.
                    if (result == 1)
                    {
                        account.SiteBans ??= new List<SiteBanEntity>();
                        foreach (var siteBan in account.SiteBans)
                        {
                            var newSiteBan = new AccountSiteBan()
                            {
                                Id = GetNewSiteBanId(account.UserId, siteBan.SiteId),
                                UserId = account.UserId,
                                AdminId = siteBan.AdminId,
                                Date = siteBan.Date,
                                Reason = siteBan.Reason,
                                SiteId = siteBan.SiteId
                            };
                            Insert(newSiteBan, typeof(AccountSiteBan));
                        }
                    }
                }
                // The callback runs once, after all accounts, and on the calling thread, because
                // this method does not start a task.
                callback?.Invoke();
            });
        }

        public void InsertAccountBan(AccountUserBan ban)
        {
            Task.Run(() =>
            {
                Open(() =>
                {
                    // Any Id the caller set is replaced with a newly drawn id.
                    ban.Id = GetNewUserBanId();
                    Database.AccountBans.Insert(ban, typeof(AccountUserBan));
                });
            });
        }

        public void InsertSiteBan(int userId, AccountSiteBan ban)
        {
            Task.Run(() =>
            {
                Open(() =>
                {
                    ban.Id = GetNewSiteBanId(userId, ban.SiteId);
                    Database.AccountBans.Insert(ban, typeof(AccountSiteBan));
                });
            });
        }
    }
}
