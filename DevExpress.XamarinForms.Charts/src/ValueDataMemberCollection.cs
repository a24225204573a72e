/*
 * An observable collection of value data members that keeps each value type unique and mirrors the
 * items into a dictionary from type to member. InsertItem and SetItem reject a second item of a
 * type already present. OnCollectionChanged updates the dictionary after each add, remove, replace
 * or reset, so GetMemberByType reads the dictionary instead of scanning the items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XamarinForms.Charts {
	public class ValueDataMemberCollection : ObservableCollection<ValueDataMember> {
		/// <summary>
		/// The member names are copied when an item is added, so changing an item's Member or Type
		/// afterwards does not update this map.
		/// </summary>
		readonly Dictionary<ValueType, string> dataMembers = new Dictionary<ValueType, string>();

		void RaiseValueTypeAlreadyExistException(ValueType valueType) {
			throw new Exception($"Item with value type { valueType} already exist");
		}
		ValueDataMember GetItemByType(ValueType valueType) {
			return Items.FirstOrDefault(x => x.Type == valueType);
		}
		void OnRemoveItems(IList items) {
			foreach(ValueDataMember item in items) {
				dataMembers.Remove(item.Type);
			}
		}
		void OnAddItems(IList items) {
			foreach(ValueDataMember item in items) {
				dataMembers[item.Type] = item.Member;
			}
		}
		protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			base.OnCollectionChanged(e);
			switch(e.Action) {
			case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
				OnAddItems(e.NewItems);
				break;
			case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
				OnRemoveItems(e.OldItems);
				break;
			case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
				OnRemoveItems(e.OldItems);
				OnAddItems(e.NewItems);
				break;
			case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
				// Clear raises Reset, so the map is emptied to match.
				dataMembers.Clear();
				break;
			}
		}
		protected override void InsertItem(int index, ValueDataMember item) {
			// A duplicate type throws before the base insert, so the collection and the map stay
			// unchanged.
			ValueDataMember existItem = GetItemByType(item.Type);
			if(existItem != null) {
				RaiseValueTypeAlreadyExistException(item.Type);
			}
			base.InsertItem(index, item);
		}
		protected override void SetItem(int index, ValueDataMember item) {
			ValueDataMember existItem = GetItemByType(item.Type);
			// Replacing an item with one of the same type at the same index is allowed: if index 2
			// holds Value1, setting index 2 to another Value1 passes, but setting index 0 to
			// Value1 throws.
			if(existItem != null && IndexOf(existItem) != index) {
				RaiseValueTypeAlreadyExistException(item.Type);
			}
			base.SetItem(index, item);
		}
		internal string GetMemberByType(ValueType valueType) {
			// Returns null for a type that has no member.
			if(dataMembers.ContainsKey(valueType))
				return dataMembers[valueType];
			return null;
		}
	}
}
