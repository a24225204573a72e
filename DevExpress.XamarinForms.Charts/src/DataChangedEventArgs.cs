using System;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// One change of a series' data: its kind, the first row it touches and how many rows.
	/// </summary>
	public class DataChangedEventArgs : EventArgs {
		public DataChangedType ChangeType { get; private set; }
		public int Index { get; private set; }
		public int Count { get; private set; }

		DataChangedEventArgs(DataChangedType changeType, int index, int count) {
			ChangeType = changeType;
			Index = index;
			Count = count;
		}

		public static DataChangedEventArgs Reset() {
			return new DataChangedEventArgs(DataChangedType.Reset, 0, 0);
		}
		public static DataChangedEventArgs Add(int count) {
			return new DataChangedEventArgs(DataChangedType.Add, 0, count);
		}
		public static DataChangedEventArgs Insert(int index, int count) {
			return new DataChangedEventArgs(DataChangedType.Insert, index, count);
		}
		public static DataChangedEventArgs Remove(int index, int count) {
			return new DataChangedEventArgs(DataChangedType.Remove, index, count);
		}
		public static DataChangedEventArgs Change(int index, int count) {
			return new DataChangedEventArgs(DataChangedType.Change, index, count);
		}

		/// <summary>
		/// rowCount is the count after the change: rows added at the end are an Add, elsewhere an
		/// Insert. A change without an index, and a move, are a Reset.
		/// </summary>
		public static DataChangedEventArgs Convert(NotifyCollectionChangedEventArgs e, int rowCount) {
			switch(e.Action) {
				case NotifyCollectionChangedAction.Add:
					if(e.NewStartingIndex < 0 || e.NewStartingIndex + e.NewItems.Count == rowCount)
						return Add(e.NewItems.Count);
					return Insert(e.NewStartingIndex, e.NewItems.Count);
				case NotifyCollectionChangedAction.Remove:
					return e.OldStartingIndex < 0 ? Reset() : Remove(e.OldStartingIndex, e.OldItems.Count);
				case NotifyCollectionChangedAction.Replace:
					return e.NewStartingIndex < 0 ? Reset() : Change(e.NewStartingIndex, e.NewItems.Count);
				default:
					return Reset();
			}
		}
		public static DataChangedEventArgs Convert(ListChangedEventArgs e, int rowCount) {
			switch(e.ListChangedType) {
				case ListChangedType.ItemAdded:
					return e.NewIndex == rowCount - 1 ? Add(1) : Insert(e.NewIndex, 1);
				case ListChangedType.ItemDeleted:
					return Remove(e.NewIndex, 1);
				case ListChangedType.ItemChanged:
					return Change(e.NewIndex, 1);
				default:
					return Reset();
			}
		}
	}
}
