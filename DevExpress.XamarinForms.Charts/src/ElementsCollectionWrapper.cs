/*
 * Mirrors the items of a collection into its own child list and gives each item this wrapper's
 * BindingContext as an inherited context, so chart collection items pick up the context the
 * wrapper receives. On change notifications, added items are tracked and given the context,
 * removed ones are dropped from tracking, and a reset rebuilds the list. Dispose unsubscribes from
 * the collection.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Collections;
using System.Collections.Specialized;

namespace DevExpress.XamarinForms.Charts {
	class ElementsCollectionWrapper : BindableObject, IDisposable {
		
		readonly IList collection;
		readonly INotifyCollectionChanged notifyCollection;
		readonly IList<BindableObject> childElements = new List<BindableObject>();

		public ElementsCollectionWrapper(IList collection) {
			this.collection = collection;
			notifyCollection = collection as INotifyCollectionChanged;
			if(notifyCollection != null) {
				notifyCollection.CollectionChanged += CollectionChanged;
			}
			ResetItems();
		}

		void ResetItems() {
			childElements.Clear();
			AddItems(collection);
		}

		/// <summary>
		/// Items are cast to BindableObject as they are enumerated, so a non-bindable item throws
		/// InvalidCastException.
		/// </summary>
		void AddItems(IList items) {
			foreach(BindableObject item in items) {
				childElements.Add(item);
				SetInheritedBindingContext(item, BindingContext);
			}
		}
		void RemoveItems(IList items) {
			foreach(BindableObject item in items) {
				childElements.Remove(item);
			}
		}

		protected override void OnBindingContextChanged() {
			foreach(BindableObject item in childElements) {
				SetInheritedBindingContext(item, BindingContext);
			}
			base.OnBindingContextChanged();
		}

		public void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			switch(e.Action) {
				// Move only reorders items, so the tracked set stays the same.
				case NotifyCollectionChangedAction.Move:
				break;
				case NotifyCollectionChangedAction.Add:
					AddItems(e.NewItems);
				break;
				case NotifyCollectionChangedAction.Remove:
					RemoveItems(e.OldItems);
				break;
				case NotifyCollectionChangedAction.Replace:
					RemoveItems(e.OldItems);
					AddItems(e.NewItems);
				break;
				case NotifyCollectionChangedAction.Reset:
					ResetItems();
				break;
			}
		}

		public void Dispose() {
			if(notifyCollection != null)
				notifyCollection.CollectionChanged -= CollectionChanged;
		}
	}
}
