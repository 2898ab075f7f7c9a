/*
 * Contract for per-user notes attached to markers. In the shown implementation, GetListUnsynced
 * returns the user's notes whose PersonalNoteId is still null, and DeleteAll clears notes for
 * every user.
 */
using System.Collections.Generic;
using BravaLin.DataObjects;

namespace BravaLin.Repositories
{
    public interface IMarkerPersonalNoteRepository
    {
        MarkerPersonalNoteDataObject GetByMarker(long userId, int markerId);
        IEnumerable<MarkerPersonalNoteDataObject> GetList(long userId);
        IEnumerable<MarkerPersonalNoteDataObject> GetListUnsynced(long userId);
        List<MarkerPersonalNoteDataObject> GetListByMarker(long userId, int markerId);
        void Save(MarkerPersonalNoteDataObject dto);
        void DeleteByDtoId(int dtoId);
        void DeleteAll();
    }
}
