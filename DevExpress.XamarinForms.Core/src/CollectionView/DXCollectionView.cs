/*
 * Holds the data, grouping, selection and settings of a list that a platform controller draws
 * natively, and answers that controller's per-row questions. Every data change, whether a new
 * ItemsSource, a collection event, a GroupDescription change or a drop, goes through UpdateData,
 * which refills the adapter's row table and then asks the native view to rebuild. The native view
 * is null until SetNativeView is called, so changes made before then only update the adapter.
 * Selection is kept as item objects and turned into item handles on demand, and raising a
 * SelectedIndexes change makes the controller rebind its visible rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using DevExpress.XamarinForms.CollectionView.Internal;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView {
    /// <summary>
    /// A list of templated items, optionally grouped, shown by the platform's native list. Item
    /// handles are indexes into ItemsSource; visible indexes count the rows the list shows, group
    /// headers included.
    /// </summary>
    public class DXCollectionView : View {
        /// <summary>
        /// A new source takes over the collection subscription from the old one, clears the
        /// selection because the selected objects belong to the old source, and then rebuilds the
        /// rows.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.ItemsSource, defaultValue: null, propertyChanged: (b, o, n) => ((DXCollectionView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
        /// <summary>
        /// Both template properties share a handler that only rebuilds the native view, because
        /// templates do not change which rows exist.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.ItemTemplate, defaultValue: null, propertyChanged: OnTemplateChanged);
        public static readonly BindableProperty GroupHeaderTemplateProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.GroupHeaderTemplate, defaultValue: null, propertyChanged: OnTemplateChanged);
        /// <summary>
        /// Its handler moves the PropertyChanged subscription from the old description to the new
        /// one, so later edits to FieldName or SortOrder also regroup.
        /// </summary>
        public static readonly BindableProperty GroupDescriptionProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.GroupDescription, defaultValue: null, propertyChanged: (b, o, n) => ((DXCollectionView)b).OnGroupDescriptionChanged((GroupDescription)o, (GroupDescription)n));
        public static readonly BindableProperty AllowGroupCollapseProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.AllowGroupCollapse, defaultValue: true);
        public static readonly BindableProperty OrientationProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.Orientation, defaultValue: LayoutOrientation.Vertical);
        public static readonly BindableProperty MinItemSizeProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.MinItemSize, defaultValue: 0d);
        public static readonly BindableProperty ItemSizeProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.ItemSize, defaultValue: -1d);
        public static readonly BindableProperty ItemSpacingProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.ItemSpacing, defaultValue: 0d);
        public static readonly BindableProperty MinGroupHeaderSizeProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.MinGroupHeaderSize, defaultValue: 0d);
        public static readonly BindableProperty GroupHeaderSizeProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.GroupHeaderSize, defaultValue: -1d);
        public static readonly BindableProperty IndicatorColorProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.IndicatorColor, defaultValue: Color.FromHex("#2088FF"));
        public static readonly BindableProperty IsPullToRefreshEnabledProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.IsPullToRefreshEnabled, defaultValue: false);
        public static readonly BindableProperty IsLoadMoreEnabledProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.IsLoadMoreEnabled, defaultValue: false);
        /// <summary>
        /// Two-way by default so that StartPullToRefresh and StartLoadMore setting it true reaches
        /// a bound source; this class only ever sets it to true, so clearing it has to come from
        /// outside.
        /// </summary>
        public static readonly BindableProperty IsRefreshingProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.IsRefreshing, defaultValue: false, defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty AllowCascadeUpdateProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.AllowCascadeUpdate, defaultValue: true);
        public static readonly BindableProperty IsScrollBarVisibleProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.IsScrollBarVisible, defaultValue: true);
        public static readonly BindableProperty SelectionModeProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.SelectionMode, defaultValue: SelectionMode.Single);
        public static readonly BindableProperty AllowDragDropItemsProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.AllowDragDropItems, defaultValue: false);
        public static readonly BindableProperty PullToRefreshCommandProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.PullToRefreshCommand, defaultValue: null);
        public static readonly BindableProperty LoadMoreCommandProperty = BindingUtils.Instance.CreateBindableProperty((DXCollectionView t) => t.LoadMoreCommand, defaultValue: null);

        /// <summary>
        /// One static style shared by every instance; ActualSelectedItemStyle returns it, and
        /// GetItemStyle hands it to selected rows only.
        /// </summary>
        static readonly Style DefaultSelectedItemStyle = new Style(typeof(VisualElement)) {
            Setters = { new Setter { Property = BackgroundColorProperty, Value = Color.FromHex("#332088FF") } }
        };

        /// <summary>
        /// Refilled in full by UpdateData; it maps visible indexes to item handles and group
        /// headers.
        /// </summary>
        readonly ListViewDataAdapter dataAdapter = new ListViewDataAdapter();
        /// <summary>
        /// Stores item objects, not handles, so a selection survives regrouping or reordering as
        /// long as the object is still in the source. SelectedIndexes maps them back with IndexOf
        /// and drops any that return -1; with equal duplicates, IndexOf gives the first match, and
        /// every row holding an equal item counts as selected.
        /// </summary>
        readonly List<object> selectedItems = new List<object>();
        /// <summary>
        /// Stays null until the renderer's controller registers itself, so each call on it uses ?.
        /// and is skipped before then.
        /// </summary>
        INativeCollectionView nativeView;

        public IEnumerable ItemsSource {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        public DataTemplate ItemTemplate {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
        public DataTemplate GroupHeaderTemplate {
            get { return (DataTemplate)GetValue(GroupHeaderTemplateProperty); }
            set { SetValue(GroupHeaderTemplateProperty, value); }
        }
        public GroupDescription GroupDescription {
            get { return (GroupDescription)GetValue(GroupDescriptionProperty); }
            set { SetValue(GroupDescriptionProperty, value); }
        }
        public bool AllowGroupCollapse {
            get { return (bool)GetValue(AllowGroupCollapseProperty); }
            set { SetValue(AllowGroupCollapseProperty, value); }
        }
        public LayoutOrientation Orientation {
            get { return (LayoutOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }
        public double MinItemSize {
            get { return (double)GetValue(MinItemSizeProperty); }
            set { SetValue(MinItemSizeProperty, value); }
        }
        public double ItemSize {
            get { return (double)GetValue(ItemSizeProperty); }
            set { SetValue(ItemSizeProperty, value); }
        }
        public double ItemSpacing {
            get { return (double)GetValue(ItemSpacingProperty); }
            set { SetValue(ItemSpacingProperty, value); }
        }
        public double MinGroupHeaderSize {
            get { return (double)GetValue(MinGroupHeaderSizeProperty); }
            set { SetValue(MinGroupHeaderSizeProperty, value); }
        }
        public double GroupHeaderSize {
            get { return (double)GetValue(GroupHeaderSizeProperty); }
            set { SetValue(GroupHeaderSizeProperty, value); }
        }
        public Color IndicatorColor {
            get { return (Color)GetValue(IndicatorColorProperty); }
            set { SetValue(IndicatorColorProperty, value); }
        }
        public bool IsPullToRefreshEnabled {
            get { return (bool)GetValue(IsPullToRefreshEnabledProperty); }
            set { SetValue(IsPullToRefreshEnabledProperty, value); }
        }
        public bool IsLoadMoreEnabled {
            get { return (bool)GetValue(IsLoadMoreEnabledProperty); }
            set { SetValue(IsLoadMoreEnabledProperty, value); }
        }
        public bool IsRefreshing {
            get { return (bool)GetValue(IsRefreshingProperty); }
            set { SetValue(IsRefreshingProperty, value); }
        }
        public bool AllowCascadeUpdate {
            get { return (bool)GetValue(AllowCascadeUpdateProperty); }
            set { SetValue(AllowCascadeUpdateProperty, value); }
        }
        public bool IsScrollBarVisible {
            get { return (bool)GetValue(IsScrollBarVisibleProperty); }
            set { SetValue(IsScrollBarVisibleProperty, value); }
        }
        public SelectionMode SelectionMode {
            get { return (SelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }
        public bool AllowDragDropItems {
            get { return (bool)GetValue(AllowDragDropItemsProperty); }
            set { SetValue(AllowDragDropItemsProperty, value); }
        }
        public ICommand PullToRefreshCommand {
            get { return (ICommand)GetValue(PullToRefreshCommandProperty); }
            set { SetValue(PullToRefreshCommandProperty, value); }
        }
        public ICommand LoadMoreCommand {
            get { return (ICommand)GetValue(LoadMoreCommandProperty); }
            set { SetValue(LoadMoreCommandProperty, value); }
        }

        /// <summary>
        /// Item handles of the selected items.
        /// </summary>
        public IReadOnlyList<int> SelectedIndexes { get { return selectedItems.Select(dataAdapter.IndexOf).Where(handle => handle >= 0).ToList(); } }

        /// <summary>
        /// Raised on every tap, including taps on group headers, where Item is null, and taps while
        /// SelectionMode is None.
        /// </summary>
        public event EventHandler<CollectionViewGestureEventArgs> Tap;

        /// <summary>
        /// Exposed so the platform view provider can read rows by visible index.
        /// </summary>
        internal IListViewDataAdapter DataAdapter { get { return dataAdapter; } }
        internal Style ActualSelectedItemStyle { get { return DefaultSelectedItemStyle; } }

        /// <summary>
        /// A newly set native list is built from the current data.
        /// </summary>
        internal void SetNativeView(INativeCollectionView view) {
            nativeView = view;
            // Null is passed when the controller is disposed; the null-conditional call then only
            // clears the reference.
            nativeView?.Rebuild();
        }

        /// <summary>
        /// -1 for a group header.
        /// </summary>
        public int GetItemHandleByVisibleIndex(int visibleIndex) {
            // The adapter indexes a List directly, so a visible index outside 0..ItemCount-1
            // throws instead of returning -1.
            return dataAdapter.GetItemHandle(visibleIndex);
        }

        public object GetItem(int itemHandle) {
            // Returns null for -1 or any handle out of range, so a group header row yields a null
            // item.
            return dataAdapter.GetItem(itemHandle);
        }

        /// <summary>
        /// Example: items a(A), b(B), c(A) grouped ascending give handles [-1, 0, 2, -1, 1];
        /// visible index 0 is Group, while visible index 2 maps to handle 2, item c, which is
        /// Selected only if c is in the selection.
        /// </summary>
        internal ItemViewType GetViewTypeByIndex(int visibleIndex) {
            var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
            if (itemHandle < 0) {
                return ItemViewType.Group;
            }
            return selectedItems.Contains(GetItem(itemHandle)) ? ItemViewType.Selected : ItemViewType.Item;
        }

        internal DataTemplate GetTemplate(int visibleIndex, out bool isSelectedItemTemplate) {
            // The out flag is set to false unconditionally; selected rows use ItemTemplate like
            // other items and are marked by GetItemStyle instead.
            isSelectedItemTemplate = false;
            return GetViewTypeByIndex(visibleIndex) == ItemViewType.Group ? GroupHeaderTemplate : ItemTemplate;
        }

        internal Style GetItemStyle(int visibleIndex) {
            // Only Selected rows receive a style; Item and Group rows get null.
            return GetViewTypeByIndex(visibleIndex) == ItemViewType.Selected ? ActualSelectedItemStyle : null;
        }

        /// <summary>
        /// Single mode: tapping selected A removes it, clears, and re-adds it, so A stays selected;
        /// tapping B removes nothing, clears, and adds B. In any other mode except None a tap
        /// toggles the item. A header tap has handle -1, so the selection is left alone. The
        /// SelectedIndexes notification fires even when nothing changed.
        /// </summary>
        internal void ItemTap(int visibleIndex) {
            var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
            var item = GetItem(itemHandle);
            if (itemHandle >= 0 && SelectionMode != SelectionMode.None) {
                var wasSelected = selectedItems.Remove(item);
                if (SelectionMode == SelectionMode.Single) {
                    selectedItems.Clear();
                }
                if (!wasSelected || SelectionMode == SelectionMode.Single) {
                    selectedItems.Add(item);
                }
                OnPropertyChanged(nameof(SelectedIndexes));
            }
            Tap?.Invoke(this, new CollectionViewGestureEventArgs(item));
        }

        internal bool CanDragItem(int sourceIndex) {
            // The source must be an IList because Drop edits it with RemoveAt and Insert; group
            // header rows cannot be dragged.
            return AllowDragDropItems && GetItemHandleByVisibleIndex(sourceIndex) >= 0 && ItemsSource is IList;
        }

        internal bool CanDropItem(int sourceIndex, int targetIndex) {
            // A header row is not a valid target because Drop needs the target's item handle.
            return CanDragItem(sourceIndex) && GetItemHandleByVisibleIndex(targetIndex) >= 0;
        }

        /// <summary>
        /// Moves the dragged item to the target item's place in the items source.
        /// </summary>
        internal void Drop(int sourceIndex, int targetIndex) {
            // Both handles come from the row table built before the edit, so the target index
            // counts positions before the removal. Example with [a, b, c, d] ungrouped: dropping
            // row 0 on row 2 removes a and inserts at 2, giving [b, c, a, d]; dropping row 3 on
            // row 1 gives [a, d, b, c]. When grouped, the item still lands in the group of its own
            // field value.
            var list = (IList)ItemsSource;
            var sourceHandle = GetItemHandleByVisibleIndex(sourceIndex);
            var item = list[sourceHandle];
            list.RemoveAt(sourceHandle);
            list.Insert(GetItemHandleByVisibleIndex(targetIndex), item);
            // A source that raises CollectionChanged while subscribed has already triggered a
            // rebuild for each edit; this call covers a plain IList.
            UpdateData();
        }

        internal bool CanPullToRefreshExecute() {
            // All three checks must pass, and the command is always queried with a null parameter.
            return IsPullToRefreshEnabled && PullToRefreshCommand != null && PullToRefreshCommand.CanExecute(null);
        }

        internal void StartPullToRefresh() {
            // The flag is set before Execute, so a command that finishes at once and sets it back
            // to false is not overwritten.
            IsRefreshing = true;
            PullToRefreshCommand.Execute(null);
        }

        internal bool CanLoadMoreExecute() {
            return IsLoadMoreEnabled && LoadMoreCommand != null && LoadMoreCommand.CanExecute(null);
        }

        internal void StartLoadMore() {
            // Load-more shares the IsRefreshing flag with pull-to-refresh rather than having one
            // of its own.
            IsRefreshing = true;
            LoadMoreCommand.Execute(null);
        }

        /// <summary>
        /// Changes of the items source are followed only while the list is in the visual tree;
        /// on return it catches up.
        /// </summary>
        internal void OnAttachedToTree() {
            // Subscribing is idempotent, so repeated attaches, or a source already subscribed when
            // it was assigned, still leave a single handler.
            SubscribeCollectionChanged(ItemsSource);
            // Catches up on any source edits missed while detached.
            UpdateData();
        }

        internal void OnDetachedFromTree() {
            UnsubscribeCollectionChanged(ItemsSource);
        }

        /// <summary>
        /// Runs when the property changes value, whether or not the view is in the visual tree.
        /// </summary>
        void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue) {
            UnsubscribeCollectionChanged(oldValue);
            SubscribeCollectionChanged(newValue);
            selectedItems.Clear();
            UpdateData();
        }

        void SubscribeCollectionChanged(IEnumerable source) {
            if (source is INotifyCollectionChanged collection) {
                // Removing first keeps only one handler; without this, each extra attach would run
                // UpdateData again for every change.
                collection.CollectionChanged -= OnCollectionChanged;
                collection.CollectionChanged += OnCollectionChanged;
            }
        }

        void UnsubscribeCollectionChanged(IEnumerable source) {
            if (source is INotifyCollectionChanged collection) {
                // With an ordinary field-like event, removing a handler that was never added does
                // nothing, so an unsubscribed source passes through harmlessly.
                collection.CollectionChanged -= OnCollectionChanged;
            }
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Every kind of change, a single add included, triggers a full reset and rebuild; the
            // event arguments are ignored.
            UpdateData();
        }

        void OnGroupDescriptionChanged(GroupDescription oldValue, GroupDescription newValue) {
            // Detaching from the old description keeps its later edits from regrouping this view.
            if (oldValue != null) {
                oldValue.PropertyChanged -= OnGroupDescriptionPropertyChanged;
            }
            if (newValue != null) {
                newValue.PropertyChanged += OnGroupDescriptionPropertyChanged;
            }
            UpdateData();
        }

        void OnGroupDescriptionPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Any property change on the description regroups, whatever its name.
            UpdateData();
        }

        /// <summary>
        /// Static because bindable property callbacks receive the owning object as a parameter.
        /// </summary>
        static void OnTemplateChanged(BindableObject bindable, object oldValue, object newValue) {
            ((DXCollectionView)bindable).nativeView?.Rebuild();
        }

        void UpdateData() {
            // The adapter must be refilled before Rebuild so the native list reads the new rows.
            // The selection is kept, and selected objects that left the source are just filtered
            // out of SelectedIndexes.
            dataAdapter.Reset(ItemsSource, GroupDescription);
            nativeView?.Rebuild();
        }
    }
}
