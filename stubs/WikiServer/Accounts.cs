// Part of the replacement of the app's server (see Program.cs): the device's welcome, accounts,
// admins, bans, another user's stats and the block list of users.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using BravaLin.Common.Constants;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;
using Microsoft.AspNetCore.Http;

namespace BravaLin.Server
{
    public static class Accounts
    {
        public static bool IsAdmin(Store db, int account, int site)
        {
            return account > 0 && db.Long("SELECT COUNT(*) FROM admins WHERE account = ? AND (site <= 0 OR site = ?) AND (end_time = 0 OR end_time > ?)",
                account, site, Call.Now) > 0;
        }

        /// <summary>
        /// When the documents the app downloads last changed (the file's time, 0 when absent).
        /// </summary>
        private static int DocTime(Call c, string name)
        {
            var path = Path.Combine(c.Wiki.DocsFolder, name);
            var file = File.Exists(path) ? path : path + ".xml";
            return File.Exists(file) ? (int)new DateTimeOffset(File.GetLastWriteTimeUtc(file)).ToUnixTimeSeconds() : 0;
        }

        // Welcome: gives the device its number and the times of the documents it keeps. An account
        // sent that is no longer accepted (deleted, password changed elsewhere) is told it is
        // signed out.
        public static IResult Welcome(Call c)
        {
            var code = c.Str(PostDataKeys.Code);
            var maps = Directory.GetFiles(c.Wiki.MapsFolder).Select(f => (int)new DateTimeOffset(File.GetLastWriteTimeUtc(f)).ToUnixTimeSeconds()).DefaultIfEmpty(0).Max();
            var data = new Dictionary<string, object>
            {
                ["DeviceId"] = c.DeviceId,
                ["HelpTime"] = DocTime(c, "help"),
                ["HelpTime2"] = DocTime(c, "help2"),
                ["GpsTime"] = DocTime(c, "gps"),
                ["PriceTime"] = DocTime(c, "price"),
                ["DescTime"] = DocTime(c, "desc/" + code),
                ["PolicyTime"] = DocTime(c, "policy"),
                ["GuidelinesTime"] = DocTime(c, "guidelines"),
                ["MapsTime"] = maps,
                ["MaxVersion"] = (int)c.Db.Long("SELECT value FROM meta WHERE key = 'maxVersion'"),
                ["IsUserSignedOut"] = c.Int(PostDataKeys.Account) > 0 && c.Account == null,
            };
            return Call.Json(data);
        }

        /// <summary>
        /// The account as UserAccountInfoResponseDataContract reads it, with the fields the app's
        /// sign-in reply has (the same names, capitalised; JSON names are case-sensitive).
        /// </summary>
        public static JsonObject AccountJson(Store db, Row a)
        {
            var info = new UserAccountInfoResponseDataContract
            {
                AccountId = a.I("id"), Email = a.S("email"), Name = Call.XmlEnc(a.S("name")), DateOfBirth = a.S("dob"), Photo = a.I("photo"),
                Phone = a.S("phone"), State = a.S("state"), FavoritePlaceToCamp = a.S("place"), Verified = a.I("verified"), Flags = a.I("flags"),
                Blocked = db.Long("SELECT COUNT(*) FROM bans WHERE account = ?", a.I("id")) > 0 ? 1 : 0,
            };
            var json = JsonSerializer.SerializeToNode(info).AsObject();
            json["Id"] = info.AccountId;
            json["Email"] = info.Email;
            json["Name"] = info.Name;
            json["Phone"] = info.Phone;
            json["State"] = info.State;
            json["DateOfBirth"] = info.DateOfBirth;
            json["FavoritePlaceToCamp"] = info.FavoritePlaceToCamp;
            json["Flags"] = info.Flags;
            json["Photo"] = info.Photo;
            json["Verified"] = info.Verified;
            json["AccountId"] = info.AccountId;
            json["PhotoId"] = info.Photo;
            return json;
        }

