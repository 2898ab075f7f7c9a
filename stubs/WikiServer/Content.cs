// Part of the replacement of the app's server (see Program.cs): the content people add to a site
// (reviews = type 1, prices = 2, photos = 4), votes on it, deletion and reports.
using System.Xml.Linq;
using BravaLin.Common.Constants;
using Microsoft.AspNetCore.Http;

namespace BravaLin.Server
{
    public static class Content
    {
        /// <summary>
        /// Stores a new item, or edits the caller's own item OldId. Returns the item's id, or the
        /// refusal the app acts on ("Ban", or "&lt;delete/&gt;" to drop its queued copy).
        /// </summary>
        private static (int id, IResult fail) Save(Call c, int type, int price, string metadata)
        {
            var siteId = c.Int(PostDataKeys.SiteId);
            if (c.Banned(AppConstants.Bans_AllSites) || c.Banned(AppConstants.Bans_Sites_Site, siteId))
            {
                return (0, Call.Fail("Ban"));
            }

            var db = c.Db;
            return db.Locked(() =>
            {
                if (Sites.Live(db, siteId) == null)
                {
                    return (0, Call.Fail("Site does not exist<delete/>"));
                }

                var oldId = c.Int(PostDataKeys.OldId);
                var old = oldId > 0 ? db.First("SELECT * FROM content WHERE id = ? AND type = ? AND deleted = 0", oldId, type) : null;
                if (oldId > 0 && (old == null || old.I("user") != c.AccountId))
                {
                    return (0, Call.Fail("Content does not exist<delete/>"));
                }

                var id = oldId;
                if (old != null)
                {
                    db.Exec("UPDATE content SET text = ?, price = ?, time = ?, metadata = COALESCE(?, metadata) WHERE id = ?",
                        c.Text(PostDataKeys.Text), price, c.Int(PostDataKeys.Time), metadata, id);
                }
                else
                {
                    id = db.Insert("INSERT INTO content (type, site, user, time, text, price, metadata) VALUES (?, ?, ?, ?, ?, ?, ?)",
                        type, siteId, c.AccountId, c.Int(PostDataKeys.Time), c.Text(PostDataKeys.Text), price, metadata);
                }
                Sites.Touch(db, siteId);
                return (id, (IResult)null);
            });
        }

        // Sites.PostComment
        public static IResult Comment(Call c)
        {
            var (id, fail) = Save(c, 1, 0, null);
            return fail ?? Call.Ok(new XElement("id", id));
        }

        // Sites.PostPrice
        public static IResult Price(Call c)
        {
            var (id, fail) = Save(c, 2, c.Int(PostDataKeys.Price), null);
            return fail ?? Call.Ok(new XElement("id", id));
        }

        // Sites.PostPhoto: the posted file is kept under images/photos and images/thmb.
        public static IResult Photo(Call c)
        {
            if (c.Int(PostDataKeys.OldId) <= 0 && (c.File == null || c.File.Length == 0))
            {
                return Call.Fail("No file");
            }

            var (id, fail) = Save(c, 4, 0, c.Has(PostDataKeys.PhotoMetadata) ? c.Str(PostDataKeys.PhotoMetadata) : null);
            if (fail != null)
            {
                return fail;
            }

            var file = c.Db.First("SELECT file FROM content WHERE id = ?", id).S("file");
            if (c.File != null && c.File.Length > 0)
            {
                file = $"{id / 1000}/{id}.jpg";
                c.SaveImage("photos", file, c.File);
                c.SaveImage("thmb", file, c.File);
                c.Db.Exec("UPDATE content SET file = ? WHERE id = ?", file, id);
            }
            return Call.Ok(new XElement("id", id), new XElement("file", file));
        }

        // Sites.PostContentRate: the caller's vote (+1 agree, -1 disagree) replaces its earlier one.
        public static IResult Rate(Call c)
        {
            var id = c.Int(PostDataKeys.ItemId);
            var db = c.Db;
            return db.Locked(() =>
            {
                if (db.First("SELECT id FROM content WHERE id = ? AND deleted = 0", id) == null)
                {
                    return Call.Fail("Content does not exist");
                }

                db.Exec("INSERT OR REPLACE INTO votes (content, voter, score) VALUES (?, ?, ?)", id, c.Voter, c.Int(PostDataKeys.Score) > 0 ? 1 : -1);
                db.Exec("UPDATE content SET ups = (SELECT COUNT(*) FROM votes WHERE content = ? AND score > 0), downs = (SELECT COUNT(*) FROM votes WHERE content = ? AND score < 0) WHERE id = ?",
                    id, id, id);
                var row = db.First("SELECT ups, downs FROM content WHERE id = ?", id);
                return Call.Ok(new XElement("ups", row.I("ups")), new XElement("downs", row.I("downs")));
            });
        }

        // Sites.DeleteContent: by its writer or an admin of its site.
        public static IResult Delete(Call c)
        {
            var item = c.Db.First("SELECT * FROM content WHERE id = ? AND deleted = 0", c.Int(PostDataKeys.Id));
            if (item == null)
            {
                return Call.Fail("Content does not exist");
            }
            if (c.AccountId == 0 || item.I("user") != c.AccountId && !Accounts.IsAdmin(c.Db, c.AccountId, item.I("site")))
            {
                return Call.Fail("Not allowed");
            }

            c.Db.Exec("UPDATE content SET deleted = 1 WHERE id = ?", item.I("id"));
            c.Db.Exec("DELETE FROM heroes WHERE photo = ?", item.I("id"));
            Sites.Touch(c.Db, item.I("site"));
            return Call.Ok();
        }

        // Sites.ReportContent: kept for the admins.
        public static IResult Report(Call c)
        {
            var item = c.Db.First("SELECT * FROM content WHERE id = ?", c.Int(PostDataKeys.PostId));
            if (item == null)
            {
                return Call.Fail("Content does not exist");
            }
            if (item.I("deleted") != 0)
            {
                return Call.Fail("Content removed");
            }

            c.Db.Insert("INSERT INTO reports (kind, site, item, type, reason, comment, account, device, time) VALUES ('content', ?, ?, ?, 0, '', ?, ?, ?)",
                item.I("site"), item.I("id"), c.Int(PostDataKeys.Type), c.AccountId, c.DeviceCode, Call.Now);
            return Call.Ok();
        }
    }
}
