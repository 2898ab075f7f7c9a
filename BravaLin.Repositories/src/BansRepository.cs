/*
 * Keeps two per-user ban tables in the local database: general bans and per-marker bans. Each save
 * replaces rows instead of adding to them. It reads the current rows through the matching Get
 * method, deletes them one by one by Id, then bulk inserts the new list. Reads filter by user, and
 * optionally by marker. ClearBans empties both tables for every user.
 */
using System.Collections.Generic;
using System.Linq;
using BravaLin.DataObjects;
using BravaLin.Repositories.Base;
using BravaLin.Repositories.Interfaces;

namespace BravaLin.Repositories
{
    public class BansRepository : RepositoryBase, IBansRepository
    {
        public BansRepository(IMobileDatabase db)
            : base(db)
        {
        }

        /// <summary>
        /// userId only chooses which rows are removed; the inserted rows keep the UserId they
        /// already carry. An empty list leaves the user with no general bans.
        /// </summary>
        public void SaveGeneralBans(long userId, IEnumerable<UserGeneralBanDataObject> list)
        {
            foreach (var o in GetGeneralBans(userId))
                DB.DeleteItem<UserGeneralBanDataObject>(o.Id);

            DB.BulkInsert(list);
        }

        public IEnumerable<UserGeneralBanDataObject> GetGeneralBans(long userId)
        {
            var o = DB.GetItemList<UserGeneralBanDataObject>(x => x.UserId == userId);

            if (o == null || !o.Any())
                return Enumerable.Empty<UserGeneralBanDataObject>();

            return o;
        }

        public void SaveMarkerBans(long userId, IEnumerable<UserMarkerBanDataObject> list)
        {
            // Removes the user's marker bans for every marker, not only the markers present in
            // list.
            foreach (var o in GetMarkerBans(userId))
                DB.DeleteItem<UserMarkerBanDataObject>(o.Id);

            // list is walked here and again by BulkInsert, so it should be a materialized
            // collection. A lazily built sequence would hand BulkInsert fresh objects whose Id was
            // never reset to 0.
            foreach (var o in list)
                o.Id = 0;

            DB.BulkInsert(list);
        }

        public void SaveMarkerBans(long userId, int markerId, IEnumerable<UserMarkerBanDataObject> list)
        {
            foreach (var o in GetMarkerBans(userId, markerId))
                DB.DeleteItem<UserMarkerBanDataObject>(o.Id);

            foreach (var o in list)
                o.Id = 0;

            DB.BulkInsert(list);
        }

        public IEnumerable<UserMarkerBanDataObject> GetMarkerBans(long userId)
        {
            var o = DB.GetItemList<UserMarkerBanDataObject>(x => x.UserId == userId);

            if (o == null || !o.Any())
                return Enumerable.Empty<UserMarkerBanDataObject>();

            return o;
        }

        public IEnumerable<UserMarkerBanDataObject> GetMarkerBans(long userId, int markerId)
        {
            var o = DB.GetItemList<UserMarkerBanDataObject>(x => x.UserId == userId && x.MarkerId == markerId);

            if (o == null || !o.Any())
                return Enumerable.Empty<UserMarkerBanDataObject>();

            return o;
        }

        public void ClearBans()
        {
            DB.DeleteAll<UserGeneralBanDataObject>();
            DB.DeleteAll<UserMarkerBanDataObject>();
        }
    }
}
