/*
 * Stores Site records locally in two forms: a SQL table of SiteX rows read through DatabaseFile,
 * and an encrypted Realm file of SiteZ objects. Both Load methods fill an OrderedList ordered by
 * Id, so negative-Id sites come first, and then drop the entries those sites name as Previous. The
 * SitesRealm per-site methods use db, so they must run inside an Open action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using Realms;
using BravaLin.Common.Constants;

namespace BravaLin.Models.Databases
{
	public class SitesDB : DatabaseFile
	{
		private const string FILE = "sites.dbx";

		public SitesDB() : base(FILE)
		{
			//Create Table - Sites
			if(CreateTable<SiteX>())
			{
				// When CreateTable reports true, the lastSitesTime setting is removed and
				// committed.
				Settings.Remove("lastSitesTime");
				Settings.Commit();
			}
		}

		public void Load(OrderedList<Site> list)
		{
			Open(() =>
			{
				var all = db.Query<SiteX>("SELECT * FROM [" + table + "] ORDER BY Id ASC");
				for (int i = 0; i < all.Count; i++)
					list.Push(all[i].original);

				// Walks only the leading entries with a negative Id. Each one that has a positive
				// Previous has that entry removed from the list.
				for (int i = 0; i < list.Count && list[i].Id < 0; i++)
					if(list[i].Previous > 0)
						list.Remove(list[i].Previous);
			});
		}

		public List<Site> LoadOfflines()
		{
			var retValue = new List<Site>();
			Open(() =>
			{
				// Returns only the sites with a negative Id.
				var all = db.Query<SiteX>("SELECT * FROM [" + table + "] WHERE Id < 0 ORDER BY Id ASC");

				for (int i = 0; i < all.Count; i++)
					retValue.Add(all[i].original);
			});

			return retValue;
		}

		public void Compress()
		{
		}

		public Site SelectSite(int siteId)
		{
			var all = db.Query<SiteX>("SELECT * FROM [" + table + "] WHERE Id=? LIMIT 1", siteId);
			if (all.Count > 0)
				return all[0].original;

			return null;
		}

		public void InsertSite(Site s)
		{
			var sx = new SiteX(s);
			// Replaces any existing row with the same key.
			db.InsertOrReplace(sx, type);
		}

		public void UpdateSiteFull(Site s)
		{
			var sx = new SiteX(s);
			db.Update(sx, type);
		}

		public void UpdateSiteRatings(Site s)
		{
			var sx = new SiteX(s);
			// Only the C, E and H columns are written; the other columns keep their stored values.
			db.Execute("UPDATE [" + table + "] SET C=?, E=?, H=? WHERE Id=?", sx.C, sx.E, sx.H, sx.Id);
		}
	}


	public class SitesRealm
	{
		private const string FILE = "sites.rlm";

		private readonly RealmConfiguration cfg;
		private Realm db;

		public SitesRealm()
		{
			//Create database configuration
			byte[] key = new byte[64];
			string path = FileLoader.GetDatabasePath(FILE);

			cfg = new RealmConfiguration(path)
			{
				EncryptionKey = key,
				SchemaVersion = Convert.ToUInt64(DatabaseConstants.RealmSchemaVersion),
				ShouldCompactOnLaunch = (totalBytes, bytesUsed) => (bytesUsed < totalBytes / 4 * 3)
			};
		}

		public void Open(bool writing, Action action)
		{
			// db is set only for the length of the action and is then disposed and set to null.
			// Realm writes must take place in a transaction, so the methods that change objects
			// need writing set to true.
			db = Realm.GetInstance(cfg);
			if (writing)
				db.Write(action);			//Start a write transaction
			else
				action();

			db.Dispose();
			db = null;
		}

		public void Compress()
		{
			Realm.Compact(cfg);
		}

		public void Load(OrderedList<Site> list)
		{
			Open(false, () =>
			{
				var all = db.All<SiteZ>().OrderBy(x => x.Id);
				foreach (var i in all)
					list.Push(i.GetSite());

				for (int i = 0; i < list.Count && list[i].Id < 0; i++)
					if (list[i].Previous > 0)
						list.Remove(list[i].Previous);
			});
		}

		public Site SelectSite(int siteId)
		{
			// Returns null when no object has that Id.
			return db.Find<SiteZ>(siteId)?.GetSite();
		}

		public void Delete(int siteId)
		{
			var site = db.Find<SiteZ>(siteId);
			if (site != null)
			{
				db.Remove(site);
			}
		}

		public void InsertSite(Site site)
		{
			// With update false, adding an Id that already exists is an error in Realm rather than
			// a replace.
			db.Add(new SiteZ(site), false);
		}

		public void UpdateSiteFull(Site site)
		{
			var thisSite = db.Find<SiteZ>(site.Id);
			// Copies onto the live managed object, so the change is saved when the write
			// transaction ends. A missing Id does nothing.
			thisSite?.Copy(site);
		}

		public void UpdateSiteRatings(Site site)
		{
			var thisSite = db.Find<SiteZ>(site.Id);
			if (thisSite != null)
			{
				thisSite.Score = site.Score;
				thisSite.Ratings = site.Ratings;
			}
		}

		public void UpdateSiteClosureInfo(Site site)
		{
			var thisSite = db.Find<SiteZ>(site.Id);
			if (thisSite != null)
			{
				thisSite.SiteClosedStartDate = site.SiteClosedStartDate;
				thisSite.SiteClosedEndDate = site.SiteClosedEndDate;
				thisSite.SiteAvailability = site.SiteAvailability;
			}
		}

		public int GetNewNegativeId()
		{
			// Takes one less than the first entry's Id, but never more than -10. For example, if
			// the first Id is -12 the result is -13; if it is 5, or the list is empty, the result
			// is -10.
			return Math.Min(-10, (SiteList.All.Count > 0 ? SiteList.All[0].Id : 0) - 1);
		}
	}
}
