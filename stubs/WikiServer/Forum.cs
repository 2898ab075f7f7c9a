// Part of the replacement of the app's server (see Program.cs): the forum, one tree of posts.
// Post 1 is the front page, its children are the forums, theirs the threads, theirs the replies.
using System.Collections.Generic;
using System.Linq;
using BravaLin.Common.Constants;
using Microsoft.AspNetCore.Http;

namespace BravaLin.Server
{
    public static class Forum
    {
        private const int PageSize = 20;

        private static Dictionary<string, object> Post(Store db, Row p)
        {
            return new Dictionary<string, object>
            {
                ["Id"] = p.I("id"), ["ParentId"] = p.I("parent"), ["Priority"] = p.I("priority"), ["Locked"] = p.I("locked") != 0,
                ["UserId"] = p.I("user"), ["CDate"] = p.I("cdate"), ["MDate"] = p.I("mdate"), ["Text"] = p.S("text"),
                ["SubPosts"] = (int)db.Long("SELECT COUNT(*) FROM forum WHERE parent = ? AND deleted = 0", p.I("id")),
            };
        }

        private static Row Live(Store db, int id)
        {
            return db.First("SELECT * FROM forum WHERE id = ? AND deleted = 0", id);
        }

        // Forums.ForumRead: one page of a post's children (or of the posts matching Search, or for
        // ForumId -1 of the threads the user follows), with the post itself and the users who wrote them.
        public static IResult Read(Call c)
        {
            var db = c.Db;
            EnsureRoot(db);
            var id = c.Int(PostDataKeys.ForumId);
            var page = c.Int(PostDataKeys.Page);
            var search = c.Str(PostDataKeys.Search).Length > 0 ? c.Text(PostDataKeys.Search) : "";
            var rows = search.Length > 0
                ? db.Rows("SELECT * FROM forum WHERE deleted = 0 AND id > 1 AND text LIKE ? ORDER BY mdate DESC LIMIT ? OFFSET ?", "%" + search + "%", PageSize + 1, page * PageSize)
                : id == -1 ? db.Rows("SELECT * FROM forum WHERE deleted = 0 AND id IN (SELECT post FROM follows WHERE account = ?) ORDER BY mdate DESC LIMIT ? OFFSET ?", c.AccountId, PageSize + 1, page * PageSize)
                : db.Rows("SELECT * FROM forum WHERE deleted = 0 AND parent = ? ORDER BY " + (id == 1 || Live(db, id)?.I("parent") == 1 ? "priority DESC, mdate DESC" : "cdate")
                    + " LIMIT ? OFFSET ?", id, PageSize + 1, page * PageSize);
            var more = rows.Count > PageSize;
            rows = rows.Take(PageSize).ToList();
            var current = Live(db, id);
            var users = rows.Append(current).Where(r => r != null).Select(r => r.I("user")).Distinct()
                .Select(u => db.First("SELECT id, name, photo FROM accounts WHERE id = ?", u)).Where(a => a != null)
                .Select(a => new Dictionary<string, object> { ["Id"] = a.I("id"), ["Name"] = a.S("name"), ["Photo"] = a.I("photo") }).ToList();
            return Call.Json(new Dictionary<string, object>
            {
                ["Users"] = users, ["Posts"] = rows.Select(r => Post(db, r)).ToList(), ["CurrentPost"] = current == null ? null : Post(db, current),
                ["IsCurrentPostFollowing"] = db.Long("SELECT COUNT(*) FROM follows WHERE account = ? AND post = ?", c.AccountId, id) > 0, ["MorePosts"] = more,
            });
        }

        /// <summary>
        /// The front page the forums hang under.
        /// </summary>
        private static void EnsureRoot(Store db)
        {
            db.Exec("INSERT OR IGNORE INTO forum (id, parent, user, text, cdate, mdate) VALUES (1, 0, 0, '', 0, 0)");
        }

