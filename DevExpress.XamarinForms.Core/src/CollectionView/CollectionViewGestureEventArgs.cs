using System;

namespace DevExpress.XamarinForms.CollectionView {
    public class CollectionViewGestureEventArgs : EventArgs {
        public CollectionViewGestureEventArgs(object item) {
            Item = item;
        }

        /// <summary>
        /// The data item; null for a group header.
        /// </summary>
        public object Item { get; }
    }
}
