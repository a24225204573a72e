/*
 * Maps a BindingList-style ListChangedEventArgs onto the matching
 * NotifyCollectionChangedEventArgs, reading items from the given list at the reported indexes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Navigation.Internal {
    class EventArgsConverter {
        public static NotifyCollectionChangedEventArgs Convert(ListChangedEventArgs e, IBindingList bindingList) {
            switch(e.ListChangedType) {
                case ListChangedType.ItemAdded:
                    return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, bindingList[e.NewIndex], e.NewIndex);
                case ListChangedType.ItemDeleted:
                    // Remove reports only the index, with a null item, because nothing here reads
                    // the removed item.
                    return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, null, e.NewIndex);
                case ListChangedType.ItemMoved:
                    // A move reads the item at its new position and passes both the new and the
                    // old index.
                    return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, bindingList[e.NewIndex], e.NewIndex, e.OldIndex);
                case ListChangedType.Reset:
                    return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
                default:
                    // Every other change type becomes a Replace of the current item at NewIndex,
                    // with no old item.
                    return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, bindingList[e.NewIndex], null, e.NewIndex);
            }
        }
    }
}
