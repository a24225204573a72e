/*
 * Keeps a list of date-time label formats in which each measure unit may appear at most once, and
 * mirrors it into a private map from measure unit to format string. InsertItem and SetItem reject
 * a duplicate unit before the base collection changes. The map is then brought up to date in
 * OnCollectionChanged from the change notification's old and new items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DevExpress.XamarinForms.Charts {
    public class DateTimeLabelFormatCollection : ObservableCollection<DateTimeLabelFormat> {
        /// <summary>
        /// Holds one entry per measure unit currently in the list; duplicates are blocked on insert
        /// and set, so keys stay unique.
        /// </summary>
        readonly Dictionary<DateTimeMeasureUnit, string> labelFormats = new Dictionary<DateTimeMeasureUnit, string>();
        Dictionary<DateTimeMeasureUnit, string> LabelFormats {
            get { return labelFormats; }
        }
        void RaiseValueTypeAlreadyExistException(DateTimeMeasureUnit measureUnit) {
            throw new Exception(string.Format("Item with measure unit {0} already exist", measureUnit));
        }
        DateTimeLabelFormat GetItemByType(DateTimeMeasureUnit measureUnit) {
            return this.Items.FirstOrDefault(x => x.MeasureUnit == measureUnit);
        }
        void OnRemoveItems(IList items) {
            foreach(DateTimeLabelFormat item in items) {
                LabelFormats.Remove(item.MeasureUnit);
            }
        }
        void OnAddItems(IList items) {
            foreach(DateTimeLabelFormat item in items) {
                LabelFormats[item.MeasureUnit] = item.Format;
            }
        }
        /// <summary>
        /// The base call raises CollectionChanged first, so subscribers still see the map as it was
        /// before this change; a Move needs no case because order does not affect the map.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
            base.OnCollectionChanged(e);
            switch(e.Action) {
                case NotifyCollectionChangedAction.Add:
                    OnAddItems(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    OnRemoveItems(e.OldItems);
                    break;
                // The old item's unit is removed before the new one is added, so replacing a Day
                // item with another Day item leaves a single Day entry holding the new format.
                case NotifyCollectionChangedAction.Replace:
                    OnRemoveItems(e.OldItems);
                    OnAddItems(e.NewItems);
                    break;
                // Clearing the collection raises Reset with no old items listed, so the whole map
                // is emptied here.
                case NotifyCollectionChangedAction.Reset:
                    LabelFormats.Clear();
                    break;
            }
        }
        protected override void InsertItem(int index, DateTimeLabelFormat item) {
            if(GetItemByType(item.MeasureUnit) != null)
                RaiseValueTypeAlreadyExistException(item.MeasureUnit);
            base.InsertItem(index, item);
        }
        /// <summary>
        /// With Day at index 0 and Month at index 1, setting index 0 to a new Day item succeeds
        /// because the existing Day sits at that index, while setting index 1 to Day throws.
        /// </summary>
        protected override void SetItem(int index, DateTimeLabelFormat item) {
            DateTimeLabelFormat itemByValueType = GetItemByType(item.MeasureUnit);
            if(itemByValueType != null && IndexOf(itemByValueType) != index)
                RaiseValueTypeAlreadyExistException(item.MeasureUnit);
            base.SetItem(index, item);
        }
    }
}
