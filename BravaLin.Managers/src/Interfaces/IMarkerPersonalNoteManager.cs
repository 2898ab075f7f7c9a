/*
 * Declares personal notes on markers in two layers. Asynchronous Get, Create and Update calls take
 * request entities. Synchronous Load, Save and Delete members are keyed by user id and marker id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;

namespace BravaLin.Managers.Interfaces
{
    public interface IMarkerPersonalNoteManager
    {
        Task<MarkerPersonalNoteEntity> GetAsync(MarkerPersonalNoteGetRequestEntity entity);

        Task CreateAsync(MarkerPersonalNoteCreateRequestEntity entity);

        Task UpdateAsync(MarkerPersonalNoteUpdateRequestEntity entity);


        MarkerPersonalNoteEntity Load(long userId, int markerId);

        List<MarkerPersonalNoteEntity> LoadOfflines(long userId);

        List<MarkerPersonalNoteEntity> LoadUnsynced(long userId);

        void Save(long userId, MarkerPersonalNoteEntity entity);

        /// <summary>
        /// Deletes by dtoId, a different key from the userId and markerId that Load uses.
        /// </summary>
        void DeleteByDtoId(int dtoId);

        void DeleteAll();
    }
}
