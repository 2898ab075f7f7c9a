/*
 * Declares listing, adding, updating, deleting and reacting to marker photos.
 */
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;

namespace BravaLin.Managers.Interfaces
{
    public interface IMarkerPhotoManager
    {
        Task<MarkerPhotoListEntity> GetListAsync(MarkerPhotoListRequestEntity entity);

        /// <summary>
        /// Only AddPhotoAsync takes the image as a separate byte array beside its request;
        /// UpdatePhotoAsync takes just a request entity.
        /// </summary>
        Task<MarkerPhotoEntity> AddPhotoAsync(MarkerPhotoAddRequestEntity entity, byte[] photo);

        Task<MarkerPhotoEntity> UpdatePhotoAsync(MarkerPhotoUpdateRequestEntity entity);

        Task DeletePhotoAsync(MarkerPhotoDeleteRequestEntity entity);

        Task<MarkerPhotoEntity> SetPhotoReactionAsync(MarkerPhotoSetReactionRequestEntity entity);
    }
}
