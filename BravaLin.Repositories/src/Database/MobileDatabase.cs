/*
 * Wraps one SQLite connection to the app's local database file and offers typed insert, query,
 * update and delete calls over data objects keyed by an int Id. The constructor opens the
 * connection through the injected factory and creates each table the repositories use, so an
 * instance must exist before any repository touches the data. Every method runs inside a lock on
 * one static object, so calls from any thread and from every instance of this class run one at a
 * time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SQLite;
using BravaLin.DataObjects;
using BravaLin.DataObjects.Interfaces;
using BravaLin.Repositories.Interfaces;

namespace BravaLin.Repositories.Database
{
    public class MobileDatabase : IMobileDatabase
    {
        /// <summary>
        /// Static, so the lock is shared across all instances as well as across threads.
        /// </summary>
        private static readonly object _locker = new object();

        private const string DBName = "AppDB.db3";

        private readonly SQLiteConnection DB;

        public MobileDatabase(ISQLiteConnectionFactory connectionFactory)
        {
            lock (_locker)
            {
                DB = connectionFactory.CreateConnection(DBName);

                // Tables for MarkerRepository
                DB.CreateTable<CategoryDataObject>();
                DB.CreateTable<CategoryGroupDataObject>();
                DB.CreateTable<CategoryTypeDataObject>();
                DB.CreateTable<MarkerTypeDataObject>();
                DB.CreateTable<MarkerDetailTypeDataObject>();
                DB.CreateTable<MarkerStatusDataObject>();
                DB.CreateTable<MarkerItemTypeDataObject>();

                // Tables for BansRepository
                DB.CreateTable<UserGeneralBanDataObject>();
                DB.CreateTable<UserMarkerBanDataObject>();

                // Tables for MarkerPersonalNoteRepository
                DB.CreateTable<MarkerPersonalNoteDataObject>();

                // Tables for UserFilterRepository
                DB.CreateTable<UserFilterDataObject>();
            }
        }

        public void BulkInsert<T>(IEnumerable<T> list) where T : class, IDataObjectBase, new()
        {
            lock (_locker)
            {
                // The third argument tells sqlite-net to run the whole insert in one transaction,
                // so the list is written as a unit.
                DB.InsertAll(list, typeof(T), true);
            }
        }

        public int Count<T>() where T : class, IDataObjectBase, new()
        {
            lock (_locker)
            {
                return DB.Table<T>().Count();
            }
        }

        public int Count<T>(Expression<Func<T, bool>> expression) where T : class, IDataObjectBase, new()
        {
            lock (_locker)
            {
                return DB.Table<T>().Count(expression);
            }
        }

        public int DeleteAll<T>() where T : IDataObjectBase, new()
        {
            lock (_locker)
            {
                return DB.DeleteAll<T>();
            }
        }

        public int DeleteItem<T>(int id) where T : IDataObjectBase, new()
        {
            lock (_locker)
            {
                // Deletes by primary key and returns the number of rows removed, which is 0 when
                // no row has that id.
                return DB.Delete<T>(id);
            }
        }

        public T FindBy<T>(Expression<Func<T, bool>> expression) where T : class, IDataObjectBase, new()
        {
            lock (_locker)
            {
                // FirstOrDefault gives null when no row matches the expression.
                return DB.Table<T>().FirstOrDefault(expression);
            }
        }

        public T GetItem<T>(int id) where T : class, IDataObjectBase, new()
        {
            lock (_locker)
            {
                return DB.Table<T>().FirstOrDefault(x => x.Id == id);
            }
        }

        public IEnumerable<T> GetItemList<T>() where T : class, IDataObjectBase, new()
        {
            lock (_locker)
            {
                // ToList runs the query while the lock is still held. Returning the lazy table
                // query would let it execute later, outside the lock.
                return DB.Table<T>().ToList();
            }
        }

        public IEnumerable<T> GetItemList<T>(Expression<Func<T, bool>> expression) where T : class, IDataObjectBase, new()
        {
            lock (_locker)
            {
                return DB.Table<T>().Where(expression).ToList();
            }
        }

        public long InsertItem<T>(T item) where T : class, IDataObjectBase, new()
        {
            lock (_locker)
            {
                DB.Insert(item);
                // Read under the same lock as the insert, so no other insert through this class
                // can change the last rowid in between.
                return DB.ExecuteScalar<long>("select last_insert_rowid();");
            }
        }

        public long SaveItem<T>(T item) where T : class, IDataObjectBase, new()
        {
            lock (_locker)
            {
                // Id 0 marks a new row. Example: Id 7 updates row 7 and returns 7, while Id 0
                // inserts and returns the new rowid.
                if (item.Id != 0)
                {
                    DB.Update(item);
                    return item.Id;
                }
                else
                {
                    DB.Insert(item);
                    return DB.ExecuteScalar<long>("select last_insert_rowid();");
                }
            }
        }

        public void UpdateItem<T>(T item) where T : IDataObjectBase
        {
            lock (_locker)
            {
                DB.Update(item);
            }
        }

        public int UpdateItemScalar<T>(T item) where T : IDataObjectBase
        {
            lock (_locker)
            {
                // Returns the count of rows the update changed, which UpdateItem discards.
                return DB.Update(item);
            }
        }
    }
}
