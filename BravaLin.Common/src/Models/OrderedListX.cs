/*
 * A sorted list ordered by comparing whole items rather than extracted ids. GetPos finds the lower
 * bound for an item, and AddOnce, AddOrReplace, IndexOf, Contains and RemoveSpecific test the item
 * at that position for a compare result of zero. Push and Insert skip ordering, so items added
 * through them must already be in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BravaLin.Common.Models
{
    public class OrderedListX<T> : IEnumerable where T : class
    {
        private readonly List<T> list;

        /// <summary>
        /// Must order items consistently, since the binary search relies on it.
        /// </summary>
        private readonly Func<T, T, int> compare;

        public OrderedListX(Func<T, T, int> compare)
        {
            list = new List<T>();
            this.compare = compare;
        }

        /// <summary>
        /// Only the non-generic enumerator is exposed, so foreach yields object.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        public int Count => list.Count;

        public T this[int index] => list[index];

        /// <summary>
        /// Returns the first index whose item compares greater than or equal to x, or Count.
        /// </summary>
        public int GetPos(T x)
        {
            var low = 0;
            var high = list.Count - 1;
            while (high >= low)
            {
                int middle = (low + high) / 2;
                if (compare(list[middle], x) < 0)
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

        public void Add(T x)
        {
            var pos = GetPos(x);

            list.Insert(pos, x);
        }

        public void AddOnce(T x)
        {
            var pos = GetPos(x);

            if (pos == list.Count || compare(list[pos], x) != 0)
            {
                list.Insert(pos, x);
            }
        }

        public void AddOrReplace(T x)
        {
            var pos = GetPos(x);

            if (pos < list.Count && compare((list[pos]), x) == 0)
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
        /// Finds this exact instance, by reference, among items that compare equal to x, and
        /// returns early when x sorts past every item.
        /// </summary>
        public void RemoveSpecific(T x)
        {
            var pos = GetPos(x);

            if (pos >= list.Count)
            {
                return;
            }

            while (pos > 0)
            {
                if (compare(list[pos - 1], x) != 0) break;
                pos--;
            }

            // Moves past equal items that are other instances; if x is not among them, nothing is
            // removed.
            while (pos < list.Count && compare(list[pos], x) == 0 && list[pos] != x)
            {
                pos++;
            }

            if (pos < list.Count && list[pos] == x)
            {
                RemoveAt(pos);
            }
        }

        public int IndexOf(T x)
        {
            var pos = GetPos(x);

            return pos >= list.Count || compare(list[pos], x) != 0 ? -1 : pos;
        }

        public bool Contains(T x)
        {
            var pos = GetPos(x);

            return pos < list.Count && compare(list[pos], x) == 0;
        }

        /// <summary>
        /// A linear removal by default equality, without using the ordering.
        /// </summary>
        public void Remove(T x)
        {
            list.Remove(x);
        }
    }
}
