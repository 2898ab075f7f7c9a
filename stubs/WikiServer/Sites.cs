// Part of the replacement of the app's server (see Program.cs): sites, their details, ratings,
// heroes, history, closure reports and the per-region offline content.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using Microsoft.AspNetCore.Http;

namespace BravaLin.Server
{
    public static class Sites
    {
        private const int PageSize = 500;
        private const int HasComments = 0x1, HasPrices = 0x2, HasPhotos = 0x4, OtherFlags = 0x7FFFFF00;

        public static XElement E(string name, params (string key, object value)[] attributes)
        {
            return new XElement(name, attributes.Select(a => new XAttribute(a.key, a.value ?? "")));
        }

        /// <summary>
        /// The site's current total score and number of ratings.
        /// </summary>
        public static (int score, int count) Rating(Store db, int site)
        {
            var row = db.First("SELECT COALESCE(SUM(score), 0) AS s, COUNT(*) AS n FROM ratings WHERE site = ?", site);
            return (row.I("s"), row.I("n"));
        }

        /// <summary>
        /// The stored extra flags with the low byte set from the site's live content.
        /// </summary>
        public static int Extra(Store db, Row site)
        {
            var types = db.Rows("SELECT DISTINCT type FROM content WHERE site = ? AND deleted = 0", site.I("id")).Select(r => r.I("type")).ToList();
            return (site.I("extra") & OtherFlags) | (types.Contains(1) ? HasComments : 0) | (types.Contains(2) ? HasPrices : 0) | (types.Contains(4) ? HasPhotos : 0);
        }

        /// <summary>
        /// Marks a site's ratings or extra flags as changed, so the site list sends a "rate" line.
        /// </summary>
        public static void Touch(Store db, int site)
        {
            db.Exec("UPDATE sites SET rate_seq = ? WHERE id = ?", db.NextSeq(), site);
        }

        public static Row Live(Store db, int id)
        {
            return db.First("SELECT * FROM sites WHERE id = ? AND deleted = 0", id);
        }

        // The site's page on the website, as a path that the app appends to WebsiteUrl.
        private static string SeoLink(Row site)
        {
            var slug = new string(site.S("name").ToLowerInvariant().Select(ch => char.IsLetterOrDigit(ch) ? ch : '-').ToArray());
            return "/" + string.Join("-", slug.Split('-', StringSplitOptions.RemoveEmptyEntries).Append(site.S("id")));
        }

