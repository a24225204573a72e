/*
 * Holds the grouping settings a DXCollectionView reads: the property whose value groups the items,
 * and the group order, Ascending by default. The view listens to PropertyChanged on the instance
 * it holds, so changing either property after assignment regroups the list through a full data
 * reset.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView {
    /// <summary>
    /// Groups the items of a DXCollectionView by the value of one property, and orders the groups.
    /// </summary>
    public class GroupDescription : BindableObject {
        /// <summary>
        /// Null or empty means no grouping, and the rows are the items in source order. Otherwise
        /// the name is looked up by reflection as a public property of each item's runtime type;
        /// null items, or items without that property, group under a null key.
        /// </summary>
        public static readonly BindableProperty FieldNameProperty = BindingUtils.Instance.CreateBindableProperty((GroupDescription t) => t.FieldName, defaultValue: null);
        public static readonly BindableProperty SortOrderProperty = BindingUtils.Instance.CreateBindableProperty((GroupDescription t) => t.SortOrder, defaultValue: DataSortOrder.Ascending);

        public string FieldName {
            get { return (string)GetValue(FieldNameProperty); }
            set { SetValue(FieldNameProperty, value); }
        }

        public DataSortOrder SortOrder {
            get { return (DataSortOrder)GetValue(SortOrderProperty); }
            set { SetValue(SortOrderProperty, value); }
        }
    }
}
