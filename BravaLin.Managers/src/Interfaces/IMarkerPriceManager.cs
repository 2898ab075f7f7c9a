/*
 * Declares adding, updating, deleting, listing and reacting to marker prices, each through its own
 * request entity.
 */
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;

namespace BravaLin.Managers.Interfaces
{
    public interface IMarkerPriceManager
    {
        Task<MarkerPriceEntity> AddPriceAsync(MarkerPriceAddRequestEntity entity);

        /// <summary>
        /// Takes PriceUpdateRequestEntity, which lacks the Marker prefix that the other request
        /// types here carry.
        /// </summary>
        Task<MarkerPriceEntity> UpdatePriceAsync(PriceUpdateRequestEntity entity);

        Task DeletePriceAsync(MarkerPriceDeleteRequestEntity entity);

        Task<MarkerPriceListEntity> GetListAsync(MarkerPriceListRequestEntity entity);

        Task<MarkerPriceEntity> SetReactionPriceAsync(MarkerPriceReactionRequestEntity entity);
    }
}
