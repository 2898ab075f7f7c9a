/*
 * Typed access to the local database for any data object with an int Id, used by every repository.
 * In MobileDatabase, SaveItem updates when Id is nonzero and inserts otherwise, returning the row
 * id. The delete calls and UpdateItemScalar return affected row counts.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using BravaLin.DataObjects.Interfaces;

namespace BravaLin.Repositories.Interfaces
{
    public interface IMobileDatabase
    {
        void BulkInsert<T>(IEnumerable<T> list) where T : class, IDataObjectBase, new();
        int Count<T>() where T : class, IDataObjectBase, new();
        int Count<T>(Expression<Func<T, bool>> expression) where T : class, IDataObjectBase, new();
        int DeleteAll<T>() where T : IDataObjectBase, new();
        int DeleteItem<T>(int id) where T : IDataObjectBase, new();
        /// <summary>
        /// Returns null when no row matches.
        /// </summary>
        T FindBy<T>(Expression<Func<T, bool>> expression) where T : class, IDataObjectBase, new();
        T GetItem<T>(int id) where T : class, IDataObjectBase, new();
        IEnumerable<T> GetItemList<T>() where T : class, IDataObjectBase, new();
        IEnumerable<T> GetItemList<T>(Expression<Func<T, bool>> expression) where T : class, IDataObjectBase, new();
        long InsertItem<T>(T item) where T : class, IDataObjectBase, new();
        long SaveItem<T>(T item) where T : class, IDataObjectBase, new();
        void UpdateItem<T>(T item) where T : IDataObjectBase;
        int UpdateItemScalar<T>(T item) where T : IDataObjectBase;
    }
}