        // Sites.GetSitesList: every change since LastTime (new and edited sites, details, ratings,
        // deletions), in pages, as <sites more lastTime>. The last page's lastTime takes a value of
        // its own (the time of the reply), so the next change gets a later one. The app forgets
        // every closure at the start of each page, so each page ends with the current closure of
        // every live site that has one.
        public static IResult List(Call c)
        {
            var last = c.Int(PostDataKeys.LastTime);
            var db = c.Db;
            return db.Locked(() =>
            {
                var events = db.Rows(@"SELECT 's' AS k, id, seq FROM sites WHERE seq > ?
                    UNION ALL SELECT 'r', id, rate_seq FROM sites WHERE rate_seq > ? AND seq <= ? AND deleted = 0
                    UNION ALL SELECT 'd', rowid, seq FROM details WHERE seq > ? AND current = 1
                    ORDER BY seq LIMIT ?", last, last, last, last, PageSize + 1);
                var more = events.Count > PageSize;
                if (more)
                {
                    events.RemoveAt(PageSize);
                }

                var root = E("sites", ("more", more ? 1 : 0), ("lastTime", more ? events.Last().I("seq") : db.NextSeq()));
                foreach (var ev in events)
                {
                    var id = ev.I("id");
                    if (ev.S("k") == "d")
                    {
                        var d = db.First("SELECT * FROM details WHERE rowid = ?", id);
                        root.Add(E("info", ("site", d.I("site")), ("type", d.I("type")), ("text", d.S("text"))));
                        continue;
                    }

                    var site = db.First("SELECT * FROM sites WHERE id = ?", id);
                    var (score, count) = Rating(db, id);
                    if (ev.S("k") == "s" && site.I("deleted") != 0)
                    {
                        root.Add(E("del", ("id", id)));
                    }
                    else if (ev.S("k") == "s")
                    {
                        root.Add(E("site", ("id", id), ("prev", site.I("prev")), ("lat", site.I("lat")), ("lng", site.I("lng")),
                            ("name", site.S("name")), ("state", site.I("region")), ("type", site.I("type")), ("fac", site.I("fac")),
                            ("flag", site.I("flag")), ("extra", Extra(db, site)), ("score", score), ("rats", count), ("campsitelink", SeoLink(site))));
                    }
                    else if (ev.S("k") == "r")
                    {
                        root.Add(E("rate", ("id", id), ("extra", Extra(db, site)), ("score", score), ("rats", count)));
                    }
                }
                root.Add(db.Rows("SELECT * FROM sites WHERE deleted = 0 AND close_status <> '' ORDER BY id").Select(site => E("closeInfo", ("site", site.I("id")),
                    ("effectivedate", site.S("close_start")), ("enddate", site.S("close_end")), ("closestatus", site.S("close_status")))));

                return Call.Xml(root);
            });
        }

        // Sites.PostSite: a new site, or a new version of site Previous that replaces it.
        public static IResult Post(Call c)
        {
            var previous = c.Int(PostDataKeys.Previous);
            if (c.Banned(AppConstants.Bans_AllSites) || c.Banned(AppConstants.Bans_EditAllSites) || previous > 0 && c.Banned(AppConstants.Bans_Sites_EditSite, previous))
            {
                return Call.Fail("Ban");
            }

            var db = c.Db;
            return db.Locked(() =>
            {
                var old = previous > 0 ? Live(db, previous) : null;
                if (previous > 0 && old == null)
                {
                    return Call.Fail("Site does not exist<delete/>");
                }

                var id = db.Insert(@"INSERT INTO sites (prev, lat, lng, name, region, type, fac, flag, extra, user, date, seq,
                    close_status, close_start, close_end) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    previous, c.Int(PostDataKeys.Lat), c.Int(PostDataKeys.Lng), c.Text(PostDataKeys.Name), c.Int(PostDataKeys.Region),
                    c.Int(PostDataKeys.Type), c.Int(PostDataKeys.Flags0), c.Int(PostDataKeys.Flags1), c.Int(PostDataKeys.Flags2) & OtherFlags,
                    c.AccountId, Call.Now, 0, old?.S("close_status"), old?.S("close_start"), old?.S("close_end"));
                if (old != null)
                {
                    // The new version takes over everything that hung on the old one.
                    db.Exec("UPDATE sites SET deleted = 1, seq = ? WHERE id = ?", db.NextSeq(), previous);
                    foreach (var table in new[] { "content", "ratings", "heroes", "reactions", "notes" })
                    {
                        db.Exec($"UPDATE OR IGNORE {table} SET site = ? WHERE site = ?", id, previous);
                    }
                    db.Exec("INSERT INTO details (site, type, text, user, date, seq, current) SELECT ?, type, text, user, date, ?, 1 FROM details WHERE site = ? AND current = 1",
                        id, db.NextSeq(), previous);
                    db.Exec("UPDATE heroes SET seq = ? WHERE site = ?", db.NextSeq(), id);
                }
                db.Exec("UPDATE sites SET seq = ? WHERE id = ?", db.NextSeq(), id);
                return Call.Ok(new XElement("id", id), new XElement("previous", previous));
            });
        }

