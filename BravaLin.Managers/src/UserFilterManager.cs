/*
 * Manages blocked forum users in two places. The forum web service is reached only after the
 * internet check, while calls to the local user filter repository need no connection and are
 * passed straight through. Only GetBlockedUsersAsync and GetFilteredUsers map their results into
 * entities; the other repository calls hand their arguments and return values on unchanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Repositories.Interfaces;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class UserFilterManager : ManagerBase, Interfaces.IUserFilterManager
    {
        #region Declarations

        private readonly IForumsWebService _forumsWebService;
        private readonly IUserFilterRepository _userFilterRepository;

        #endregion

        public UserFilterManager(Interfaces.IManagerToolkit managerToolkit,
                                 IForumsWebService forumsWebService,
                                 IUserFilterRepository userFilterRepository)
            : base(managerToolkit)
        {
            _forumsWebService = forumsWebService;
            _userFilterRepository = userFilterRepository;
        }

        /// <summary>
        /// Uses the overload that adds account fields when Account has a value. Only the
        /// BlockedUsers part of the reply is mapped; anything else in it is dropped.
        /// </summary>
        public async Task<List<ForumBlockUserEntity>> GetBlockedUsersAsync(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            var result = await _forumsWebService.GetBlockedForumUsersAsync(postData);
            return ManagerToolkit.Map<List<ForumBlockUserEntity>>(result.BlockedUsers);
        }

        public async Task AddBlockForumUsersAsync(ForumAddBlockUserRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            // AddList is sent as a single post value, as is RemList for removals; neither is split
            // into separate fields here.
            postData.Add(new PostData(PostDataKeys.AddList, entity.AddList));
            await _forumsWebService.AddBlockForumUsersAsync(postData);
        }

        public async Task RemoveBlockedForumUsersAsync(ForumRemoveBlockUserRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.RemList, entity.RemList));
            await _forumsWebService.RemoveBlockedForumUsersAsync(postData);
        }

        /// <summary>
        /// Nothing here checks connectivity or the ids; the int from the repository is returned as
        /// is.
        /// </summary>
        public int BlockUser(long userId, long blockUserId, string blockUsername)
        {
            return _userFilterRepository.BlockUser(userId, blockUserId, blockUsername);
        }

        public void UnblockUser(long userId, int filterId)
        {
            _userFilterRepository.UnblockUser(userId, filterId);
        }

        public void UpdateBlock(long userId, int filterId, int state)
        {
            _userFilterRepository.UpdateBlock(userId, filterId, state);
        }

        public bool IsFiltered(long userId, long blockedUserId)
        {
            return _userFilterRepository.IsFiltered(userId, blockedUserId);
        }

        /// <summary>
        /// blockedOnly defaults to false and is passed to the repository, which decides what it
        /// filters; the returned rows are then mapped into UserFilterEntity.
        /// </summary>
        public List<UserFilterEntity> GetFilteredUsers(long userId, bool blockedOnly = false)
        {
            var result = _userFilterRepository.GetFilteredUsers(userId, blockedOnly);
            return ManagerToolkit.Map<List<UserFilterEntity>>(result);
        }

        public void Clear(long userId)
        {
            _userFilterRepository.Clear(userId);
        }
    }
}
