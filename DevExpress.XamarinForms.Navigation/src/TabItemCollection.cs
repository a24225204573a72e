/*
 * Holds the tab items of a parent element, filled either directly through the IList interface or
 * from an items source whose elements TabItemFactory turns into tab items. While an items source
 * is set, IsReadOnly is true and the explicit interface members throw; the private Add, Insert,
 * Set, RemoveAt and Clear skip that check so the source's collection changes can still be
 * mirrored. Each item entering gets the parent and the shared size settings, and each one leaving
 * has both cleared. Every change raises CollectionChanged with the parent as sender, except inside
 * SetItemsSource, which ends with one reset.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
	class TabItemCollection<TTabItem> : IList<TTabItem> where TTabItem : TabItem {
		readonly List<TTabItem> tabItems;
		readonly TabViewItemsSource itemsSourceWrapper;
		readonly Element parent;
		readonly ITabItemSizeSettings settings;
		bool isBatchUpdate;
		const string EXCEPTION_MSG = "Readonly collection modification is not allowed.";
		/// <summary>
		/// Public setter, but SetItemsSource overwrites it from whether an enumerable source is
		/// given.
		/// </summary>
		public bool IsReadOnly { get; set; }
		int ICollection<TTabItem>.Count { get { return tabItems.Count; } }
		TTabItem IList<TTabItem>.this[int index] {
			get { return tabItems[index]; }
			set {
				if (IsReadOnly) throw new InvalidOperationException(EXCEPTION_MSG);
				Set(index, value);
			}
		}
		int IList<TTabItem>.IndexOf(TTabItem item) {
			return tabItems.IndexOf(item);
		}
		void IList<TTabItem>.Insert(int index, TTabItem item) {
			if (IsReadOnly) throw new InvalidOperationException(EXCEPTION_MSG);
			Insert(index, item);
		}
		void IList<TTabItem>.RemoveAt(int index) {
			if (IsReadOnly) throw new InvalidOperationException(EXCEPTION_MSG);
			RemoveAt(index);
		}
		void ICollection<TTabItem>.Add(TTabItem item) {
			if(IsReadOnly) throw new InvalidOperationException(EXCEPTION_MSG);
			Add(item);
		}
		void ICollection<TTabItem>.Clear() {
			if (IsReadOnly) throw new InvalidOperationException(EXCEPTION_MSG);
			Clear();
		}
		bool ICollection<TTabItem>.Contains(TTabItem item) {
			return tabItems.Contains(item);
		}
		void ICollection<TTabItem>.CopyTo(TTabItem[] array, int arrayIndex) {
			tabItems.CopyTo(array, arrayIndex);
		}
		bool ICollection<TTabItem>.Remove(TTabItem item) {
			if(IsReadOnly) throw new InvalidOperationException(EXCEPTION_MSG);
			return Remove(item);
		}

		IEnumerator<TTabItem> IEnumerable<TTabItem>.GetEnumerator() {
			return tabItems.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() {
			return tabItems.GetEnumerator();
		}
		public TabItemCollection(ITabItemSizeSettings settings, Element parent) {
			this.settings = settings;
			// One wrapper is reused for every source; SetItemsSource only swaps its data and
			// re-subscribes.
			this.itemsSourceWrapper = new TabViewItemsSource(null);
			this.tabItems = new List<TTabItem>();
			this.IsReadOnly = false;
			this.parent = parent;
		}
		public void SetItemsSource(object newItemsSource) {
			// Batch mode silences the events of Clear so listeners see one reset at the end.
			BeginUpdate();
			if(this.itemsSourceWrapper.List != null) {
				// The same wrapper instance is subscribed again below, so without this each call
				// would attach another handler.
				this.itemsSourceWrapper.CollectionChanged -= ItemsSourceCollectionChanged;
			} 
			Clear();
			var items = newItemsSource as IEnumerable;
			if(items != null) {
				IsReadOnly = true;
				List<TTabItem> newTabItems=new List<TTabItem>();
				foreach(var item in items) newTabItems.Add(TabItemFactory.Create<TTabItem>(settings, parent, item));
				tabItems.AddRange(newTabItems);
				itemsSourceWrapper.UpdateDataSource(items);
				itemsSourceWrapper.CollectionChanged += ItemsSourceCollectionChanged;
			}
			else {
				// Null or non-enumerable input leaves an empty collection that can be edited
				// directly again.
				IsReadOnly = false;
			}
			EndUpdate();
		}
		void Set(int index, TTabItem item) {
			TTabItem oldItem = tabItems[index];
			// The outgoing item is detached before the new one takes its slot, so the old item has
			// no parent left.
			UpdateItemSettings(oldItem, false);
			tabItems[index] = item;
			UpdateItemSettings(item);
			if(!isBatchUpdate)
				CollectionChanged?.Invoke(parent, NotifyTabItemCollectionChangedEventArgs.ReplaceEventArgs(index, item, oldItem));
		}
		void Add(TTabItem item) {
			// Null items are ignored silently and raise no event.
			if(item == null) return;
			UpdateItemSettings(item);
			tabItems.Add(item);
			if(!isBatchUpdate)
				CollectionChanged?.Invoke(parent, NotifyTabItemCollectionChangedEventArgs.AddEventArgs(tabItems.Count - 1 , item));
		}
		void Insert(int index, TTabItem item) {
			if(item == null) return;
			UpdateItemSettings(item);
			tabItems.Insert(index, item);
			if(!isBatchUpdate)
				CollectionChanged?.Invoke(parent, NotifyTabItemCollectionChangedEventArgs.AddEventArgs(index, item));
		}
		public bool Remove(TTabItem item) {
			// The index is taken before removal so the remove event reports the item's old
			// position; this public Remove does not check IsReadOnly.
			int itemIndex = tabItems.IndexOf(item);
			if(itemIndex >= 0) {
				UpdateItemSettings(item, false);
				bool result = tabItems.Remove(item);
				if(!isBatchUpdate)
					CollectionChanged?.Invoke(parent, NotifyTabItemCollectionChangedEventArgs.RemoveEventArgs(itemIndex, item));
				return result;
			}
			return false;
		}
		void RemoveAt(int index) {
			TTabItem item = default(TTabItem);
			// Only an existing item is detached; an out-of-range index still reaches List.RemoveAt
			// below.
			if(tabItems.Count > index) {
				item = tabItems[index];
				UpdateItemSettings(item, false);
			}
			tabItems.RemoveAt(index);
			if(!isBatchUpdate)
				CollectionChanged?.Invoke(parent, NotifyTabItemCollectionChangedEventArgs.RemoveEventArgs(index, item));
		}
		void Clear() {
			// An empty collection raises no reset.
			if(tabItems.Count == 0) return;
			foreach(TTabItem item in tabItems) {
				UpdateItemSettings(item, false);
			}
			tabItems.Clear();
			if(!isBatchUpdate)
				CollectionChanged?.Invoke(parent, NotifyTabItemCollectionChangedEventArgs.ResetEventArgs());
		}
		public event NotifyTabItemCollectionChangedEventHandler CollectionChanged;
		void BeginUpdate() {
			// Not nested: EndUpdate clears the flag and raises a reset every time it is called.
			isBatchUpdate = true;
		}
		void EndUpdate() {
			isBatchUpdate = false;
			CollectionChanged?.Invoke(parent, NotifyTabItemCollectionChangedEventArgs.ResetEventArgs());
		}
		void UpdateItemSettings(TTabItem item, bool isAddOperation = true) {
			if(item == null) return;
			if(isAddOperation) {
				item.Parent = parent;
				item.SetGlobalTabSizeSettings(settings);
			}
			else {
				item.Parent = null;
				item.SetGlobalTabSizeSettings(null);
			}
		}
		void ItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			switch(e.Action) {
				case NotifyCollectionChangedAction.Add:
					// When the new items start exactly at the current end they are appended one by
					// one; otherwise each goes to consecutive positions, e.g. start 2 with three
					// items gives 2, 3 and 4.
					bool endAdd = e.NewStartingIndex == tabItems.Count;
					for(int i = 0; i < e.NewItems.Count; i++) {
						TTabItem newTab = TabItemFactory.Create<TTabItem>(settings, parent, e.NewItems[i]);
						if(endAdd) Add(newTab);
						else Insert(e.NewStartingIndex + i, newTab);
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					// Removing from the highest index down keeps the lower indices valid: start 1
					// with two items removes 2, then 1.
					for(int i = e.OldItems.Count - 1; i >= 0; i--)
						RemoveAt(e.OldStartingIndex + i);
					break;
				case NotifyCollectionChangedAction.Replace:
					// Unequal counts or an unknown position cannot be mapped slot by slot, so the
					// whole list is rebuilt from the source.
					if(e.NewItems.Count != e.OldItems.Count || e.NewStartingIndex < 0) {
						SetItemsSource(this.itemsSourceWrapper.List);
						return;
					}
					for(int i = 0; i < e.NewItems.Count; i++)
						Set(e.NewStartingIndex + i, TabItemFactory.Create<TTabItem>(settings, parent, e.NewItems[i]));
					break;
				case NotifyCollectionChangedAction.Reset:
					SetItemsSource(this.itemsSourceWrapper.List);
					break;
				case NotifyCollectionChangedAction.Move:
					// Each moved item is removed and reinserted, raising a remove and an add
					// event; with one item moving from 1 to 3, the item at 1 is taken out and
					// inserted at 3 of the shortened list.
					if(e.OldStartingIndex != e.NewStartingIndex) {
						if(e.OldStartingIndex < e.NewStartingIndex) {
							// For moves toward the end, number counts up from 0 while i counts
							// down.
							for(int i = e.NewItems.Count - 1; i >= 0; i--) {
								int number = e.NewItems.Count - 1 - i;
								TTabItem item = tabItems[e.OldStartingIndex + number];
								RemoveAt(e.OldStartingIndex + number);
								Insert(e.NewStartingIndex + number, item);
							}
						} else {
							for(int i = 0; i < e.NewItems.Count; i++) {
								TTabItem item = tabItems[e.OldStartingIndex + i];
								RemoveAt(e.OldStartingIndex + i);
								Insert(e.NewStartingIndex + i, item);
							}
						}
					}
					break;
			}
		}
	}
}
