/*
 * A sorted list like OrderedList<T>, keyed by an arbitrary id type that a caller-supplied compare
 * function orders. GetPos finds the lower bound, and every id-based lookup, insert and removal
 * builds on it. Push and Insert skip ordering, and ToList hands out the live list, so the caller
 * must keep ids in order through them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BravaLin.Common.Models
{
    public class OrderedList<T, ID> : IEnumerable<T> where T : class
    {
        private readonly List<T> list;

        private readonly Func<T, ID> getId;
        /// <summary>
        /// Must return a negative, zero or positive result, like IComparer.Compare, and order ids
        /// the same way as the list contents.
        /// </summary>
        private readonly Func<ID, ID, int> compare;

        public OrderedList(Func<T, ID> getId, Func<ID, ID, int> compare)
        {
            list = new List<T>();
            this.getId = getId;
            this.compare = compare;
        }

        /// <summary>
        /// Stores the given list itself, which is assumed to be sorted already by compare.
        /// </summary>
        public OrderedList(Func<T, ID> getId, Func<ID, ID, int> compare, List<T> list)
        {
            this.list = list;
            this.getId = getId;
            this.compare = compare;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public int Count => list.Count;

        /// <summary>
        /// Returns the live backing list, not a copy, so changes made through it bypass ordering.
        /// </summary>
        public List<T> ToList()
        {
            return list;
        }

        public T this[int index] => list[index];

        /// <summary>
        /// Returns the first index whose id compares greater than or equal to id, or Count when
        /// there is none.
        /// </summary>
        public int GetPos(ID id)
        {
            var low = 0;
            var high = list.Count - 1;
            while (high >= low)
            {
                int middle = (low + high) / 2;
                if (compare(getId(list[middle]), id) < 0)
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

        public void Push(T x)
        {
            list.Add(x);
        }

        public void Insert(int pos, T item)
        {
            list.Insert(pos, item);
        }

        /// <summary>
        /// Inserts before any items whose ids compare equal, so duplicates are allowed.
        /// </summary>
        public void Add(T x)
        {
            var id = getId(x);

            var pos = GetPos(id);

            list.Insert(pos, x);
        }

        /// <summary>
        /// Skips the insert when an item whose id compares equal already exists.
        /// </summary>
        public void AddOnce(T x)
        {
            var id = getId(x);
            var pos = GetPos(id);

            if (pos >= list.Count || compare(getId(list[pos]), id) != 0)
            {
                list.Insert(pos, x);
            }
        }

        public void AddOrReplace(T x)
        {
            var id = getId(x);
            var pos = GetPos(id);

            if (pos < list.Count && compare((getId(list[pos])), id) == 0)
            {
                list[pos] = x;
            }
            else
            {
                list.Insert(pos, x);
            }
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
        }

        /// <summary>
        /// Removes the first item equal to x by the list's default equality, as a linear scan
        /// rather than a search by id.
        /// </summary>
        public void Remove(T x)
        {
            list.Remove(x);
        }

        public void Remove(ID id)
        {
            var pos = GetPos(id);

            if (pos < list.Count && compare(getId(list[pos]), id) == 0)
            {
                RemoveAt(pos);
            }
        }

        public int IndexOf(T x)
        {
            return IndexOf(getId(x));
        }

        public int IndexOf(ID id)
        {
            var pos = GetPos(id);

            return pos >= list.Count || compare(getId(list[pos]), id) != 0 ? -1 : pos;
        }

        public bool Contains(ID id)
        {
            var pos = GetPos(id);

            return pos < list.Count && compare(getId(list[pos]), id) == 0;
        }

        public T Find(ID id)
        {
            var pos = GetPos(id);

            return pos >= list.Count || compare(getId(list[pos]), id) != 0 ? null : list[pos];
        }

        /// <summary>
        /// Removes and returns the first item with the id, or null when there is none.
        /// </summary>
        public T Extract(ID id)
        {
            var pos = GetPos(id);

            if (pos < list.Count && compare(getId(list[pos]), id) == 0)
            {
                var item = list[pos];
                list.RemoveAt(pos);
                return item;
            }

            return null;
        }
    }
}