        // Forums.PostForum: a new post under ParentId, or the writer's edit of OldId. Follow above 0
        // (1 for a new thread, 2 for a reply) follows the thread.
        public static IResult Write(Call c)
        {
            if (c.Account == null)
            {
                return Call.Fail("Account");
            }
            if (c.Banned(AppConstants.Bans_Forums))
            {
                return Call.Fail("Ban");
            }

            var db = c.Db;
            EnsureRoot(db);
            var oldId = c.Int(PostDataKeys.OldId);
            var parent = Live(db, c.Int(PostDataKeys.ParentId));
            var admin = Accounts.IsAdmin(db, c.AccountId, -1);
            int id;
            if (oldId > 0)
            {
                var old = Live(db, oldId);
                if (old == null || old.I("user") != c.AccountId && !admin)
                {
                    return Call.Fail("Post does not exist");
                }
                db.Exec("UPDATE forum SET text = ?, mdate = ? WHERE id = ?", c.Text(PostDataKeys.Text), Call.Now, oldId);
                id = oldId;
            }
            else
            {
                if (parent == null || parent.I("locked") != 0 || parent.I("id") == 1 && !admin)
                {
                    return Call.Fail("Not allowed");
                }
                id = db.Insert("INSERT INTO forum (parent, user, text, cdate, mdate) VALUES (?, ?, ?, ?, ?)", parent.I("id"), c.AccountId, c.Text(PostDataKeys.Text), Call.Now, Call.Now);
                db.Exec("UPDATE forum SET mdate = ? WHERE id = ?", Call.Now, parent.I("id"));
            }
            if (c.Int(PostDataKeys.Follow) > 0)
            {
                db.Exec("INSERT OR IGNORE INTO follows (account, post) VALUES (?, ?)", c.AccountId, parent?.I("parent") == 1 ? id : parent?.I("id") ?? id);
            }
            return Call.Json(new Dictionary<string, object> { ["Id"] = id });
        }

        // Forums.ForumDelete: post PostId, by its writer or a forum admin.
        public static IResult Delete(Call c)
        {
            var post = Live(c.Db, c.Int(PostDataKeys.PostId));
            if (c.Account == null)
            {
                return Call.Fail("Account");
            }
            if (post == null || post.I("user") != c.AccountId && !Accounts.IsAdmin(c.Db, c.AccountId, -1))
            {
                return Call.Fail("Post does not exist");
            }

            c.Db.Exec("UPDATE forum SET deleted = 1 WHERE id = ?", post.I("id"));
            return Call.Json<object>(null);
        }

        // Forums.ForumFollow: Follow 1 follows the thread, 0 stops.
        public static IResult Follow(Call c)
        {
            if (c.Account == null)
            {
                return Call.Fail("Account");
            }

            c.Db.Exec(c.Int(PostDataKeys.Follow) == 1 ? "INSERT OR IGNORE INTO follows (account, post) VALUES (?, ?)" : "DELETE FROM follows WHERE account = ? AND post = ?",
                c.AccountId, c.Int(PostDataKeys.ForumId));
            return Call.Json<object>(null);
        }

        // Forums.ForumAdmin: "lock" (Value 1/0) or "priority" (Value) on a post, forum admins only.
        public static IResult Admin(Call c)
        {
            if (!Accounts.IsAdmin(c.Db, c.AccountId, -1))
            {
                return Call.Fail("Not allowed");
            }

            var tool = c.Str(PostDataKeys.Tool);
            if (tool != "lock" && tool != "priority")
            {
                return Call.Fail("Unknown tool");
            }
            c.Db.Exec(tool == "lock" ? "UPDATE forum SET locked = ? WHERE id = ?" : "UPDATE forum SET priority = ? WHERE id = ?", c.Int(PostDataKeys.Value), c.Int(PostDataKeys.PostId));
            return Call.Json<object>(null);
        }

        // Forums.ReportContent: kept for the admins.
        public static IResult Report(Call c)
        {
            var post = Live(c.Db, c.Int(PostDataKeys.PostId));
            if (post == null)
            {
                return Call.Fail("Content does not exist");
            }

            c.Db.Insert("INSERT INTO reports (kind, site, item, type, reason, comment, account, device, time) VALUES ('forum', 0, ?, 0, 0, '', ?, ?, ?)",
                post.I("id"), c.AccountId, c.DeviceCode, Call.Now);
            return Call.Json<object>(null);
        }
    }
}
