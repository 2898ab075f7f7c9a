/*
 * Holds a sorted set of ints without duplicates. Add, Remove and Contains all go through one
 * binary search.
 */
using System.Collections.Generic;

namespace BravaLin.Models.Core
{
	public class IntList
	{
		private readonly List<int> list = new List<int>();

		/// <summary>
		/// Returns the first index whose value is at least x, or Count if there is none. For
		/// example, in [2,5,9], x=5 gives 1 and x=6 gives 2.
		/// </summary>
		private int GetPos(int x)
		{
			int a = 0;
			int b = list.Count - 1;
			while (b >= a)
			{
				int m = (a + b) / 2;
				if (list[m] < x)
					a = m + 1;
				else
					b = m - 1;
			}

			return a;
		}

		public void Clear()
		{
			list.Clear();
		}

		public void Add(int x)
		{
			int pos = GetPos(x);
			// Inserting at that index keeps the list sorted, and the equality check skips
			// duplicates.
			if (pos >= list.Count || list[pos] != x)
				list.Insert(pos, x);
		}

		public void Remove(int x)
		{
			int pos = GetPos(x);
			if (pos < list.Count && list[pos] == x)
				list.RemoveAt(pos);
		}

		public bool Contains(int x)
		{
			int pos = GetPos(x);
			return (pos < list.Count && list[pos] == x);
		}
	}
}
