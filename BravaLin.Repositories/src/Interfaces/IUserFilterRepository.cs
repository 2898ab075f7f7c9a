/*
 * Contract for a user's block filters on other users. In UserFilterRepository a filter's State
 * decides the result: 1 or above counts as filtered, and UpdateBlock with state 0 deletes the
 * filter.
 */
using System.Collections.Generic;
using BravaLin.DataObjects;

namespace BravaLin.Repositories.Interfaces
{
    public interface IUserFilterRepository
    {
        bool IsFiltered(long userId, long blockedUserId);
        int BlockUser(long userId, long blockUserId, string blockUsername);
        void UnblockUser(long userId, int filterId);
        void UpdateBlock(long userId, int filterId, int state);

        /// <summary>
        /// Load all user filters from database and return as List
        /// </summary>
        List<UserFilterDataObject> Load(long userId);

        List<UserFilterDataObject> GetFilteredUsers(long userId, bool blockedOnly = false);
        void Clear(long userId);
    }
}
