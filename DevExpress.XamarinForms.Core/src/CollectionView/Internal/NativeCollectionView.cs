using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView.Internal {
    /// <summary>
    /// The native list as the element sees it; the platform renderer implements it.
    /// </summary>
    public interface INativeCollectionView {
        void UpdateItems();
        void Rebuild();
        void ScrollTo(int index);
        void MoveItem(int fromVisibleIndex, int toVisibleIndex, Action updateSource, Action completeAction, bool animate);
    }

    /// <summary>
    /// The rows the native list shows, by visible index.
    /// </summary>
    public interface IListViewDataAdapter {
        int ItemCount { get; }
        object GetInfo(int visibleIndex);
    }

    /// <summary>
    /// Values are handed to the native list as its view types.
    /// </summary>
    public enum ItemViewType {
        Item,
        Group,
        Selected
    }

    /// <summary>
    /// Binding context of a group header row: the value its items share.
    /// </summary>
    public class ElementViewInfo {
        public ElementViewInfo(object value) {
            Value = value;
        }

        public object Value { get; }
        public Style Style { get; private set; }

        public void UpdateAppearance(Style style) {
            Style = style;
        }
    }

    public static class VisualStatesHelper {
        /// <summary>
        /// Gives the element Normal and Selected states; Selected applies the setters of the style.
        /// </summary>
        public static void UpdateState(VisualElement element, Style selectedItemStyle) {
            var selected = new VisualState { Name = VisualStateManager.CommonStates.Selected };
            foreach (var setter in selectedItemStyle.Setters) {
                selected.Setters.Add(setter);
            }
            var group = new VisualStateGroup { Name = nameof(VisualStateManager.CommonStates) };
            group.States.Add(new VisualState { Name = VisualStateManager.CommonStates.Normal });
            group.States.Add(selected);
            VisualStateManager.SetVisualStateGroups(element, new VisualStateGroupList { group });
        }
    }

    /// <summary>
    /// Item handles are indexes into the items source. Without a group description the rows are
    /// the items in source order; with one, each group's header row is followed by its items.
    /// </summary>
    class ListViewDataAdapter : IListViewDataAdapter {
        readonly List<object> items = new List<object>();
        /// <summary>
        /// Item handle per visible index; -1 for a group header.
        /// </summary>
        readonly List<int> rowHandles = new List<int>();
        readonly Dictionary<int, ElementViewInfo> groupRows = new Dictionary<int, ElementViewInfo>();

        public int ItemCount { get { return rowHandles.Count; } }

        public object GetInfo(int visibleIndex) {
            var handle = GetItemHandle(visibleIndex);
            return handle < 0 ? groupRows[visibleIndex] : items[handle];
        }

        public int GetItemHandle(int visibleIndex) {
            return rowHandles[visibleIndex];
        }

        public object GetItem(int itemHandle) {
            return itemHandle >= 0 && itemHandle < items.Count ? items[itemHandle] : null;
        }

        public int IndexOf(object item) {
            return items.IndexOf(item);
        }

        public void Reset(IEnumerable source, GroupDescription groupDescription) {
            items.Clear();
            rowHandles.Clear();
            groupRows.Clear();
            if (source != null) {
                items.AddRange(source.Cast<object>());
            }
            var handles = Enumerable.Range(0, items.Count);
            if (string.IsNullOrEmpty(groupDescription?.FieldName)) {
                rowHandles.AddRange(handles);
                return;
            }
            var fieldName = groupDescription.FieldName;
            var groups = handles.GroupBy(handle => GetValue(items[handle], fieldName));
            if (groupDescription.SortOrder == DataSortOrder.Ascending) {
                groups = groups.OrderBy(group => group.Key);
            } else if (groupDescription.SortOrder == DataSortOrder.Descending) {
                groups = groups.OrderByDescending(group => group.Key);
            }
            foreach (var group in groups) {
                groupRows.Add(rowHandles.Count, new ElementViewInfo(group.Key));
                rowHandles.Add(-1);
                rowHandles.AddRange(group);
            }
        }

        static object GetValue(object item, string fieldName) {
            return item?.GetType().GetProperty(fieldName)?.GetValue(item);
        }
    }
}
