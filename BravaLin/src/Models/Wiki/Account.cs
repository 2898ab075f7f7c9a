/*
 * Holds the user and admin records stored in the local SQLite database. UserList returns an
 * account for an id from a sorted cache list. On a miss it tries the database, then the signed-in
 * user, then a placeholder, and caches the result.
 */
using BravaLin.Entities.Response;
using BravaLin.Localization;
using BravaLin.Managers;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Forum;
using BravaLin.Models.Sites;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainMenu;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Models.Wiki
{
	public class Account
	{
		[SQLite.PrimaryKey]
		public int Id { get; set; }
		[SQLite.MaxLength(50)]
		public string Name { get; set; }
		public int Photo { get; set; }

		/// <summary>
		/// A found entry is returned as is. On a miss, the result is inserted at the position
		/// GetPos gave, so the same id is found next time. The database is only asked when useDB is
		/// set and the id is positive.
		/// </summary>
		public static Account UserList(OrderedList<Account> list, int id, bool useDB = false)
		{
			int pos = list.GetPos(id);
			if(pos < list.Count && list[pos].Id == id)
				return list[pos];

			Account newAcc = null;
			if (useDB && id > 0)
				newAcc = Database.Accounts.QueryAccount(id);
			
			if(newAcc == null)
			{
				// Reusing User.Me keeps the signed-in user as a single shared instance in the
				// list.
				if (id > 0 && id == User.Me.Id)
					newAcc = User.Me;
				else
					newAcc = new Account(id);
			}

			list.Insert(pos, newAcc);
			return newAcc;
		}

		public Account()
		{
		}

		public Account(int id)
		{
			this.Id = id;
			// Negative ids get a generated name: id -5 gives "User 10005".
			if (id < 0)
				Name = "User " + (10000 - id);
			else if (id == 0)
				Name = "Internet Search Result";
			else
				Name = "Anonymous";
		}
	}



	public class Admin
	{
		/// <summary>
		/// Negative site ids act as admin role markers, not real sites.
		/// </summary>
		public const int SiteIdForum = -1;
		public const int SiteIdReports = -2;
		public const int SiteIdAllSites = -3;
		public const int SiteIdEditor = -4;
		public const int SiteIdSuper = -5;

		[SQLite.PrimaryKey]
		public int AccountId { get; set; }
		[SQLite.PrimaryKey]
		public int SiteId { get; set; }
		public int EndTime { get; set; }
	}
}