        private static void SaveAvatar(Call c, int id)
        {
            if (c.File != null && c.File.Length > 0)
            {
                var photo = (int)c.Db.Long("SELECT photo FROM accounts WHERE id = ?", id) + 1;
                c.SaveImage("users", $"{id / 1000}/{id}-{photo}.jpg", c.File);
                c.Db.Exec("UPDATE accounts SET photo = ? WHERE id = ?", photo, id);
            }
        }

        // Accounts.AccountCreate: a new account for an e-mail not yet taken.
        public static IResult Create(Call c)
        {
            var email = c.Str(PostDataKeys.Email);
            if (email.Length == 0 || c.Db.Long("SELECT COUNT(*) FROM accounts WHERE email = ? AND deleted = 0", email) > 0)
            {
                return Call.JsonFail("Email Exists");
            }

            var id = c.Db.Insert(@"INSERT INTO accounts (email, password, name, flags, photo, verified, region, config, joined, device)
                VALUES (?, ?, ?, ?, 0, 0, ?, ?, ?, ?)", email, Call.Hash(c.Str(PostDataKeys.Password)), c.Text(PostDataKeys.Name),
                c.Int(PostDataKeys.Flags), c.Int(PostDataKeys.Region), c.Str(PostDataKeys.Config), Call.Now, c.DeviceId);
            SaveAvatar(c, id);
            return Call.Json(AccountJson(c.Db, c.Db.First("SELECT * FROM accounts WHERE id = ?", id)));
        }

        // Accounts.AccountSignIn: e-mail and password (both as the app encodes them).
        public static IResult SignIn(Call c)
        {
            var account = c.Db.First("SELECT * FROM accounts WHERE email = ? AND password = ? AND deleted = 0", c.Str(PostDataKeys.Email), Call.Hash(c.Str(PostDataKeys.Password)));
            return account == null ? Call.JsonFail("Incorrect email or password") : Call.Json(AccountJson(c.Db, account));
        }

        // Accounts.AccountInfo: the signed-in account, its e-mail address plain in the "email" the
        // reply's contract reads (the app encodes this reply's address as it keeps it).
        public static IResult Info(Call c)
        {
            if (c.Account == null)
            {
                return Call.JsonFail("Account");
            }

            var json = AccountJson(c.Db, c.Account);
            json["email"] = BravaLin.Models.Core.Encode.Base64Decode(c.Account.S("email"));
            return Call.Json(json);
        }

        // Accounts.AccountUpdate (and AccountRegister, which turns a guest into a full account):
        // the fields sent replace the stored ones.
        public static IResult Update(Call c)
        {
            if (c.Account == null)
            {
                return Call.JsonFail("Account");
            }

            var id = c.AccountId;
            var email = c.Has(PostDataKeys.NewEmail) ? c.Str(PostDataKeys.NewEmail) : c.Str(PostDataKeys.Email);
            if (email.Length > 0 && c.Db.Long("SELECT COUNT(*) FROM accounts WHERE email = ? AND id <> ? AND deleted = 0", email, id) > 0)
            {
                return Call.JsonFail("Email Exists");
            }
            if (email.Length > 0 && email != c.Account.S("email"))
            {
                c.Db.Exec("UPDATE accounts SET email = ?, verified = 0 WHERE id = ?", email, id);
            }
            if (c.Has(PostDataKeys.NewPassword))
            {
                c.Db.Exec("UPDATE accounts SET password = ? WHERE id = ?", Call.Hash(c.Str(PostDataKeys.NewPassword)), id);
            }
            if (c.Has(PostDataKeys.Name))
            {
                c.Db.Exec("UPDATE accounts SET name = ? WHERE id = ?", c.Text(PostDataKeys.Name), id);
            }
            c.Db.Exec("UPDATE accounts SET region = COALESCE(?, region), config = COALESCE(?, config), flags = COALESCE(?, flags) WHERE id = ?",
                c.Has(PostDataKeys.Region) ? c.Int(PostDataKeys.Region) : null, c.Has(PostDataKeys.Config) ? c.Str(PostDataKeys.Config) : null,
                c.Has(PostDataKeys.Flags) ? c.Int(PostDataKeys.Flags) : null, id);
            SaveAvatar(c, id);
            return Call.Json(AccountJson(c.Db, c.Db.First("SELECT * FROM accounts WHERE id = ?", id)));
        }

