using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using DevExpress.XamarinForms.CollectionView.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView {
    /// <summary>
    /// A list of templated items, optionally grouped, shown by the platform's native list. Item
    /// handles are indexes into ItemsSource; visible indexes count the rows the list shows, group
    /// headers included.
    /// </summary>
    public class DXCollectionView : View {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(DXCollectionView), null, propertyChanged: (b, o, n) => ((DXCollectionView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(DXCollectionView), null, propertyChanged: OnTemplateChanged);
        public static readonly BindableProperty GroupHeaderTemplateProperty = BindableProperty.Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), typeof(DXCollectionView), null, propertyChanged: OnTemplateChanged);
        public static readonly BindableProperty GroupDescriptionProperty = BindableProperty.Create(nameof(GroupDescription), typeof(GroupDescription), typeof(DXCollectionView), null, propertyChanged: (b, o, n) => ((DXCollectionView)b).OnGroupDescriptionChanged((GroupDescription)o, (GroupDescription)n));
        public static readonly BindableProperty AllowGroupCollapseProperty = BindableProperty.Create(nameof(AllowGroupCollapse), typeof(bool), typeof(DXCollectionView), true);
        public static readonly BindableProperty OrientationProperty = BindableProperty.Create(nameof(Orientation), typeof(LayoutOrientation), typeof(DXCollectionView), LayoutOrientation.Vertical);
        public static readonly BindableProperty MinItemSizeProperty = BindableProperty.Create(nameof(MinItemSize), typeof(double), typeof(DXCollectionView), 0d);
        public static readonly BindableProperty ItemSizeProperty = BindableProperty.Create(nameof(ItemSize), typeof(double), typeof(DXCollectionView), -1d);
        public static readonly BindableProperty ItemSpacingProperty = BindableProperty.Create(nameof(ItemSpacing), typeof(double), typeof(DXCollectionView), 0d);
        public static readonly BindableProperty MinGroupHeaderSizeProperty = BindableProperty.Create(nameof(MinGroupHeaderSize), typeof(double), typeof(DXCollectionView), 0d);
        public static readonly BindableProperty GroupHeaderSizeProperty = BindableProperty.Create(nameof(GroupHeaderSize), typeof(double), typeof(DXCollectionView), -1d);
        public static readonly BindableProperty IndicatorColorProperty = BindableProperty.Create(nameof(IndicatorColor), typeof(Color), typeof(DXCollectionView), Color.FromHex("#2088FF"));
        public static readonly BindableProperty IsPullToRefreshEnabledProperty = BindableProperty.Create(nameof(IsPullToRefreshEnabled), typeof(bool), typeof(DXCollectionView), false);
        public static readonly BindableProperty IsLoadMoreEnabledProperty = BindableProperty.Create(nameof(IsLoadMoreEnabled), typeof(bool), typeof(DXCollectionView), false);
        public static readonly BindableProperty IsRefreshingProperty = BindableProperty.Create(nameof(IsRefreshing), typeof(bool), typeof(DXCollectionView), false, BindingMode.TwoWay);
        public static readonly BindableProperty AllowCascadeUpdateProperty = BindableProperty.Create(nameof(AllowCascadeUpdate), typeof(bool), typeof(DXCollectionView), true);
        public static readonly BindableProperty IsScrollBarVisibleProperty = BindableProperty.Create(nameof(IsScrollBarVisible), typeof(bool), typeof(DXCollectionView), true);
        public static readonly BindableProperty SelectionModeProperty = BindableProperty.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(DXCollectionView), SelectionMode.Single);
        public static readonly BindableProperty AllowDragDropItemsProperty = BindableProperty.Create(nameof(AllowDragDropItems), typeof(bool), typeof(DXCollectionView), false);
        public static readonly BindableProperty PullToRefreshCommandProperty = BindableProperty.Create(nameof(PullToRefreshCommand), typeof(ICommand), typeof(DXCollectionView));
        public static readonly BindableProperty LoadMoreCommandProperty = BindableProperty.Create(nameof(LoadMoreCommand), typeof(ICommand), typeof(DXCollectionView));

        static readonly Style DefaultSelectedItemStyle = new Style(typeof(VisualElement)) {
            Setters = { new Setter { Property = BackgroundColorProperty, Value = Color.FromHex("#332088FF") } }
        };

        readonly ListViewDataAdapter dataAdapter = new ListViewDataAdapter();
        readonly List<object> selectedItems = new List<object>();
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

        public event EventHandler<CollectionViewGestureEventArgs> Tap;

        internal IListViewDataAdapter DataAdapter { get { return dataAdapter; } }
        internal Style ActualSelectedItemStyle { get { return DefaultSelectedItemStyle; } }

        /// <summary>
        /// A newly set native list is built from the current data.
        /// </summary>
        internal void SetNativeView(INativeCollectionView view) {
            nativeView = view;
            nativeView?.Rebuild();
        }

        /// <summary>
        /// -1 for a group header.
        /// </summary>
        public int GetItemHandleByVisibleIndex(int visibleIndex) {
            return dataAdapter.GetItemHandle(visibleIndex);
        }

        public object GetItem(int itemHandle) {
            return dataAdapter.GetItem(itemHandle);
        }

        internal ItemViewType GetViewTypeByIndex(int visibleIndex) {
            var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
            if (itemHandle < 0) {
                return ItemViewType.Group;
            }
            return selectedItems.Contains(GetItem(itemHandle)) ? ItemViewType.Selected : ItemViewType.Item;
        }

        internal DataTemplate GetTemplate(int visibleIndex, out bool isSelectedItemTemplate) {
            isSelectedItemTemplate = false;
            return GetViewTypeByIndex(visibleIndex) == ItemViewType.Group ? GroupHeaderTemplate : ItemTemplate;
        }

        internal Style GetItemStyle(int visibleIndex) {
            return GetViewTypeByIndex(visibleIndex) == ItemViewType.Selected ? ActualSelectedItemStyle : null;
        }

        internal void ItemTap(int visibleIndex) {
            var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
            if (itemHandle >= 0 && SelectionMode != SelectionMode.None) {
                var wasSelected = selectedItems.Remove(GetItem(itemHandle));
                if (SelectionMode == SelectionMode.Single) {
                    selectedItems.Clear();
                }
                if (!wasSelected || SelectionMode == SelectionMode.Single) {
                    selectedItems.Add(GetItem(itemHandle));
                }
                OnPropertyChanged(nameof(SelectedIndexes));
            }
            Tap?.Invoke(this, new CollectionViewGestureEventArgs(GetItem(itemHandle)));
        }

        internal bool CanDragItem(int sourceIndex) {
            return AllowDragDropItems && GetItemHandleByVisibleIndex(sourceIndex) >= 0 && ItemsSource is IList;
        }

        internal bool CanDropItem(int sourceIndex, int targetIndex) {
            return CanDragItem(sourceIndex) && GetItemHandleByVisibleIndex(targetIndex) >= 0;
        }

        /// <summary>
        /// Moves the dragged item to the target item's place in the items source.
        /// </summary>
        internal void Drop(int sourceIndex, int targetIndex) {
            var list = (IList)ItemsSource;
            var sourceHandle = GetItemHandleByVisibleIndex(sourceIndex);
            var item = list[sourceHandle];
            list.RemoveAt(sourceHandle);
            list.Insert(GetItemHandleByVisibleIndex(targetIndex), item);
            UpdateData();
        }

        internal bool CanPullToRefreshExecute() {
            return IsPullToRefreshEnabled && PullToRefreshCommand != null && PullToRefreshCommand.CanExecute(null);
        }

        internal void StartPullToRefresh() {
            IsRefreshing = true;
            PullToRefreshCommand.Execute(null);
        }

        internal bool CanLoadMoreExecute() {
            return IsLoadMoreEnabled && LoadMoreCommand != null && LoadMoreCommand.CanExecute(null);
        }

        internal void StartLoadMore() {
            IsRefreshing = true;
            LoadMoreCommand.Execute(null);
        }

        /// <summary>
        /// Changes of the items source are followed only while the list is in the visual tree;
        /// on return it catches up.
        /// </summary>
        internal void OnAttachedToTree() {
            SubscribeCollectionChanged(ItemsSource);
            UpdateData();
        }

        internal void OnDetachedFromTree() {
            UnsubscribeCollectionChanged(ItemsSource);
        }

        void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue) {
            UnsubscribeCollectionChanged(oldValue);
            SubscribeCollectionChanged(newValue);
            selectedItems.Clear();
            UpdateData();
        }

        void SubscribeCollectionChanged(IEnumerable source) {
            if (source is INotifyCollectionChanged collection) {
                collection.CollectionChanged -= OnCollectionChanged;
                collection.CollectionChanged += OnCollectionChanged;
            }
        }

        void UnsubscribeCollectionChanged(IEnumerable source) {
            if (source is INotifyCollectionChanged collection) {
                collection.CollectionChanged -= OnCollectionChanged;
            }
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            UpdateData();
        }

        void OnGroupDescriptionChanged(GroupDescription oldValue, GroupDescription newValue) {
            if (oldValue != null) {
                oldValue.PropertyChanged -= OnGroupDescriptionPropertyChanged;
            }
            if (newValue != null) {
                newValue.PropertyChanged += OnGroupDescriptionPropertyChanged;
            }
            UpdateData();
        }

        void OnGroupDescriptionPropertyChanged(object sender, PropertyChangedEventArgs e) {
            UpdateData();
        }

        static void OnTemplateChanged(BindableObject bindable, object oldValue, object newValue) {
            ((DXCollectionView)bindable).nativeView?.Rebuild();
        }

        void UpdateData() {
            dataAdapter.Reset(ItemsSource, GroupDescription);
            nativeView?.Rebuild();
        }
    }
}
