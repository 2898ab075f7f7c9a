/*
 * Android IDatabaseFile that opens an sqlite-net connection to the file at
 * FileLoader.GetDatabasePath, returning null if the connection cannot be opened.
 */
using Android.Content;
using Android.Database.Sqlite;
using Android.OS;
using System;
using static BravaLin.Models.Databases.DatabaseFile;
using BravaLin.Models.Wiki;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Databases.Database_Droid))]

namespace BravaLin.Droid.Models.Databases
{
	public class Database_Droid : IDatabaseFile
	{
		public SQLite.SQLiteConnection GetConnection(string filename)
		{
			string path = BravaLin.Models.Core.FileLoader.GetDatabasePath(filename);

			Java.IO.File file = new Java.IO.File(path);
			// A missing file is first created as an empty database by Android's SQLiteDatabase and
			// closed, so sqlite-net opens an existing file.
			if (!file.Exists())
			{
				var database = SQLiteDatabase.OpenOrCreateDatabase(path, null);
				database.Close();
			}

			try
			{
				SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(path, true);
				return db;
			}
			catch (Exception e)
			{
				return null;
			}
		}
	}
}
