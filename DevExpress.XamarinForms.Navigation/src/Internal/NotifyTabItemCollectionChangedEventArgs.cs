/*
 * Event data for changes to a tab item collection, built only through the static factories. Each
 * factory fills the fields that fit its Action and leaves the others at their defaults.
 */
using System;
namespace DevExpress.XamarinForms.Navigation.Internal {
    internal class NotifyTabItemCollectionChangedEventArgs : EventArgs {
        public static NotifyTabItemCollectionChangedEventArgs AddEventArgs(int index, TabItem item) =>
            new NotifyTabItemCollectionChangedEventArgs() {
                Action = NotifyTabItemCollectionChangedAction.Add,
                NewItem = item,
                NewIndex = index
            };

        public static NotifyTabItemCollectionChangedEventArgs RemoveEventArgs(int index, TabItem item) =>
            new NotifyTabItemCollectionChangedEventArgs() {
                Action = NotifyTabItemCollectionChangedAction.Remove,
                OldItem = item,
                OldIndex = index
            };

        /// <summary>
        /// OldIndex is not set and stays 0; the replaced position is NewIndex, which is where the
        /// tab data provider looks for it.
        /// </summary>
        public static NotifyTabItemCollectionChangedEventArgs ReplaceEventArgs(int index, TabItem item, TabItem oldItem) =>
            new NotifyTabItemCollectionChangedEventArgs() {
                Action = NotifyTabItemCollectionChangedAction.Replace,
                NewItem = item,
                NewIndex = index,
                OldItem = oldItem
            };

        /// <summary>
        /// Carries no items or indexes, so a consumer has to reread the whole collection.
        /// </summary>
        public static NotifyTabItemCollectionChangedEventArgs ResetEventArgs() =>
            new NotifyTabItemCollectionChangedEventArgs() {
                Action = NotifyTabItemCollectionChangedAction.Reset,
            };

        /// <summary>
        /// Fields a factory does not set keep null items and index 0. For example, a Remove event
        /// has NewIndex 0, so consumers must read only the fields that match Action.
        /// </summary>
        public NotifyTabItemCollectionChangedAction Action { get; private set; }
        public TabItem NewItem { get; private set; }
        public TabItem OldItem { get; private set; }
        public int NewIndex { get; private set; }
        public int OldIndex { get; private set; }
    }
}