        // Sites.PostDetails: one text per detail type, under PostDataKeys.Text + type.
        public static IResult Details(Call c)
        {
            var siteId = c.Int(PostDataKeys.SiteId);
            if (c.Banned(AppConstants.Bans_AllSites) || c.Banned(AppConstants.Bans_EditAllSites) || c.Banned(AppConstants.Bans_Sites_EditSite, siteId))
            {
                return Call.Fail("Ban");
            }

            var db = c.Db;
            return db.Locked(() =>
            {
                if (Live(db, siteId) == null)
                {
                    return Call.Fail("Site does not exist<delete/>");
                }

                foreach (var key in c.Form.Keys.Where(k => k.StartsWith(PostDataKeys.Text) && int.TryParse(k.Substring(PostDataKeys.Text.Length), out _)))
                {
                    var type = int.Parse(key.Substring(PostDataKeys.Text.Length));
                    db.Exec("UPDATE details SET current = 0 WHERE site = ? AND type = ?", siteId, type);
                    db.Exec("INSERT INTO details (site, type, text, user, date, seq, current) VALUES (?, ?, ?, ?, ?, ?, 1)",
                        siteId, type, c.Text(key), c.AccountId, Call.Now, db.NextSeq());
                }
                return Call.Ok();
            });
        }

        // Sites.GetSiteRate: the caller's rating (1-10) replaces its earlier one.
        public static IResult Rate(Call c)
        {
            var siteId = c.Int(PostDataKeys.SiteId);
            var score = Math.Abs(c.Int(PostDataKeys.Score));
            var db = c.Db;
            return db.Locked(() =>
            {
                if (Live(db, siteId) == null || score < 1 || score > 10)
                {
                    return Call.Fail("Site does not exist");
                }

                var old = (int)db.Long("SELECT score FROM ratings WHERE site = ? AND voter = ?", siteId, c.Voter);
                db.Exec("INSERT OR REPLACE INTO ratings (site, voter, account, score, time) VALUES (?, ?, ?, ?, ?)", siteId, c.Voter, c.AccountId, score, Call.Now);
                Touch(db, siteId);
                var (total, count) = Rating(db, siteId);
                return Call.Ok(new XElement("score", total), new XElement("ratings", count), new XElement("add", score), new XElement("sub", old));
            });
        }

        // Sites.GetSiteHistory: every version of the site back through its Previous chain, and
        // every detail text they had.
        public static IResult History(Call c)
        {
            var db = c.Db;
            var root = new XElement("history");
            var ids = new List<int>();
            for (var id = c.Int(PostDataKeys.SiteId); id > 0 && !ids.Contains(id);)
            {
                var site = db.First("SELECT * FROM sites WHERE id = ?", id);
                if (site == null)
                {
                    break;
                }
                ids.Add(id);
                root.Add(E("site", ("lat", site.I("lat") / 1e6), ("lng", site.I("lng") / 1e6), ("name", site.S("name")), ("state", site.I("region")),
                    ("type", site.I("type")), ("fac", site.I("fac")), ("flag", site.I("flag")), ("extra", site.I("extra")), ("date", site.I("date")), ("user", site.I("user"))));
                id = site.I("prev");
            }
            foreach (var d in ids.SelectMany(id => db.Rows("SELECT * FROM details WHERE site = ?", id)))
            {
                root.Add(E("info", ("type", d.I("type")), ("text", d.S("text")), ("date", d.I("date")), ("user", d.I("user"))));
            }
            return Call.Xml(root);
        }

        // Sites.GetHeroesList: the hero photo of each site changed since LastTime.
        public static IResult Heroes(Call c)
        {
            var last = c.Int(PostDataKeys.LastTime);
            var rows = c.Db.Rows("SELECT * FROM heroes WHERE seq > ? ORDER BY seq LIMIT ?", last, PageSize + 1);
            var more = rows.Count > PageSize;
            var root = E("wiki", ("time", more ? rows[PageSize - 1].I("seq") : c.Db.Seq), ("more", more ? 1 : 0));
            root.Add(rows.Take(PageSize).Select(h => E("hero", ("site", h.I("site")), ("photo", h.I("photo")), ("file", h.S("file")))));
            return Call.Xml(root);
        }

