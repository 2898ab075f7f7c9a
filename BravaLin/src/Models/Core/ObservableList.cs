/*
 * An ObservableCollection that also runs a list of plain callbacks after each change event. The
 * *WithoutUpdate methods edit the backing Items directly, which raises no event and runs no
 * callback; ReloadList or AddRange can then send one Reset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace BravaLin.Models.Core
{
	public class ObservableList<T> : ObservableCollection<T>
	{
		private readonly List<Action> onChange = new List<Action>();

		public void AddChangeAction(Action _onChange)
		{
			onChange.Add(_onChange);
		}

		public void RemoveChangeAction(Action _onChange)
		{
			onChange.Remove(_onChange);
		}

		public void ClearChangeActions()
		{
			onChange.Clear();
		}

		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// The callbacks run in the order they were added, after the standard listeners.
			base.OnCollectionChanged(e);

			foreach(var a in onChange)
				a();
		}

		public void ClearWithoutUpdate()
		{
			// Editing Items bypasses the collection's change events, so bound views stay out of
			// date until a Reset is raised.
			Items.Clear();
		}

		public void RemoveWithoutUpdate(T item)
		{
			Items.Remove(item);
		}

		public void RemoveAtWithoutUpdate(int index)
		{
			Items.RemoveAt(index);
		}

		public void AddWithoutUpdate(T item)
		{
			Items.Add(item);
		}

		public void AddRange(IEnumerable<T> list)
		{
			foreach (T item in list)
				Items.Add(item);
			// One Reset covers the whole batch, and it also runs the callbacks once.
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		public void ClearAndAddRange(IEnumerable<T> list)
		{
			// The clear is silent, so the only notice for the whole swap is AddRange's Reset.
			Items.Clear();
			AddRange(list);
		}

		public void ReloadList()
		{
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		/// <summary>
		/// Null if the backing Items is not a List&lt;T&gt;.
		/// </summary>
		public List<T> ItemList => Items as List<T>;
	}
}
