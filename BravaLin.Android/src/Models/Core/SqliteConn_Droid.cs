/*
 * Opens an sqlite-net connection to the named database in the app's personal folder, with the true
 * flag storing DateTime values as ticks.
 */
using System;
using System.IO;
using BravaLin.Repositories.Interfaces;
using SQLite;

namespace BravaLin.Droid.Models.Core
{
	public class SqliteConn_Droid : ISQLiteConnectionFactory
	{
		public SQLiteConnection CreateConnection(string dbName)
		{
			return new SQLiteConnection(
					Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
					dbName), true);
		}
	}
}
