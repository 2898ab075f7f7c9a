/*
 * Stores the marker and category lookup tables, one table per data-object type, each written and
 * read as a whole. Every Save method deletes all rows of its table and then bulk inserts the given
 * list. Every Get returns all rows, or an empty sequence when there are none. Nothing here filters
 * by user or keeps rows across saves.
 */
using System.Collections.Generic;
using System.Linq;
using BravaLin.DataObjects;
using BravaLin.Repositories.Base;
using BravaLin.Repositories.Interfaces;

namespace BravaLin.Repositories
{
    public class MarkerRepository : RepositoryBase, IMarkerRepository
    {
        public MarkerRepository(IMobileDatabase db) : base(db)
        {
        }

        public void SaveCategories(IEnumerable<CategoryDataObject> list)
        {
            // Deleting first makes the table hold exactly the new list, and an empty list leaves
            // it empty. The delete and the insert take the database lock separately, so a read
            // from another thread can land between them and see an empty table.
            DB.DeleteAll<CategoryDataObject>();
            DB.BulkInsert(list);
        }

        public List<CategoryDataObject> GetCategories()
        {
            // GetItemList already returns a list, but the ToList below still copies it. Callers
            // get their own List, so adding or removing entries does not affect other results.
            var list = DB.GetItemList<CategoryDataObject>();

            if (list == null || !list.Any())
                return Enumerable.Empty<CategoryDataObject>().ToList();

            return list.ToList();
        }

        public void SaveCategoryGroups(IEnumerable<CategoryGroupDataObject> list)
        {
            DB.DeleteAll<CategoryGroupDataObject>();
            DB.BulkInsert(list);
        }

        public IEnumerable<CategoryGroupDataObject> GetCategoryGroups()
        {
            var list = DB.GetItemList<CategoryGroupDataObject>();

            // Null and an empty result both come back as an empty sequence, so callers can
            // enumerate without a null check.
            if (list == null || !list.Any())
                return Enumerable.Empty<CategoryGroupDataObject>();

            return list;
        }

        public void SaveCategoryTypes(IEnumerable<CategoryTypeDataObject> list)
        {
            DB.DeleteAll<CategoryTypeDataObject>();
            DB.BulkInsert(list);
        }

        public IEnumerable<CategoryTypeDataObject> GetCategoryTypes()
        {
            var list = DB.GetItemList<CategoryTypeDataObject>();

            if (list == null || !list.Any())
                return Enumerable.Empty<CategoryTypeDataObject>();

            return list;
        }

        public void SaveMarkerTypes(IEnumerable<MarkerTypeDataObject> list)
        {
            DB.DeleteAll<MarkerTypeDataObject>();
            DB.BulkInsert(list);
        }

        public IEnumerable<MarkerTypeDataObject> GetMarkerTypes()
        {
            var list = DB.GetItemList<MarkerTypeDataObject>();

            if (list == null || !list.Any())
                return Enumerable.Empty<MarkerTypeDataObject>();

            return list;
        }

        public void SaveMarkerDetailTypes(IEnumerable<MarkerDetailTypeDataObject> list)
        {
            DB.DeleteAll<MarkerDetailTypeDataObject>();
            DB.BulkInsert(list);
        }

        public IEnumerable<MarkerDetailTypeDataObject> GetMarkerDetailTypes()
        {
            var list = DB.GetItemList<MarkerDetailTypeDataObject>();

            if (list == null || !list.Any())
                return Enumerable.Empty<MarkerDetailTypeDataObject>();

            return list;
        }

        public void SaveMarkerStatuses(IEnumerable<MarkerStatusDataObject> list)
        {
            DB.DeleteAll<MarkerStatusDataObject>();
            DB.BulkInsert(list);
        }

        public IEnumerable<MarkerStatusDataObject> GetMarkerStatuses()
        {
            var list = DB.GetItemList<MarkerStatusDataObject>();

            if (list == null || !list.Any())
                return Enumerable.Empty<MarkerStatusDataObject>();

            return list;
        }

        public void SaveMarkerItemTypes(IEnumerable<MarkerItemTypeDataObject> list)
        {
            // Same replace-all pattern as the other Save methods.
            DB.DeleteAll<MarkerItemTypeDataObject>();
            DB.BulkInsert(list);
        }

        public IEnumerable<MarkerItemTypeDataObject> GetMarkerItemTypes()
        {
            var list = DB.GetItemList<MarkerItemTypeDataObject>();

            // Same empty-sequence rule as the other getters.
            if (list == null || !list.Any())
                return Enumerable.Empty<MarkerItemTypeDataObject>();

            return list;
        }
    }
}
