/*
 * Converts between a native index value and a combo box item's value, handing both lookups to
 * DataFormComboBoxItem.
 */
using DevExpress.XamarinForms.DataForm;

namespace DevExpress.XamarinForms.Editors {
    class DataFormPickerValueProcessor {
        public static object GetValueByIndex<TNativeObject>(TNativeObject nativeValue, DataFormComboBoxItem item) {
            // Null, non-numeric or negative indexes give null instead of a lookup.
            if (nativeValue != null && int.TryParse(nativeValue.ToString(), out int index) && index >= 0)
                return item.GetValueByIndex(index);
            return null;
        }
        public static int GetIndexByValue(object value, DataFormComboBoxItem item) {
            return item.GetIndexByValue(value);
        }
    }
}
