/*
 * Caches objects by name in a list kept sorted by name. The first Get for a name calls the loader;
 * later calls return the stored object. A lock makes the lookup and the insert one step.
 */
namespace BravaLin.Models.Core
{
	public class CachedList
	{
		public delegate object LoadObjectAction(string name);

		private class CachedObject
		{
			public string name;
			public object obj;
		}

		private readonly LoadObjectAction loadAction;
		private readonly OrderedList<CachedObject, string> list = new OrderedList<CachedObject, string>(c => c.name, (a, b) => a.CompareTo(b));
		private readonly object locker = new object();

		public CachedList(LoadObjectAction action)
		{
			loadAction = action;
		}

		public object Get(string name)
		{
			object retValue = null;
			lock (locker)
			{
				// GetPos gives the insertion index for name, so a hit is confirmed by comparing
				// the entry at that index.
				var pos = list.GetPos(name);
				if (pos < list.Count && list[pos].name.CompareTo(name) == 0)
				{
					retValue = list[pos].obj;
				}
				else
				{
					// The loader runs inside the lock, so other callers wait while it runs. Its
					// result is cached even when it is null, so a name is loaded only once.
					var co = new CachedObject()
					{
						name = name,
						obj = loadAction(name)
					};
					list.Insert(pos, co);
					retValue = co.obj;
				}
			}
			return retValue;
		}
	}
}
