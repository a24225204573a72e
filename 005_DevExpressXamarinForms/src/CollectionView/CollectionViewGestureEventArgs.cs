using System;

namespace DevExpress.XamarinForms.CollectionView {
    public class CollectionViewGestureEventArgs : EventArgs {
        public CollectionViewGestureEventArgs(int itemHandle, object item) {
            ItemHandle = itemHandle;
            Item = item;
        }

        public int ItemHandle { get; }
        /// <summary>
        /// The data item; null for a group header.
        /// </summary>
        public object Item { get; }
    }
}
