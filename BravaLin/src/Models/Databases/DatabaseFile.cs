using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using Xamarin.Forms;

namespace BravaLin.Models.Databases
{
    /// <summary>
    /// One row of a single-value query, e.g. "SELECT Time AS Value ...".
    /// </summary>
    public class SQLValue<T>
    {
        public T Value { get; set; }
    }

    /// <summary>
    /// A SQLite file in the app's database folder, opened through the platform's IDatabaseFile.
    /// Open holds the connection (db) for the action and closes it after; nested Opens on the same
    /// file share it, and other threads wait. table, type and map describe the last table created.
    /// </summary>
    public class DatabaseFile
    {
        public interface IDatabaseFile
        {
            SQLiteConnection GetConnection(string filename);
        }

        private static readonly IDatabaseFile iDatabaseFile = DependencyService.Get<IDatabaseFile>();

        protected readonly string file;
        protected SQLiteConnection db;
        protected string table;
        protected Type type;
        protected TableMapping map;
        private readonly object locker = new object();

        public string Table => table;

        public DatabaseFile(string _file)
        {
            file = _file;
        }

        public void Open(Action action)
        {
            Open(false, action);
        }

        /// <summary>
        /// With writing, the action runs in a transaction (unless one is already running).
        /// </summary>
        public void Open(bool writing, Action action)
        {
            lock (locker)
            {
                bool opened = db == null;
                if (opened)
                    db = iDatabaseFile.GetConnection(file);
                try
                {
                    if (writing && !db.IsInTransaction)
                        db.RunInTransaction(action);
                    else
                        action();
                }
                finally
                {
                    if (opened)
                    {
                        db.Close();
                        db = null;
                    }
                }
            }
        }

        /// <summary>
        /// Commits the work of the running transaction and goes on in a new one.
        /// </summary>
        public void CommitTransactions()
        {
            if (db.IsInTransaction)
            {
                db.Commit();
                db.BeginTransaction();
            }
        }

        /// <summary>
        /// Creates the table of T, or adds its new columns. Several [PrimaryKey] columns make one
        /// composite key. Returns true when the table was created.
        /// </summary>
        public bool CreateTable<T>()
        {
            bool created = false;
            Open(() =>
            {
                type = typeof(T);
                map = db.GetMapping(type);
                table = map.TableName;
                var keys = map.Columns.Where(x => x.IsPK).ToList();
                if (keys.Count > 1 && db.GetTableInfo(table).Count == 0)
                {
                    var columns = map.Columns.Select(x => Orm.SqlDecl(x, db.StoreDateTimeAsTicks, db.StoreTimeSpanAsTicks).Replace(" primary key", ""));
                    db.Execute($"CREATE TABLE \"{table}\" ({string.Join(", ", columns)}, PRIMARY KEY ({string.Join(", ", keys.Select(x => "\"" + x.Name + "\""))}))");
                    created = true;
                }
                else
                {
                    created = db.CreateTable(type) == CreateTableResult.Created;
                }
            });
            return created;
        }

        public int Execute(string sql, params object[] args) => db.Execute(sql, args);

        public List<T> Query<T>(string sql, params object[] args) where T : new() => db.Query<T>(sql, args);

        /// <summary>
        /// Rows of T's table matching the condition (what follows WHERE).
        /// </summary>
        public List<T> Select<T>(string where, params object[] args) where T : new() => db.Query<T>($"SELECT * FROM [{db.GetMapping<T>().TableName}] WHERE {where}", args);

        public int Insert(object obj, Type objType = null) => db.Insert(obj, objType ?? obj.GetType());

        public int InsertOrReplace(object obj, Type objType = null) => db.InsertOrReplace(obj, objType ?? obj.GetType());

        public int Update(object obj, Type objType = null) => db.Update(obj, objType ?? obj.GetType());

        /// <summary>
        /// Deletes the row of the last created table with this primary key.
        /// </summary>
        public int Delete(object primaryKey) => db.Delete(primaryKey, map);

        public int CountRows() => db.ExecuteScalar<int>($"SELECT COUNT(*) FROM [{table}]");

        public int CountRows(string tableName, string where, params object[] args) => db.ExecuteScalar<int>($"SELECT COUNT(*) FROM [{tableName}] WHERE {where}", args);

        /// <summary>
        /// An id below every id of the table, and at most -1, for a row not yet on the server.
        /// </summary>
        public int GetNewNegativeId() => GetNewNegativeId(table);

        public int GetNewNegativeId(string tableName, string where = null, params object[] args)
        {
            int id = -1;
            Open(() =>
            {
                var min = db.ExecuteScalar<int>($"SELECT IFNULL(MIN(Id), 0) FROM [{tableName}]" + (where == null ? "" : " WHERE " + where), args);
                id = Math.Min(-1, min - 1);
            });
            return id;
        }
    }
}
