/*
 * An ObservableCollection whose change events can be held back, so that bulk edits raise a single
 * Reset instead of one event per item. AddRange always batches. ReplaceAll batches only on iOS;
 * elsewhere it raises events per item.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using Xamarin.Forms;

namespace BravaLin.Models.Core
{
	public class ObservableCollectionEx<T> : ObservableCollection<T>
	{
		private bool _suppressNotification;

		public ObservableCollectionEx() : base()
		{
		}

		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			if (!_suppressNotification)
				base.OnCollectionChanged(e);
		}

		public void AddRange(IEnumerable<T> list)
		{
			if (list == null)
				throw new ArgumentNullException(nameof(list));

			_suppressNotification = true;

			foreach (T item in list)
				Add(item);

			_suppressNotification = false;
			// After the batch, a single Reset tells listeners to reread the whole collection.
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		public void ReplaceAll(List<T> newList)
		{
			// An empty new list is handled by Clear alone, which also notifies on its own.
			if (newList.Count == 0)
			{
				Clear();
				return;
			}

			bool ios = Device.RuntimePlatform == Device.iOS;
			_suppressNotification = ios;

			// Surplus items are removed from the end and differing items are replaced in place.
			// The new extras are then appended. For example, [A,B,C,D] to [A,X] removes D and C,
			// then sets index 1 to X. Items equal by Equals are not touched.
			var count = Math.Min(Count, newList.Count);
			for (int i = Count - 1; i >= count; i--)
				RemoveAt(i);
			for (int i = 0; i < count; i++)
			{
				var item1 = this[i];
				var item2 = newList[i];

				if (item1.Equals(item2))
					continue;

				SetItem(i, item2);
			}
			for (int i = count; i < newList.Count; i++)
				Add(newList[i]);

			if (ios)
			{
				_suppressNotification = false;
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}
	}
}
