using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using BravaLin.DataObjects.Interfaces;

namespace BravaLin.Repositories.Interfaces
{
    /// <summary>
    /// Generic table access for one data object type.
    /// </summary>
    public interface IRepository<T> where T : class, IDataObjectBase, new()
    {
        bool Any();
        int Count();
        int Count(Expression<Func<T, bool>> predicate);
        void DeleteAll();
        /// <summary>
        /// The predicate is an expression tree, so it can be translated by the data provider rather
        /// than run in memory.
        /// </summary>
        T FindBy(Expression<Func<T, bool>> predicate);
        IEnumerable<T> GetList();
        /// <summary>
        /// Save returns a long, while DeleteItem returns an int.
        /// </summary>
        long Save(T item);
        bool SaveList(IEnumerable<T> list);
        int DeleteItem(int id);
    }
}
