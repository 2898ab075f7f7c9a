/*
 * Contract for the marker and category lookup tables. In the shown implementation, each Save
 * method deletes its whole table before inserting, so it expects the complete set. Each Get
 * returns an empty sequence rather than null when the table has no rows.
 */
using System.Collections.Generic;
using BravaLin.DataObjects;

namespace BravaLin.Repositories.Interfaces
{
    public interface IMarkerRepository
    {
        void SaveCategories(IEnumerable<CategoryDataObject> list);
        /// <summary>
        /// Returns a List, unlike the other getters, which return IEnumerable.
        /// </summary>
        List<CategoryDataObject> GetCategories();

        void SaveCategoryGroups(IEnumerable<CategoryGroupDataObject> list);
        IEnumerable<CategoryGroupDataObject> GetCategoryGroups();

        void SaveCategoryTypes(IEnumerable<CategoryTypeDataObject> list);
        IEnumerable<CategoryTypeDataObject> GetCategoryTypes();

        void SaveMarkerTypes(IEnumerable<MarkerTypeDataObject> list);
        IEnumerable<MarkerTypeDataObject> GetMarkerTypes();

        void SaveMarkerDetailTypes(IEnumerable<MarkerDetailTypeDataObject> list);
        IEnumerable<MarkerDetailTypeDataObject> GetMarkerDetailTypes();

        void SaveMarkerStatuses(IEnumerable<MarkerStatusDataObject> list);
        IEnumerable<MarkerStatusDataObject> GetMarkerStatuses();

        void SaveMarkerItemTypes(IEnumerable<MarkerItemTypeDataObject> list);
        IEnumerable<MarkerItemTypeDataObject> GetMarkerItemTypes();
    }
}
