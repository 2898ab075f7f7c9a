/*
 * Keeps items in a List sorted ascending by an int id that the getId delegate extracts, and finds
 * them by binary search. GetPos returns the lower bound, which Add, AddOnce, AddOrReplace, Find,
 * Contains, Remove and FindOrCreate all build on. Push, PushRange and Insert place items without
 * sorting, so the caller must keep ids in order, or every later search gives wrong answers.
 * Overloads taking an int widen it to long and compare it with the int ids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BravaLin.Common.Models
{
    public class OrderedList<T> : IEnumerable<T> where T : class
    {
        /// <summary>
        /// Must stay sorted by getId for the binary searches to be correct.
        /// </summary>
        private readonly List<T> list;
        private readonly Func<T, int> getId;

        public OrderedList(Func<T, int> getId)
        {
            list = new List<T>();
            this.getId = getId;
        }

        /// <summary>
        /// Stores the given list itself rather than a copy, and assumes it is already sorted by id.
        /// </summary>
        public OrderedList(List<T> list, Func<T, int> getId)
        {
            this.list = list;
            this.getId = getId;
        }

        /// <summary>
        /// Returns a new list with the same items, whereas GetList returns the live backing list.
        /// </summary>
        public List<T> ToList()
        {
            var temp = new List<T>(list.Count);
            foreach (var item in list)
            {
                temp.Add(item);
            }

            return temp;
        }

        public List<T> GetList()
        {
            return list;
        }

        /// <summary>
        /// A linear scan rather than a binary search; it returns the first match in id order, or
        /// null.
        /// </summary>
        public T FindBy(Func<T, bool> expression)
        {
            if (list == null)
                return null;

            return list.FirstOrDefault(expression);
        }

        public bool Any()
        {
            if (list == null)
                return false;

            return list.Any();
        }

        public bool Any(Func<T, bool> expression)
        {
            if (list == null)
                return false;

            return list.Any(expression);
        }

        /// <summary>
        /// Appends the items in their current order, so the clone stays sorted; the clone holds the
        /// same item references.
        /// </summary>
        public OrderedList<T> Clone()
        {
            var ol = new OrderedList<T>(getId);

            foreach (var item in list)
            {
                ol.Push(item);
            }

            return ol;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public int Count => list.Count;

        public T this[int index] => list[index];

        /// <summary>
        /// Lower-bound binary search: it returns the index of the first item whose id is not less
        /// than id, or Count if there is none. For ids [2,5,5,9], id 5 gives 1, id 6 gives 3 and id
        /// 10 gives 4.
        /// </summary>
        public static int GetPos(long id, List<T> list, Func<T, int> getId)
        {
            var low = 0;
            var high = list.Count - 1;
            while (high >= low)
            {
                int middle = (low + high) / 2;
                if (getId(list[middle]) < id)
                {
                    low = middle + 1;
                }
                else
                {
                    high = middle - 1;
                }
            }

            return low;
        }

        /// <summary>
        /// Returns -1 when the lower bound is past the end or holds a different id.
        /// </summary>
        public static int IndexOf(long id, List<T> list, Func<T, int> getId)
        {
            var pos = GetPos(id, list, getId);

            return pos >= list.Count || getId(list[pos]) != id ? -1 : pos;
        }

        public int GetPos(long id)
        {
            int low = 0;
            int high = list.Count - 1;


            while (high >= low)
            {
                int middle = (low + high) / 2;
                if (getId(list[middle]) < id)
                {
                    low = middle + 1;
                }
                else
                {
                    high = middle - 1;
                }
            }

            return low;
        }

        public void Clear()
        {
            list.Clear();
        }

        //used for preordered lists, use Add() for runtime
        public void Push(T x)
        {
            list.Add(x);
        }

        /// <summary>
        /// Appends without sorting, so the range's ids must already follow the current last id.
        /// </summary>
        public void PushRange(List<T> x)
        {
            list.AddRange(x);
        }

        public void Insert(int pos, T item)
        {
            list.Insert(pos, item);
        }

        /// <summary>
        /// Inserts before any items with an equal id, so among duplicates the newest comes first.
        /// </summary>
        public void Add(T x)
        {
            var pos = GetPos(getId(x));
            list.Insert(pos, x);
        }

        /// <summary>
        /// Leaves the list unchanged when an item with the same id exists, keeping the existing
        /// one.
        /// </summary>
        public void AddOnce(T x)
        {
            int id = getId(x);
            var pos = GetPos(id);
            if (pos == list.Count || getId(list[pos]) != id)
                list.Insert(pos, x);
        }

        /// <summary>
        /// Replaces the first item with that id, or inserts in order when there is none.
        /// </summary>
        public void AddOrReplace(T x)
        {
            int id = getId(x);
            var pos = GetPos(id);
            if (pos < list.Count && getId(list[pos]) == id)
                list[pos] = x;
            else
                list.Insert(pos, x);
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
        }

        /// <summary>
        /// Removes this exact instance, compared by reference because T is a class, from among
        /// items that share its id.
        /// </summary>
        public void RemoveSpecific(T x)
        {
            int id = getId(x);
            var pos = GetPos(id);

            while (pos > 0)
            {
                if (getId(list[pos - 1]) != id) break;
                pos--;
            }

            // Steps over other items with the same id until it reaches the instance; if the
            // instance is absent, nothing is removed.
            while (pos < list.Count && getId(list[pos]) == id && list[pos] != x)
            {
                pos++;
            }

            if (pos < list.Count && list[pos] == x)
                list.RemoveAt(pos);
        }

        public void Remove(int id)
        {
            long l = Convert.ToInt64(id);
            Remove(l);
        }

        public void Remove(long id)
        {
            var pos = GetPos(id);
            if (pos < list.Count && getId(list[pos]) == id) RemoveAt(pos);
        }

        public int IndexOf(T x)
        {
            return IndexOf(getId(x));
        }

        public int IndexOf(int id)
        {
            long l = Convert.ToInt64(id);
            return IndexOf(l);
        }

        public int IndexOf(long id)
        {
            var pos = GetPos(id);
            return pos >= list.Count || getId(list[pos]) != id ? -1 : pos;
        }

        public bool Contains(int id)
        {
            long l = Convert.ToInt64(id);
            return Contains(l);
        }

        public bool Contains(long id)
        {
            var pos = GetPos(id);
            return pos < list.Count && getId(list[pos]) == id;
        }

        public T Find(int id)
        {
            long l = Convert.ToInt64(id);
            return Find(l);
        }

        public T Find(long id)
        {
            var pos = GetPos(id);
            return pos >= list.Count || getId(list[pos]) != id ? null : list[pos];
        }

        public T Find(int id, T _default)
        {
            long l = Convert.ToInt64(id);
            return Find(l, _default);
        }

        public T Find(long id, T _default)
        {
            var pos = GetPos(id);
            return pos >= list.Count || getId(list[pos]) != id ? _default : list[pos];
        }

        public T FindOrCreate(int id, Func<T> create)
        {
            long l = Convert.ToInt64(id);
            return FindOrCreate(l, create);
        }

        /// <summary>
        /// create runs only when no item has the id. Its result is inserted at that id's position
        /// without its own id being checked, so it must carry that id to keep the order.
        /// </summary>
        public T FindOrCreate(long id, Func<T> create)
        {
            var pos = GetPos(id);
            if (pos < list.Count && getId(list[pos]) == id) return list[pos];
            var item = create();
            list.Insert(pos, item);
            return item;
        }

        public T FindAndRemove(int id)
        {
            long l = Convert.ToInt64(id);
            return FindAndRemove(l);
        }

        /// <summary>
        /// Returns null and leaves the list unchanged when the id is absent.
        /// </summary>
        public T FindAndRemove(long id)
        {
            var pos = GetPos(id);
            if (pos >= list.Count || getId(list[pos]) != id) return null;
            var item = list[pos];
            list.RemoveAt(pos);
            return item;
        }
    }
}
