/*
 * Keeps a user's block filters on other users, with each row's State tracking the block. State 1
 * is blocked and 2 pending, and -1 marks a pending block that was removed. Any State of 1 or more
 * counts as filtered. BlockUser reuses an existing row for the user pair instead of adding a
 * second one. BlockUser and UnblockUser move a row between these states, UpdateBlock sets State
 * directly or deletes the row when given 0, and the list methods read every row for the user.
 */
using System.Collections.Generic;
using System.Linq;
using BravaLin.DataObjects;
using BravaLin.Repositories.Base;
using BravaLin.Repositories.Interfaces;

namespace BravaLin.Repositories
{
    public class UserFilterRepository : RepositoryBase, IUserFilterRepository
    {
        public UserFilterRepository(IMobileDatabase db) : base(db)
        {
        }

        public bool IsFiltered(long userId, long blockedUserId)
        {
            var o = DB.FindBy<UserFilterDataObject>(x => x.UserId == userId && x.BlockedUserId == blockedUserId);
            return o != null && o.State >= 1;
        }

        /// <returns>The block filter ID</returns>
        public int BlockUser(long userId, long blockUserId, string blockUsername)
        {
            var o = DB.FindBy<UserFilterDataObject>(x => x.UserId == userId && x.BlockedUserId == blockUserId);

            if (o == null)
            {
                o = new UserFilterDataObject
                {
                    UserId = userId,
                    State = 1, // Blocked
                    BlockedUserId = blockUserId,
                    Name = blockUsername
                };

                DB.InsertItem(o);
            }
            else if (o.State < 1)
            {
                // Example: State -1 becomes 2, back to pending, and State 0 or any other value
                // below 1 becomes 1. A row already at 1 or 2 is left unchanged, and only its Id is
                // returned.
                o.State = o.State == -1 ? 2 : 1;
                DB.UpdateItem(o);
            }

            return o.Id;
        }

        public void UnblockUser(long userId, int filterId)
        {
            var o = DB.FindBy<UserFilterDataObject>(x => x.UserId == userId && x.Id == filterId);

            if (o == null || o.State == -1)
                return; // Already removed, or does not exist

            if (o.State == 2) // Pending
            {
                o.State = -1;
                DB.UpdateItem(o);
                return;
            }

            // Any other State, such as 1, removes the row outright.
            DB.DeleteItem<UserFilterDataObject>(o.Id);
        }

        public void UpdateBlock(long userId, int filterId, int state)
        {
            var o = DB.FindBy<UserFilterDataObject>(x => x.UserId == userId && x.Id == filterId);

            if (o == null)
                return;

            if (state == 0)
            {
                // Unblock
                DB.DeleteItem<UserFilterDataObject>(o.Id);
                return;
            }

            o.State = state;
            // o came from the database with a nonzero Id, so SaveItem updates the row rather than
            // inserting a new one.
            DB.SaveItem(o);
        }

        public List<UserFilterDataObject> Load(long userId)
        {
            var list = DB.GetItemList<UserFilterDataObject>(x => x.UserId == userId);

            if (list == null)
                list = Enumerable.Empty<UserFilterDataObject>();

            return list.ToList();
        }

        public List<UserFilterDataObject> GetFilteredUsers(long userId, bool blockedOnly = false)
        {
            var o = new List<UserFilterDataObject>();

            var filters = Load(userId);
            for (var i = 0; i < filters.Count; i++)
            {
                // With blockedOnly, rows whose State is below 1 are skipped; otherwise every row
                // is returned.
                if (blockedOnly && filters[i].State < 1)
                    continue;

                o.Add(filters[i]);
            }

            return o;
        }

        public void Clear(long userId)
        {
            foreach (var x in Load(userId))
                DB.DeleteItem<UserFilterDataObject>(x.Id);
        }
    }
}