        // Accounts.AccountForgot: the reset mail is kept in the mails table (no mail is sent). An
        // unknown address fails with "Forgot", the message the app tells the user by.
        public static IResult Forgot(Call c)
        {
            var account = c.Db.First("SELECT * FROM accounts WHERE email = ? AND deleted = 0", c.Str(PostDataKeys.Email));
            if (account == null)
            {
                return Call.JsonFail("Forgot");
            }

            c.Db.Insert("INSERT INTO mails (kind, account, address, time) VALUES ('forgot', ?, ?, ?)", account.I("id"), account.S("email"), Call.Now);
            return Call.Json<object>(null, "Password reset email sent");
        }

        // Accounts.EmailVerifyAccount: the verification mail is kept; answering it is out of reach.
        public static IResult Verify(Call c)
        {
            if (c.Account == null)
            {
                return Call.JsonFail("Account");
            }
            if (c.Account.I("verified") == 1)
            {
                return Call.Json<object>(null, "Account already verified");
            }
            if (c.Db.Long("SELECT COUNT(*) FROM mails WHERE kind = 'verify' AND account = ?", c.AccountId) > 0)
            {
                return Call.JsonFail("Verification email already sent");
            }

            c.Db.Insert("INSERT INTO mails (kind, account, address, time) VALUES ('verify', ?, ?, ?)", c.AccountId, c.Account.S("email"), Call.Now);
            return Call.Json<object>(null, "Verification email sent");
        }

        // Accounts.DeleteAccount: the account is closed at once; what it wrote stays, unnamed.
        public static IResult Delete(Call c)
        {
            if (c.Account == null)
            {
                return Call.JsonFail("Account");
            }

            c.Db.Exec("UPDATE accounts SET deleting = ?, deleted = 1, email = NULL, name = 'Deleted User', password = NULL WHERE id = ?", Call.Now, c.AccountId);
            return Call.Json<object>(null);
        }

        // Accounts.CheckDeleteProgress
        public static IResult DeleteProgress(Call c)
        {
            if (c.Account == null)
            {
                return Call.JsonFail("Account");
            }

            return Call.Json(new UserAccountCheckDeleteProgressDataContract { DeleteInProgress = c.Account.I("deleting") > 0 && c.Account.I("deleted") == 0 });
        }

        // Accounts.AccountStats: what another user has done, counted from the store.
        public static IResult Stats(Call c)
        {
            var user = c.Int(PostDataKeys.UserId);
            var a = c.Db.First("SELECT * FROM accounts WHERE id = ?", user);
            if (a == null)
            {
                return Call.Fail("user");
            }

            long Count(string sql) => c.Db.Long(sql, user);
            var ratings = c.Db.First("SELECT COUNT(*) AS n, COALESCE(SUM(score), 0) AS s FROM ratings WHERE account = ?", user);
            return Call.Ok(new XElement("jt", a.I("joined")), new XElement("sa", Count("SELECT COUNT(*) FROM sites WHERE user = ? AND prev = 0")),
                new XElement("se", Count("SELECT COUNT(*) FROM sites WHERE user = ? AND prev > 0")), new XElement("rc", ratings.I("n")), new XElement("rs", ratings.I("s") / 2),
                new XElement("co", Count("SELECT COUNT(*) FROM content WHERE user = ? AND type = 1 AND deleted = 0")),
                new XElement("pr", Count("SELECT COUNT(*) FROM content WHERE user = ? AND type = 2 AND deleted = 0")),
                new XElement("ph", Count("SELECT COUNT(*) FROM content WHERE user = ? AND type = 4 AND deleted = 0")),
                new XElement("ft", Count("SELECT COUNT(*) FROM forum WHERE user = ? AND parent IN (SELECT id FROM forum WHERE parent = 1) AND deleted = 0")),
                new XElement("fp", Count("SELECT COUNT(*) FROM forum WHERE user = ? AND parent IN (SELECT id FROM forum WHERE parent IN (SELECT id FROM forum WHERE parent = 1)) AND deleted = 0")));
        }

