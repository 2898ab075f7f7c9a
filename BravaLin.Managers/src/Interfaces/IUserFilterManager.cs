/*
 * Declares user blocking at two levels: asynchronous forum block-list calls built on request
 * entities, and synchronous filter members keyed by user id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Managers.Interfaces
{
    public interface IUserFilterManager
    {
        Task<List<ForumBlockUserEntity>> GetBlockedUsersAsync(UserRequestEntityBase entity);

        Task AddBlockForumUsersAsync(ForumAddBlockUserRequestEntity entity);

        Task RemoveBlockedForumUsersAsync(ForumRemoveBlockUserRequestEntity entity);

        /// <summary>
        /// Returns an int, the same type as the filterId that UnblockUser and UpdateBlock take.
        /// </summary>
        int BlockUser(long userId, long blockUserId, string blockUsername);

        void UnblockUser(long userId, int filterId);

        void UpdateBlock(long userId, int filterId, int state);

        bool IsFiltered(long userId, long blockedUserId);

        /// <summary>
        /// blockedOnly defaults to false when omitted.
        /// </summary>
        List<UserFilterEntity> GetFilteredUsers(long userId, bool blockedOnly = false);

        void Clear(long userId);
    }
}
