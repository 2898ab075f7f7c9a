/*
 * Tracks filtered users in a SQLite table and keeps an in-memory copy ordered by Id. Each row's
 * State records whether the filter is on or off and whether that change is pending or synced. The
 * constructor loads the table and moves rows from a legacy User table. Later calls keep the table
 * and the list in step.
 */
using System;
using System.Collections.Generic;
using SQLite;
using BravaLin.Models.Core;

namespace BravaLin.Models.Databases
{
	public class FilteredUser
	{
		/// <summary>
		/// IsFiltered and the blocked-only view treat State 1 and 2 as on, and -1 and 0 as off.
		/// </summary>
		public const int State_OffPending = -1;
		public const int State_OffSynced = 0;
		public const int State_OnPending = 1;
		public const int State_OnSynced = 2;

		[PrimaryKey]
		public int Id { get; set; }
		public int State { get; set; }
		public string Name { get; set; }

		public FilteredUser()
		{
		}

		public FilteredUser(int id, int state, string name)
		{
			Id = id;
			State = state;
			Name = name;
		}
	}

	public class UserFilterDB : DatabaseFile
	{
		private const string FILE = "usersfilter.dbx";

		private readonly OrderedList<FilteredUser> list = new OrderedList<FilteredUser>(x => x.Id);

		public UserFilterDB() : base(FILE)
		{
			//Create Table - FilteredUser
			CreateTable<FilteredUser>();

			Open(() =>
			{
				// Any exception here is caught and ignored, so the list keeps whatever rows were
				// read before it.
				try
				{
					var all = db.Query<FilteredUser>("SELECT * FROM [" + table + "] ORDER BY Id ASC");
					for (int i = 0; i < all.Count; i++)
						list.Add(all[i]);

					//Check for legacy User Table
					var legacyTables = db.Query<object>("SELECT name FROM sqlite_master WHERE type='table' AND name='User'");
					// Each legacy user not already present is added as OnPending. The legacy table
					// is then dropped, so the move runs only once.
					if (legacyTables.Count > 0)
					{
						var oldUsers = db.Query<User>("SELECT * FROM [User] ORDER BY Id ASC");
						for (int i = 0; i < oldUsers.Count; i++)
						{
							User u = oldUsers[i];
							if (list.Contains(u.Id) == false)
							{
								FilteredUser fu = new FilteredUser(u.Id, FilteredUser.State_OnPending, u.Name);
								db.Insert(fu);
								list.Add(fu);
							}
						}
						db.Execute("DROP TABLE [User]");
					}
				}
				catch(Exception)
				{}
			});
		}

		public class User
		{
			[PrimaryKey]
			public int Id { get; set; }
			public string Name { get; set; }

			public User() { }
		}

		public void InsertUser(int userId, string userName)
		{
			// A userId of 0 is ignored.
			if (userId != 0)
			{
				Open(true, () =>
				{
					//Add user to list
					FilteredUser fu = list.Find(userId);
					try
					{
						if (fu == null)
						{
							fu = new FilteredUser
							{
								Id = userId,
								State = FilteredUser.State_OnPending,
								Name = userName
							};
							db.Insert(fu);
							list.AddOnce(fu);
						}
						else if (fu.State < FilteredUser.State_OnPending)
						{
							// Turning a user back on reverses any off state. OffPending (-1)
							// becomes OnSynced (2), and OffSynced (0) becomes OnPending (1). A
							// user who is already on is left unchanged.
							fu.State = (fu.State == FilteredUser.State_OffPending) ? FilteredUser.State_OnSynced : FilteredUser.State_OnPending;
							db.Update(fu);
						}
					}
					catch(Exception)
					{}
				});
			}
		}

		public void RemoveUser(FilteredUser filter)
		{
			Open(true, () =>
			{
				// An OffPending user is left as it is. An OnSynced user's row is replaced with an
				// OffPending one, and the user stays in the list. An OnPending or OffSynced user
				// is deleted from the table and from the list.
				if (filter.State != FilteredUser.State_OffPending)
				{
					db.Execute("DELETE FROM [" + table + "] WHERE Id=?", filter.Id);
					if (filter.State == FilteredUser.State_OnSynced)
					{
						filter.State = FilteredUser.State_OffPending;
						db.Insert(filter);
					}
					else
						list.Remove(filter.Id);
				}
			});
		}

		public void UpdateUser(FilteredUser filter)
		{
			// The row is always deleted first. It is written back, and added to the list, unless
			// State is OffSynced; the list entry is not removed in that case.
			Delete(filter.Id);

			if (filter.State != FilteredUser.State_OffSynced)
			{
				Insert(filter);
				list.AddOnce(filter);
			}
		}

		public void DeleteUser(FilteredUser filter)
		{
			Delete(filter.Id);
			list.Remove(filter.Id);
		}

		public bool IsFiltered(int userId)
		{
			var user = list.Find(userId);
			return (user != null && user.State >= FilteredUser.State_OnPending);
		}

		public OrderedList<FilteredUser> GetFilteredUsers(bool blockedOnly = false)
		{
			// Returns a new list; with blockedOnly, only users in State 1 or 2 are included.
			OrderedList<FilteredUser> retValue = new OrderedList<FilteredUser>(x => x.Id);
			for (int i = 0; i < list.Count; i++)
			{
				if (blockedOnly == false || list[i].State >= FilteredUser.State_OnPending)
					retValue.Add(list[i]);
			}
			return retValue;
		}

		public void UpdateList(OrderedList<FilteredUser> currentList)
		{
			// Replaces only the in-memory list; the table is not changed.
			list.Clear();
			for (int i = 0; i < currentList.Count; i++)
				list.Push(currentList[i]);
		}
	}
}