        // Users.GetAdminList: admin rights changed since LastTime, under one <wiki time> root. A
        // permanent admin (end_time 0) is sent with the latest end a time holds, as the app drops
        // the rows that have ended at each start.
        public static IResult AdminList(Call c)
        {
            var rows = c.Db.Rows("SELECT * FROM admins WHERE seq > ?", c.Int(PostDataKeys.LastTime));
            var root = Sites.E("wiki", ("time", c.Db.Seq));
            root.Add(rows.Select(r => Sites.E("admin", ("id", r.I("account")), ("site", r.I("site")), ("end", r.I("end_time") == 0 ? int.MaxValue : r.I("end_time")))));
            return Call.Ok(root);
        }

        // Accounts.GetAdminsList (the newer form): the ids of the live admins.
        public static IResult AdminIds(Call c)
        {
            var ids = c.Db.Rows("SELECT DISTINCT account FROM admins WHERE end_time = 0 OR end_time > ?", Call.Now).Select(r => r.L("account")).ToList();
            return Call.Json(new UserAccountAdminListResponseDataContract { AdminAccountIds = ids });
        }

        /// <summary>
        /// The account's bans. A ban on all sites, on editing all sites or on the forum is also
        /// sent as a site ban with site 0, -1 or -2, the entries the app reads its date and reason from.
        /// </summary>
        private static AccountBanDataContract Bans(Store db, int account)
        {
            var bans = db.Rows("SELECT * FROM bans WHERE account = ?", account);
            var whole = new[] { AppConstants.Bans_AllSites, AppConstants.Bans_EditAllSites, AppConstants.Bans_Forums };
            bool Has(string scope) => bans.Any(b => b.S("scope") == scope && b.I("site") == 0);
            return new AccountBanDataContract
            {
                UserId = account, BannedFromAllSites = Has(AppConstants.Bans_AllSites), BannedFromEditAllSites = Has(AppConstants.Bans_EditAllSites),
                BannedFromForums = Has(AppConstants.Bans_Forums),
                SiteBans = bans.Where(b => b.I("site") > 0 || b.I("site") == 0 && whole.Contains(b.S("scope"))).Select(b => new SiteBanDataContract
                    { SiteId = b.I("site") > 0 ? b.I("site") : -Array.IndexOf(whole, b.S("scope")), AdminId = b.I("admin"), Date = b.I("time"), Reason = b.S("reason") }).ToList(),
            };
        }

        // Users.GetUserBans: the account's bans and those of every account banned on this device.
        public static IResult UserBans(Call c)
        {
            var device = c.Db.Rows("SELECT DISTINCT account FROM bans WHERE device = ? AND account > 0", c.DeviceCode).Select(r => Bans(c.Db, r.I("account"))).ToList();
            return Call.Json(new AccountBanResponseDataContract
            {
                MainAccountBan = c.AccountId > 0 ? Bans(c.Db, c.AccountId) : null,
                DeviceBan = new DeviceBanDataContract { Device = c.DeviceCode, Accounts = device },
            });
        }

        // Users.AccountFilterUsers: adds and removes users of the caller's block list, then sends
        // the whole list back.
        public static IResult FilterUsers(Call c)
        {
            if (c.Account == null)
            {
                return Call.Fail("Account");
            }

            var id = c.AccountId;
            foreach (var user in c.Str(PostDataKeys.AddList).Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse))
            {
                var name = c.Has(PostDataKeys.U + user) ? c.Text(PostDataKeys.U + user) : c.Db.First("SELECT name FROM accounts WHERE id = ?", user)?.S("name") ?? "";
                c.Db.Exec("INSERT OR REPLACE INTO filtered (account, user, name) VALUES (?, ?, ?)", id, user, name);
            }
            foreach (var user in c.Str(PostDataKeys.RemList).Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse))
            {
                c.Db.Exec("DELETE FROM filtered WHERE account = ? AND user = ?", id, user);
            }
            var root = Sites.E("list", ("filterdate", Call.Now), ("update", 1));
            root.Add(c.Db.Rows("SELECT * FROM filtered WHERE account = ?", id).Select(u => Sites.E("user", ("id", u.I("user")), ("name", u.S("name")))));
            return Call.Xml(root);
        }
    }
}