        // Sites.SetSiteHero: an empty reply is the app's success.
        public static IResult SetHero(Call c)
        {
            var siteId = c.Int(PostDataKeys.SiteId);
            var photo = c.Db.First("SELECT * FROM content WHERE id = ? AND site = ? AND type = 4 AND deleted = 0", c.Int(PostDataKeys.PhotoId), siteId);
            if (photo == null || c.Banned(AppConstants.Bans_Sites_EditSite, siteId))
            {
                return Call.Fail("Content does not exist");
            }

            c.Db.Exec("INSERT OR REPLACE INTO heroes (site, photo, file, seq) VALUES (?, ?, ?, ?)", siteId, photo.I("id"), photo.S("file"), c.Db.NextSeq());
            return Call.Plain("");
        }

        // Sites.ReportSite: kept for the admins; a closure report (with dates) marks the site
        // closed, which the site list then carries.
        public static IResult Report(Call c)
        {
            var siteId = c.Int(PostDataKeys.SiteId);
            if (Live(c.Db, siteId) == null)
            {
                return Call.Fail("Site does not exist");
            }

            var comment = Encoding.UTF8.GetString(Convert.FromBase64String(c.Str(PostDataKeys.Comment)));
            c.Db.Insert("INSERT INTO reports (kind, site, item, type, reason, comment, account, device, time) VALUES ('site', ?, 0, ?, ?, ?, ?, ?, ?)",
                siteId, c.Int(PostDataKeys.Type), c.Int(PostDataKeys.Reason), comment, c.AccountId, c.DeviceCode, Call.Now);
            if (c.Has(PostDataKeys.StartDate))
            {
                c.Db.Exec("UPDATE sites SET close_status = ?, close_start = ?, close_end = ? WHERE id = ?",
                    c.Int(PostDataKeys.Permanent) == 1 ? "PERMANENT" : "TEMPORARY", c.Str(PostDataKeys.StartDate), c.Str(PostDataKeys.EndDate), siteId);
            }
            return Call.Ok();
        }

        // Sites.GetContentList: comments (c), prices (p) and photos (i) of one region and the
        // accounts (a) that wrote them, each from its own cursor; then each photo's thumbnail as
        // [1-byte name length][name][4-byte length][bytes] inside <data>.
        public static IResult ContentList(Call c)
        {
            var db = c.Db;
            var region = c.Int(PostDataKeys.Region);
            var root = new XElement("content");
            var thumbs = new List<string>();
            var ends = new Dictionary<string, int>();
            foreach (var (key, type, tag) in new[] { (PostDataKeys.CStart, 1, "c"), (PostDataKeys.PStart, 2, "p"), (PostDataKeys.IStart, 4, "i") })
            {
                var start = c.Int(key);
                var rows = start < 0 ? new List<Row>() : db.Rows(@"SELECT content.* FROM content JOIN sites ON sites.id = content.site
                    WHERE sites.region = ? AND sites.deleted = 0 AND content.type = ? AND content.deleted = 0 AND content.id > ? ORDER BY content.id LIMIT ?",
                    region, type, start, PageSize);
                ends[tag] = rows.Count > 0 ? rows.Last().I("id") : -1;
                foreach (var r in rows)
                {
                    var item = E(tag, ("id", r.I("id")), ("si", r.I("site")), ("ti", r.I("time")), ("us", r.I("user")), ("tx", r.S("text")));
                    if (type == 2)
                    {
                        item.Add(new XAttribute("pr", r.I("price")));
                    }
                    if (type == 4)
                    {
                        item.Add(new XAttribute("fi", r.S("file")));
                        thumbs.Add(r.S("file"));
                    }
                    root.Add(item);
                }
            }

            var aStart = c.Int(PostDataKeys.AStart);
            var accounts = aStart < 0 ? new List<Row>() : db.Rows("SELECT id, name FROM accounts WHERE id > ? ORDER BY id LIMIT ?", aStart, PageSize);
            ends["a"] = accounts.Count > 0 ? accounts.Last().I("id") : -1;
            root.Add(accounts.Select(a => E("a", ("id", a.I("id")), ("na", a.S("name")))));
            root.Add(E("ends", ("a", ends["a"]), ("c", ends["c"]), ("p", ends["p"]), ("i", ends["i"])));

            var buffer = new ByteBuffer();
            var text = Encoding.UTF8.GetBytes(Call.XmlText(root) + "<data>");
            buffer.AppendBytes(text, 0, text.Length);
            foreach (var file in thumbs)
            {
                var path = Path.Combine(c.Wiki.ImagesFolder, "thmb", file);
                var name = Encoding.UTF8.GetBytes(file);
                if (File.Exists(path) && name.Length < 256)
                {
                    var bytes = File.ReadAllBytes(path);
                    buffer.AppendByte(name.Length);
                    buffer.AppendBytes(name, 0, name.Length);
                    buffer.AppendInt(bytes.Length);
                    buffer.AppendBytes(bytes, 0, bytes.Length);
                }
            }
            var end = Encoding.UTF8.GetBytes("</data>");
            buffer.AppendBytes(end, 0, end.Length);
            return Results.Bytes(buffer.ToByteArray(), "application/octet-stream");
        }

