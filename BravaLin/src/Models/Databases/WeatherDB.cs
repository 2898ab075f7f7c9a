/*
 * Caches one weather text per integer latitude and longitude pair in SQLite. Each Load first
 * deletes reports older than 3600 Time.NowUTC units, and then returns the text for that pair or
 * null. Save replaces the pair's row and stamps it with the current time.
 */
using System.Collections.Generic;
using SQLite;
using BravaLin.Models.Core;

namespace BravaLin.Models.Databases
{
	public class WeatherDB : DatabaseFile
	{
		private const string FILE = "weather.dbx";

		public WeatherDB() : base(FILE)
		{
			//Create Table - Report
			CreateTable<Report>();
		}

		public string Load(int lat, int lng)
		{
			string retValue = null;
			Open(false, () =>
			{
				int now = Time.NowUTC;
				// The expiry runs before the lookup, so a stale report is never returned.
				Execute("DELETE FROM " + Table + " WHERE Time<?", now - 3600);

				List<Report> list = Select<Report>("Lat=? AND Lng=?", lat, lng);
				if (list.Count > 0)
					retValue = list[0].Text;
			});

			return retValue;
		}

		public void Save(int lat, int lng, string text)
		{
			Open(true, () =>
			{
				int now = Time.NowUTC;
				// Deleting first leaves at most one report per pair.
				Execute("DELETE FROM " + Table + " WHERE Lat=? AND Lng=?", lat, lng);

				Report r = new Report()
				{
					Lat = lat,
					Lng = lng,
					Text = text,
					Time = now
				};
				Insert(r);
			});
		}

		private class Report
		{
			/// <summary>
			/// Lat and Lng together form the key.
			/// </summary>
			[PrimaryKey]
			public int Lat { get; set; }
			[PrimaryKey]
			public int Lng { get; set; }
			public string Text { get; set; }
			public int Time { get; set; }
		}
	}
}
