// Part of the replacement of the app's server (see Program.cs): the SQLite file that holds
// everything the calls store, with parameterised helpers. SQL is written with '?' for each value;
// the helpers bind the values in order.
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace BravaLin.Server
{
    /// <summary>
    /// One row of a query, read by column name.
    /// </summary>
    public class Row : Dictionary<string, object>
    {
        public Row() : base(StringComparer.OrdinalIgnoreCase) { }

        public long L(string name)
        {
            return TryGetValue(name, out var v) && v != null && v != DBNull.Value ? Convert.ToInt64(v, CultureInfo.InvariantCulture) : 0;
        }

        public int I(string name)
        {
            return (int)L(name);
        }

        public double D(string name)
        {
            return TryGetValue(name, out var v) && v != null && v != DBNull.Value ? Convert.ToDouble(v, CultureInfo.InvariantCulture) : 0;
        }

        public string S(string name)
        {
            return TryGetValue(name, out var v) && v != null && v != DBNull.Value ? Convert.ToString(v, CultureInfo.InvariantCulture) : "";
        }
    }

    public class Store : IDisposable
    {
        private const string Schema = @"
CREATE TABLE IF NOT EXISTS meta (key TEXT PRIMARY KEY, value TEXT);
CREATE TABLE IF NOT EXISTS devices (id INTEGER PRIMARY KEY AUTOINCREMENT, code TEXT UNIQUE, created INTEGER);
CREATE TABLE IF NOT EXISTS accounts (id INTEGER PRIMARY KEY AUTOINCREMENT, email TEXT, password TEXT, name TEXT,
  phone TEXT, state TEXT, dob TEXT, place TEXT, flags INTEGER, photo INTEGER, verified INTEGER, region INTEGER,
  config TEXT, joined INTEGER, device INTEGER, deleting INTEGER DEFAULT 0, deleted INTEGER DEFAULT 0,
  filter_date INTEGER DEFAULT 0, fav_date INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS mails (id INTEGER PRIMARY KEY AUTOINCREMENT, kind TEXT, account INTEGER, address TEXT,
  name TEXT, text TEXT, device TEXT, platform TEXT, time INTEGER);
CREATE TABLE IF NOT EXISTS admins (account INTEGER, site INTEGER, end_time INTEGER, seq INTEGER, PRIMARY KEY (account, site));
CREATE TABLE IF NOT EXISTS bans (account INTEGER, device TEXT, scope TEXT, site INTEGER DEFAULT 0, admin INTEGER,
  reason TEXT, time INTEGER);
CREATE TABLE IF NOT EXISTS sites (id INTEGER PRIMARY KEY AUTOINCREMENT, prev INTEGER, lat INTEGER, lng INTEGER, name TEXT,
  region INTEGER, type INTEGER, fac INTEGER, flag INTEGER, extra INTEGER, user INTEGER, date INTEGER, seq INTEGER,
  rate_seq INTEGER DEFAULT 0, deleted INTEGER DEFAULT 0, close_status TEXT,
  close_start TEXT, close_end TEXT);
CREATE TABLE IF NOT EXISTS details (site INTEGER, type INTEGER, text TEXT, user INTEGER, date INTEGER, seq INTEGER,
  current INTEGER);
CREATE TABLE IF NOT EXISTS ratings (site INTEGER, voter TEXT, account INTEGER, score INTEGER, time INTEGER,
  PRIMARY KEY (site, voter));
CREATE TABLE IF NOT EXISTS content (id INTEGER PRIMARY KEY AUTOINCREMENT, type INTEGER, site INTEGER, user INTEGER,
  time INTEGER, text TEXT, price INTEGER, file TEXT, metadata TEXT, ups INTEGER DEFAULT 0, downs INTEGER DEFAULT 0,
  deleted INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS votes (content INTEGER, voter TEXT, score INTEGER, PRIMARY KEY (content, voter));
CREATE TABLE IF NOT EXISTS reports (id INTEGER PRIMARY KEY AUTOINCREMENT, kind TEXT, site INTEGER, item INTEGER,
  type INTEGER, reason INTEGER, comment TEXT, account INTEGER, device TEXT, time INTEGER);
CREATE TABLE IF NOT EXISTS heroes (site INTEGER PRIMARY KEY, photo INTEGER, file TEXT, seq INTEGER);
CREATE TABLE IF NOT EXISTS reactions (account INTEGER, site INTEGER, type INTEGER, PRIMARY KEY (account, site, type));
CREATE TABLE IF NOT EXISTS filtered (account INTEGER, user INTEGER, name TEXT, PRIMARY KEY (account, user));
CREATE TABLE IF NOT EXISTS notes (id INTEGER PRIMARY KEY AUTOINCREMENT, account INTEGER, site INTEGER, device TEXT,
  text TEXT, created INTEGER, updated INTEGER);
CREATE TABLE IF NOT EXISTS checklists (account INTEGER, uid TEXT, kind INTEGER, list TEXT, grp TEXT, name TEXT,
  flags INTEGER, stamp TEXT, deleted INTEGER, created TEXT, modified TEXT, PRIMARY KEY (account, uid, kind));
CREATE TABLE IF NOT EXISTS forum (id INTEGER PRIMARY KEY AUTOINCREMENT, parent INTEGER, user INTEGER, text TEXT,
  priority INTEGER DEFAULT 0, locked INTEGER DEFAULT 0, deleted INTEGER DEFAULT 0, cdate INTEGER, mdate INTEGER);
CREATE TABLE IF NOT EXISTS follows (account INTEGER, post INTEGER, PRIMARY KEY (account, post));
CREATE TABLE IF NOT EXISTS trips (id INTEGER PRIMARY KEY AUTOINCREMENT, account INTEGER, name TEXT, public INTEGER,
  archived INTEGER DEFAULT 0, deleted INTEGER DEFAULT 0, flags INTEGER DEFAULT 0, fuel_distance REAL, fuel_price REAL,
  progress INTEGER DEFAULT 0, photo TEXT, created TEXT, modified TEXT, segments_modified TEXT, segments TEXT);
CREATE TABLE IF NOT EXISTS weather (place INTEGER, name TEXT, lat REAL, lng REAL, day INTEGER, min REAL, max REAL,
  main TEXT, icon TEXT, PRIMARY KEY (place, day));
CREATE TABLE IF NOT EXISTS places (name TEXT PRIMARY KEY, region TEXT, lat REAL, lng REAL);
INSERT OR IGNORE INTO meta (key, value) VALUES ('seq', '1');
";

        private readonly SqliteConnection connection;
        private readonly object sync = new object();

        public Store(string path)
        {
            connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path }.ToString());
            connection.Open();
            Exec(Schema);
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        /// <summary>
        /// Runs the whole action under the store's lock, so a call's reads and writes are not
        /// mixed with another call's.
        /// </summary>
        public T Locked<T>(Func<T> action)
        {
            lock (sync)
            {
                return action();
            }
        }

        private SqliteCommand Command(string sql, object[] args)
        {
            var command = connection.CreateCommand();
            var text = new System.Text.StringBuilder();
            var n = 0;
            foreach (var c in sql)
            {
                if (c == '?')
                {
                    var name = "@p" + n;
                    command.Parameters.AddWithValue(name, args[n] ?? DBNull.Value);
                    text.Append(name);
                    n++;
                }
                else
                {
                    text.Append(c);
                }
            }
            command.CommandText = text.ToString();
            return command;
        }

        public int Exec(string sql, params object[] args)
        {
            lock (sync)
            {
                using var command = Command(sql, args);
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs an INSERT and returns the new row's id.
        /// </summary>
        public int Insert(string sql, params object[] args)
        {
            lock (sync)
            {
                using var command = Command(sql + "; SELECT last_insert_rowid();", args);
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        public List<Row> Rows(string sql, params object[] args)
        {
            lock (sync)
            {
                using var command = Command(sql, args);
                using var reader = command.ExecuteReader();
                var rows = new List<Row>();
                while (reader.Read())
                {
                    var row = new Row();
                    for (var i = 0; i < reader.FieldCount; i++)
                    {
                        row[reader.GetName(i)] = reader.GetValue(i);
                    }
                    rows.Add(row);
                }
                return rows;
            }
        }

        public Row First(string sql, params object[] args)
        {
            var rows = Rows(sql, args);
            return rows.Count > 0 ? rows[0] : null;
        }

        public long Long(string sql, params object[] args)
        {
            lock (sync)
            {
                using var command = Command(sql, args);
                var value = command.ExecuteScalar();
                return value == null || value == DBNull.Value ? 0 : Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The change counter behind every "lastTime": each change takes the next value, so a
        /// list asked for with the last value it returned gives only what changed since. The value
        /// is a time in seconds (now, or one more than the last value when that is later), as the
        /// app shows the site list's lastTime as the time of its last update.
        /// </summary>
        public int NextSeq()
        {
            lock (sync)
            {
                Exec("UPDATE meta SET value = MAX(value + 1, ?) WHERE key = 'seq'", Call.Now);
                return (int)Long("SELECT value FROM meta WHERE key = 'seq'");
            }
        }

        public int Seq => (int)Long("SELECT value FROM meta WHERE key = 'seq'");
    }
}
