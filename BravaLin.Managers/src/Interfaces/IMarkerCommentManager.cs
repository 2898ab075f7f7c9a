/*
 * Declares adding, editing, deleting, listing and reacting to marker comments. Each call takes its
 * own request entity, and all but delete return the resulting comment or list.
 */
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;

namespace BravaLin.Managers.Interfaces
{
    public interface IMarkerCommentManager
    {
        Task<MarkerCommentEntity> AddCommentAsync(MarkerCommentAddRequestEntity entity);

        Task<MarkerCommentEntity> UpdateCommentAsync(MarkerCommentUpdateRequestEntity entity);

        Task DeleteCommentAsync(MarkerCommentDeleteRequestEntity entity);

        Task<MarkerCommentListEntity> GetListAsync(MarkerCommentListRequestEntity entity);

        /// <summary>
        /// Returns the updated comment entity rather than a separate reaction entity.
        /// </summary>
        Task<MarkerCommentEntity> SetReactionCommentAsync(MarkerCommentReactionRequestEntity entity);
    }
}
