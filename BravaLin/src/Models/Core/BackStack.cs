/*
 * Keeps a process-wide stack of IBackable handlers that receive the device back action, with the
 * newest entry on top. The UI registers a delegate and a root page first; Add, Insert and Remove
 * then report to the delegate whether any handler remains. BackPressed passes the press to the top
 * handler, and GetBackableOfType finds the nearest handler of a type.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
	static public class BackStack
	{
		/// <summary>
		/// Called after every Add, Insert and Remove; it may stay null, and the ?. calls then skip
		/// the notice.
		/// </summary>
		static IBackStackDelegate updateDelegate = null;
		static readonly List<IBackable> stack = new List<IBackable>();
		static Page rootPage = null;

		static public void SetUpdateDelegate(IBackStackDelegate _updateDelegate)
		{
			updateDelegate = _updateDelegate;
		}

		static public void SetRootPage(Page page)
		{
			rootPage = page;
			// Clears the stack without telling the delegate.
			stack.Clear();
		}

		static public int Count()
		{
			return stack.Count;
		}

		static public void Add(IBackable b)
		{
			stack.Add(b);
			updateDelegate?.OnBackStackUpdated(true);
		}

		static public void Insert(IBackable b)
		{
			// Index 1 keeps the entry at index 0 as the bottom item, so the stack must already
			// hold at least one entry or List.Insert throws.
			stack.Insert(1, b);
			updateDelegate?.OnBackStackUpdated(true);
		}

		static public void Remove(IBackable b)
		{
			stack.Remove(b);
			// Reports false once the last handler is gone, so the delegate can tell that back
			// presses are no longer handled here.
			updateDelegate?.OnBackStackUpdated(stack.Count > 0);
		}

		static public bool Contains(IBackable b)
		{
			return stack.Contains(b);
		}

		static public bool BackPressed()
		{
			if (stack.Count > 0)
			{
				// SetRootPage must be called before the first back press with a non-empty stack,
				// because rootPage is read here. While the page is disabled the press is
				// swallowed: true is returned and no handler runs.
				if (rootPage.IsEnabled)
					stack[stack.Count - 1].OnBackPressed();
				// Checked after the handler runs, since the handler may remove itself; if it did
				// and the stack is now empty, false is returned.
				return stack.Count > 0;
			}
			return false;
		}

		static public T GetBackableOfType<T>() where T : class
		{
			// Searches from the top, so the most recently pushed match wins.
			for(int i=stack.Count-1; i>=0; i--)
				if (stack[i] is T retValue)
					return retValue;

			return null;
		}
	}
}
