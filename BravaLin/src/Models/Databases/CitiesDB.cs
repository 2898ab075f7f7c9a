/*
 * Reads state and city records from a SQLite file. The constructor caches every state sorted by Id
 * and then runs the caller's callback. GetState looks a name up in that cache, and GetCities runs
 * prefix LIKE searches and passes the merged result to its callback. CityViewModel wraps one City
 * with display strings and a Location, using the owning CitiesDB to turn a state Id into a name.
 */
using System;
using SQLite;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using System.Collections.Generic;


namespace BravaLin.Models.Databases
{
#region CitiesDB
    public class CitiesDB : DatabaseFile
    {
    // Constants.
    #region Constants
        private const string FILE = "cities.dbx";
    #endregion

    // Fields.
    #region Fields
        private List<State> states;
    #endregion

    // Constructors.
    #region Constructors
        public CitiesDB(Action callback) : base(FILE)
        {
            // The callback runs only after the states are in memory, so GetState can be used from
            // inside it. A null callback throws at that call.
            Open(() =>
            {
                states = db.Query<State>("SELECT * FROM [states] ORDER BY Id ASC");
                callback();
            });
        }
    #endregion

    // Sites.
    #region Sites
        public string GetState(int id)
        {
            // GetPos searches the list, which the query sorted by Id. An Id that is not present
            // yields an empty string rather than null.
            int index = OrderedList<State>.GetPos(id, states, s=>s.Id);
            if (index < states.Count && states[index].Id == id)
            {
                return states[index].Name;
            }
            else
            {
                return "";
            }
        }

        public void GetCities(string query, Action<List<City>> callback)
        {
            Open(() =>
            {
                var list = new List<City>();
                try
                {
                    // replace punctuation with spaces
                    query = query.Replace(",", " ").Replace(".", " ").Replace("?", "%").Replace("*", "%");

                    // split at spaces, and create partial strings; e.g. query="San Antonio" => segs[] = { "San", "Antonio" } =>  { "San Antonio", "San" }
                    var segs = query.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // strings[i] joins the first segs.Length - i words, so the longest phrase
                    // comes first. Each phrase keeps a trailing space, which Trim removes before
                    // querying. An empty query gives no segments, runs no searches and returns an
                    // empty list.
                    var strings = new string[segs.Length];
                    for (int i = 0; i < segs.Length; i++)
                    {
                        for (int j = 0; j < segs.Length - i; j++)
                        {
                            strings[i] += segs[j] + " ";
                        }
                    }

                    // search the longer strings first, so that their matches will appear higher
                    for (int k = 0; k < strings.Length; k++)
                    {
                        // Each phrase becomes a prefix pattern, so "San Antonio" is searched as
                        // "San Antonio%". Any ? or * in the input was already turned into the %
                        // wildcard.
                        var newCities = db.Query<City>("SELECT * FROM [cities] WHERE Name LIKE ? ORDER BY Id ASC", strings[k].Trim() + "%");
                        for (int i = 0; i < newCities.Count; i++)
                        {
                            bool insert = true;
                            // A city already found by a longer phrase is skipped, so each Id
                            // appears once and keeps its earlier, higher place.
                            for (int ii = list.Count - 1; ii >= 0; ii--)
                            {
                                if (list[ii].Id == newCities[i].Id)
                                {
                                    insert = false;
                                    break;
                                }
                            }
                            if (insert)
                            {
                                list.Add(newCities[i]);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // On any failure the whole query is tried once as a single prefix. If query
                    // was null, the pattern is just "%" and matches every city.
                    list = db.Query<City>("SELECT * FROM [cities] WHERE Name LIKE ? ORDER BY Id ASC", query + "%");
                }
                callback(list);
            });
        }
    #endregion

    // Sub classes
    #region Sub classes
        public class State
        {
            [PrimaryKey]
            public int Id { get; set; }
            public string Name { get; set; }
        }

        public class City
        {
            [PrimaryKey]
            public int Id { get; set; }
            public string Name { get; set; }
            public int State { get; set; }
            /// <summary>
            /// Lat and Lng are integers in millionths of a degree, and Coords scales them back, so
            /// 12345678 becomes 12.345678.
            /// </summary>
            public int Lat { get; set; }
            public int Lng { get; set; }
        }

        public class CityViewModel
        {
            private readonly City city;
            private readonly CitiesDB db;
            public CityViewModel(City _city, CitiesDB _db)
            {
                city = _city;
                db = _db;
            }
            public string NameOnly
            {
                get { return city.Name.ToUpperInvariant(); }
            }
            public string Name
            {
                // For an unknown state Id the text ends in ", " because GetState returns an empty
                // string.
                get { return city.Name.ToUpperInvariant() + ", " + State; }
            }
            public string State
            {
                get { return db.GetState(city.State); }
            }
            public Location Coords
            {
                get { return new Location(city.Lat * 1e-6, city.Lng * 1e-6); }
            }
        }
    #endregion
    }
#endregion
}
