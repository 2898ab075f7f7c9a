using System.Collections.Generic;
using System.Linq;
using BravaLin.DataObjects;
using BravaLin.Repositories.Base;

namespace BravaLin.Repositories
{
    /// <summary>
    /// One personal note per user and marker; Save removes older notes for that pair first.
    /// </summary>
    public class MarkerPersonalNoteRepository : RepositoryBase, IMarkerPersonalNoteRepository
    {
        public MarkerPersonalNoteRepository(Interfaces.IMobileDatabase db)
            : base(db)
        {
        }

        /// <summary>
        /// Returns the first match, or null when the user has no note on the marker.
        /// </summary>
        public MarkerPersonalNoteDataObject GetByMarker(long userId, int markerId)
        {
            return DB.FindBy<MarkerPersonalNoteDataObject>(x => x.UserId == userId && x.MarkerId == markerId);
        }

        public List<MarkerPersonalNoteDataObject> GetListByMarker(long userId, int markerId)
        {
            // Can return more than one row, which lets Save clear every copy for the pair.
            return DB.GetItemList<MarkerPersonalNoteDataObject>(x => x.UserId == userId && x.MarkerId == markerId).ToList();
        }

        public IEnumerable<MarkerPersonalNoteDataObject> GetList(long userId)
        {
            var list = DB.GetItemList<MarkerPersonalNoteDataObject>(x => x.UserId == userId);

            if (list != null && list.Any())
                return list;

            return Enumerable.Empty<MarkerPersonalNoteDataObject>();
        }

        public IEnumerable<MarkerPersonalNoteDataObject> GetListUnsynced(long userId)
        {
            // A note counts as unsynced while PersonalNoteId is null, that is, while it has not
            // been given a PersonalNoteId.
            var list = DB.GetItemList<MarkerPersonalNoteDataObject>(x => x.UserId == userId && x.PersonalNoteId == null);

            if (list != null && list.Any())
                return list;

            return Enumerable.Empty<MarkerPersonalNoteDataObject>();
        }

        public void Save(MarkerPersonalNoteDataObject dto)
        {
            // Deletes every other existing note for the same user and marker before saving, so at most
            // one row is left for the pair.
            foreach (var x in GetListByMarker(dto.UserId, dto.MarkerId))
                if (x.Id != dto.Id)
                    DeleteByDtoId(x.Id);
            
            // SaveItem inserts when dto.Id is 0 and updates otherwise; the row dto came from
            // is kept above, so the update finds it.
            DB.SaveItem(dto);
        }

        public void DeleteByDtoId(int dtoId)
        {
            DB.DeleteItem<MarkerPersonalNoteDataObject>(dtoId);
        }

        public void DeleteAll()
        {
            // Clears notes for every user, not only the current one.
            DB.DeleteAll<MarkerPersonalNoteDataObject>();
        }
    }
}