        // Sites.GetSiteInfo ("siteInfo.php", the details page): the site's current details (d),
        // its ratings per score (r), and for each content type asked for in Type (1 comments,
        // 2 prices, 4 photos) the next page of items older than its start time (0 = the newest),
        // the writers of those items (a) and whether older ones are left (more).
        public static IResult Info(Call c)
        {
            var db = c.Db;
            var siteId = c.Int(PostDataKeys.SiteId);
            if (Live(db, siteId) == null)
            {
                return Call.Fail("Site does not exist");
            }

            var items = new List<XElement>();
            items.AddRange(db.Rows("SELECT * FROM details WHERE site = ? AND current = 1 ORDER BY type", siteId).Select(d => E("d", ("ty", d.I("type")), ("tx", d.S("text")))));
            items.AddRange(db.Rows("SELECT score, COUNT(*) AS n FROM ratings WHERE site = ? GROUP BY score ORDER BY score", siteId).Select(r => E("r", ("sc", r.I("score")), ("ct", r.I("n")))));
            var more = E("more");
            var users = new HashSet<int>();
            foreach (var (key, type, tag) in new[] { (PostDataKeys.CStart, 1, "c"), (PostDataKeys.PStart, 2, "p"), (PostDataKeys.IStart, 4, "i") })
            {
                if ((c.Int(PostDataKeys.Type) & type) == 0)
                {
                    continue;
                }

                var start = c.Int(key);
                var rows = db.Rows("SELECT * FROM content WHERE site = ? AND type = ? AND deleted = 0 AND (? = 0 OR time < ?) ORDER BY time DESC, id DESC LIMIT ?",
                    siteId, type, start, start, 21);
                more.Add(new XAttribute(tag, rows.Count > 20 ? 1 : 0));
                foreach (var r in rows.Take(20))
                {
                    users.Add(r.I("user"));
                    var item = E(tag, ("id", r.I("id")), ("ti", r.I("time")), ("us", r.I("user")), ("tx", r.S("text")));
                    item.Add(type == 1 ? new object[] { new XAttribute("up", r.I("ups")), new XAttribute("dn", r.I("downs")) }
                        : type == 2 ? new XAttribute("pr", r.I("price")) : new XAttribute("fi", r.S("file")));
                    items.Add(item);
                }
            }
            items.AddRange(users.Select(id => db.First("SELECT id, name FROM accounts WHERE id = ?", id)).Where(a => a != null).Select(a => E("a", ("id", a.I("id")), ("na", a.S("name")))));
            items.Add(more);
            return Call.Ok(items.ToArray());
        }
    }
}
