// Part of the replacement of the app's server (see Program.cs): what is the user's own:
// favourites and dislikes, personal notes on sites and checklists.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;
using BravaLin.Common.Constants;
using BravaLin.DataContracts;
using Microsoft.AspNetCore.Http;

namespace BravaLin.Server
{
    public static class Personal
    {
        private const int Favourite = 1;

        // SiteReactions.AccountFavourites (and "accountFavourites.php"): "12,-7," adds 12 and
        // removes 7; the reply is the whole list.
        public static IResult Favourites(Call c)
        {
            if (c.Account == null)
            {
                return Call.Fail("Account");
            }

            var list = c.Has(PostDataKeys.List) ? c.Str(PostDataKeys.List) : c.Str("list");
            foreach (var id in list.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse))
            {
                c.Db.Exec(id > 0 ? "INSERT OR IGNORE INTO reactions (account, site, type) VALUES (?, ?, ?)" : "DELETE FROM reactions WHERE account = ? AND site = ? AND type = ?",
                    c.AccountId, Math.Abs(id), Favourite);
            }
            var ids = c.Db.Rows("SELECT site FROM reactions WHERE account = ? AND type = ? ORDER BY site", c.AccountId, Favourite).Select(r => r.I("site"));
            return Call.Ok(new XElement("list", string.Join(",", ids)));
        }

        private class Reaction
        {
            public int SiteId { get; set; }
            public string Method { get; set; }
            public int ReactionTypeId { get; set; }
        }

        // SiteReactions.BulkUploadCampsiteReactions: [{SiteId, Method ("" sets, "delete" clears),
        // ReactionTypeId}] in; [{siteId, success}] out.
        public static IResult BulkReactions(Call c)
        {
            if (c.Account == null)
            {
                return Call.Fail("Account");
            }

            var items = JsonSerializer.Deserialize<List<Reaction>>(c.Str(PostDataKeys.SiteAndReactions), new JsonSerializerOptions { PropertyNameCaseInsensitive = true }) ?? new List<Reaction>();
            var results = new List<Dictionary<string, object>>();
            foreach (var r in items)
            {
                var ok = Sites.Live(c.Db, r.SiteId) != null;
                if (ok)
                {
                    c.Db.Exec(r.Method == "delete" ? "DELETE FROM reactions WHERE account = ? AND site = ? AND type = ?" : "INSERT OR IGNORE INTO reactions (account, site, type) VALUES (?, ?, ?)",
                        c.AccountId, r.SiteId, r.ReactionTypeId);
                }
                results.Add(new Dictionary<string, object> { ["siteId"] = r.SiteId, ["success"] = ok });
            }
            return Call.RawJson(results);
        }

        // SiteReactions.GetCampsitesByReaction: ["siteId", ...] of the caller's reactions of a type.
        public static IResult ByReaction(Call c)
        {
            if (c.Account == null)
            {
                return Call.Fail("Account");
            }

            return Call.RawJson(c.Db.Rows("SELECT site FROM reactions WHERE account = ? AND type = ? ORDER BY site", c.AccountId, c.Int(PostDataKeys.ReactionTypeId))
                .Select(r => r.S("site")).ToList());
        }

        private static Row Note(Call c)
        {
            return c.AccountId > 0
                ? c.Db.First("SELECT * FROM notes WHERE account = ? AND site = ?", c.AccountId, c.Int(PostDataKeys.SiteId))
                : c.Db.First("SELECT * FROM notes WHERE account = 0 AND device = ? AND site = ?", c.DeviceCode, c.Int(PostDataKeys.SiteId));
        }

        // UserSitePersonalNote.GetPersonalNote
        public static IResult GetNote(Call c)
        {
            var note = Note(c);
            if (note == null)
            {
                return Call.JsonFail("No note");
            }

            return Call.Json(new SitePersonalNoteDataContract
            {
                Id = note.I("id"), UserId = note.I("account"), SiteId = note.I("site"), DeviceId = note.S("device"),
                PersonalNote = Call.XmlEnc(note.S("text")), Created = note.I("created"), Updated = note.I("updated"),
            });
        }

        // UserSitePersonalNote.PostPersonalNote: one note per user and site.
        public static IResult PostNote(Call c)
        {
            var note = Note(c);
            if (note == null)
            {
                c.Db.Insert("INSERT INTO notes (account, site, device, text, created, updated) VALUES (?, ?, ?, ?, ?, ?)",
                    c.AccountId, c.Int(PostDataKeys.SiteId), c.DeviceCode, c.Text(PostDataKeys.Text), Call.Now, Call.Now);
            }
            else
            {
                c.Db.Exec("UPDATE notes SET text = ?, updated = ? WHERE id = ?", c.Text(PostDataKeys.Text), Call.Now, note.I("id"));
            }
            return Call.Json<object>(null);
        }

