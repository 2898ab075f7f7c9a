/*
 * Generic data access for one data-object type T, passing each call straight to the shared
 * IMobileDatabase. Members are virtual, so a subclass can replace one operation and keep the rest.
 */
using System.Collections.Generic;
using BravaLin.DataObjects.Interfaces;
using BravaLin.Repositories.Interfaces;
using System.Linq.Expressions;

namespace BravaLin.Repositories.Base
{
    public class Repository<T> : RepositoryBase, IRepository<T>
        where T : class, IDataObjectBase, new()
    {
        public Repository(IMobileDatabase db)
            : base(db)
        {

        }

        public bool Any()
        {
            return DB.Count<T>() > 0;
        }

        public int Count()
        {
            return DB.Count<T>();
        }

        public int Count(Expression<System.Func<T, bool>> predicate)
        {
            return DB.Count(predicate);
        }

        public virtual void DeleteAll()
        {
            DB.DeleteAll<T>();
        }

        public virtual T FindBy(Expression<System.Func<T, bool>> predicate)
        {
            return DB.FindBy(predicate);
        }

        public virtual IEnumerable<T> GetList()
        {
            return DB.GetItemList<T>();
        }

        /// <summary>
        /// Returns the row id. When the item's Id is nonzero the row is updated and that Id comes
        /// back; otherwise the item is inserted and the new rowid comes back.
        /// </summary>
        public virtual long Save(T item)
        {
            return DB.SaveItem(item);
        }

        public virtual bool SaveList(IEnumerable<T> list)
        {
            // A null list returns false and writes nothing, while an empty list still returns
            // true.
            if (list == null)
                return false;

            DB.BulkInsert(list);
            return true;
        }

        public virtual int DeleteItem(int id)
        {
            return DB.DeleteItem<T>(id);
        }
    }
}
