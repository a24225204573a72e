/*
 * Option enums for the collection view; FullSwipeMode is a flag set, so AtStart | AtEnd gives 3
 * and enables both sides.
 */
using System;

namespace DevExpress.XamarinForms.CollectionView {
    public enum LayoutOrientation {
        Vertical,
        Horizontal
    }

    public enum DataSortOrder {
        /// <summary>
        /// Applies no ordering, so groups follow the order in which their first items appear in the
        /// source.
        /// </summary>
        None,
        Ascending,
        Descending
    }

    [Flags]
    public enum FullSwipeMode {
        None = 0,
        AtStart = 1,
        AtEnd = 2
    }
}