        private const int ListKind = 0, GroupKind = 1, ItemKind = 2;

        /// <summary>
        /// The caller's lists with their groups and items, in the shape of the app's
        /// ChecklistFetchResponseEntity (ChecklistList), each element with the Id, ListId,
        /// GroupId, Name, Flags and Timestamp it was uploaded with.
        /// </summary>
        private static Dictionary<string, object> Checklists(Call c)
        {
            var rows = c.Db.Rows("SELECT rowid, * FROM checklists WHERE account = ? ORDER BY kind, name", c.AccountId);
            Dictionary<string, object> Item(Row r) => new Dictionary<string, object>
            {
                ["Id"] = r.L("rowid"), ["ChecklistId"] = r.S("uid"), ["UniqueId"] = r.S("uid"), ["ListUniqueId"] = r.S("list"), ["GroupUniqueId"] = r.S("grp"),
                ["Name"] = r.S("name"), ["Flags"] = r.I("flags"), ["Deleted"] = r.I("deleted") != 0, ["Timestamp"] = r.S("stamp"),
                ["DateCreated"] = DateTime.Parse(r.S("created")), ["DateLastModified"] = DateTime.Parse(r.S("modified")),
            };

            var lists = rows.Where(l => l.I("kind") == ListKind).Select(l =>
            {
                var list = Item(l);
                list["Groups"] = rows.Where(g => g.I("kind") == GroupKind && g.S("list") == l.S("uid")).Select(g =>
                {
                    var group = Item(g);
                    group["ChecklistGroupId"] = g.L("rowid");
                    group["Items"] = rows.Where(i => i.I("kind") == ItemKind && i.S("list") == l.S("uid") && i.S("grp") == g.S("uid")).Select(i =>
                    {
                        var item = Item(i);
                        item["ChecklistGroupId"] = g.L("rowid");
                        item["ChecklistItemId"] = i.L("rowid");
                        return item;
                    }).ToList();
                    return group;
                }).ToList();
                return list;
            }).ToList();
            return new Dictionary<string, object> { ["ChecklistList"] = lists };
        }

        // Checklists.GetChecklist: the caller's lists with their groups and items.
        public static IResult GetChecklists(Call c)
        {
            return c.Account == null ? Call.Fail("Account") : Call.Json(Checklists(c));
        }

        // Checklists.UpdateChecklist: Data is Base64 of <data><checklist><checklistgroup>
        // <checklistitem/>...; each element is stored by its Id, a newer Timestamp winning.
        public static IResult UpdateChecklists(Call c)
        {
            if (c.Account == null)
            {
                return Call.Fail("Account");
            }

            var data = XElement.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(c.Str(PostDataKeys.Data))));
            foreach (var e in data.Descendants())
            {
                var kind = e.Name.LocalName == "checklist" ? ListKind : e.Name.LocalName == "checklistgroup" ? GroupKind : ItemKind;
                var uid = (string)e.Attribute("Id");
                var stamp = (string)e.Attribute("Timestamp") ?? "";
                var old = c.Db.First("SELECT stamp FROM checklists WHERE account = ? AND uid = ? AND kind = ?", c.AccountId, uid, kind);
                if (old == null || !(DateTime.TryParse(old.S("stamp"), out var was) && DateTime.TryParse(stamp, out var now) ? now < was : string.CompareOrdinal(stamp, old.S("stamp")) < 0))
                {
                    c.Db.Exec(@"INSERT OR REPLACE INTO checklists (account, uid, kind, list, grp, name, flags, stamp, deleted, created, modified)
                        VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, COALESCE((SELECT created FROM checklists WHERE account = ? AND uid = ? AND kind = ?), ?), ?)",
                        c.AccountId, uid, kind, kind == ListKind ? uid : (string)e.Attribute("ListId"), (string)e.Attribute("GroupId") ?? "", (string)e.Attribute("Name") ?? "",
                        (int?)e.Attribute("Flags") ?? 0, stamp, (int?)e.Attribute("deleted") ?? 0, c.AccountId, uid, kind, DateTime.UtcNow.ToString("o"), DateTime.UtcNow.ToString("o"));
                }
            }
            return Call.Json(Checklists(c));
        }
    }
}
