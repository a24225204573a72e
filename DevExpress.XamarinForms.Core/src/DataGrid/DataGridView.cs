/*
 * Declares a Xamarin.Forms grid view that is mostly a set of bindable settings: the items source,
 * column and summary collections, display and selection options, pull-to-refresh state and three
 * style objects. Columns is the content property, so children written in XAML go there. The three
 * style properties share one change callback that moves the style element's Parent from the old
 * value to the grid. Tap is raised through the public RaiseTap method with an item supplied by the
 * caller.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Input;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid {
    /// <summary>
    /// XAML content placed inside the grid goes into Columns.
    /// </summary>
    [ContentProperty("Columns")]
    public class DataGridView : View {
        public static readonly BindableProperty ItemsSourceProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.ItemsSource, defaultValue: null);
        public static readonly BindableProperty IsReadOnlyProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.IsReadOnly, defaultValue: false);
        public static readonly BindableProperty ShowGroupedColumnsProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.ShowGroupedColumns, defaultValue: false);
        public static readonly BindableProperty IsColumnHeaderVisibleProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.IsColumnHeaderVisible, defaultValue: true);
        public static readonly BindableProperty AllowGroupCollapseProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.AllowGroupCollapse, defaultValue: true);
        public static readonly BindableProperty GroupRowTemplateProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.GroupRowTemplate, defaultValue: null);
        /// <summary>
        /// GroupRowStyle, CellStyle and TotalSummaryStyle all use OnStyleChanged, so each assigned
        /// style that is an Element becomes a child of the grid in the element tree.
        /// </summary>
        public static readonly BindableProperty GroupRowStyleProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.GroupRowStyle, defaultValue: null, propertyChanged: OnStyleChanged);
        public static readonly BindableProperty CellStyleProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.CellStyle, defaultValue: null, propertyChanged: OnStyleChanged);
        public static readonly BindableProperty TotalSummaryStyleProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.TotalSummaryStyle, defaultValue: null, propertyChanged: OnStyleChanged);
        public static readonly BindableProperty AllowCascadeUpdateProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.AllowCascadeUpdate, defaultValue: true);
        public static readonly BindableProperty IsPullToRefreshEnabledProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.IsPullToRefreshEnabled, defaultValue: false);
        public static readonly BindableProperty PullToRefreshCommandProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.PullToRefreshCommand, defaultValue: null);
        /// <summary>
        /// TwoWay by default, so with a plain binding, assignments made on the grid side also
        /// update the bound source, such as a view model's refresh flag.
        /// </summary>
        public static readonly BindableProperty IsRefreshingProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.IsRefreshing, defaultValue: false, defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty IsUpdateLockedProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.IsUpdateLocked, defaultValue: false);
        public static readonly BindableProperty SelectionModeProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.SelectionMode, defaultValue: SelectionMode.Single);
        public static readonly BindableProperty BorderColorProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.BorderColor, defaultValue: Color.Default);
        public static readonly BindableProperty BorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.BorderThickness, defaultValue: default(Thickness));
        public static readonly BindableProperty IndicatorColorProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.IndicatorColor, defaultValue: Color.Default);
        public static readonly BindableProperty VerticalLineThicknessProperty = BindingUtils.Instance.CreateBindableProperty((DataGridView t) => t.VerticalLineThickness, defaultValue: 0d);

        /// <summary>
        /// The three collections are created once and exposed get-only, so callers can edit their
        /// contents but cannot swap them for other collections.
        /// </summary>
        public DataGridView() {
            Columns = new ObservableCollection<GridColumn>();
            GroupSummaries = new ObservableCollection<GridColumnSummary>();
            TotalSummaries = new ObservableCollection<GridColumnSummary>();
        }

        /// <summary>
        /// Accepts any IEnumerable; no change callback is attached to this property.
        /// </summary>
        public IEnumerable ItemsSource {

            get { return (IEnumerable)GetValue(ItemsSourceProperty); }

            set { SetValue(ItemsSourceProperty, value); }

        }
        public ObservableCollection<GridColumn> Columns { get; }
        public ObservableCollection<GridColumnSummary> GroupSummaries { get; }
        public ObservableCollection<GridColumnSummary> TotalSummaries { get; }
        public bool IsReadOnly {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        public bool ShowGroupedColumns {
            get { return (bool)GetValue(ShowGroupedColumnsProperty); }
            set { SetValue(ShowGroupedColumnsProperty, value); }
        }
        public bool IsColumnHeaderVisible {
            get { return (bool)GetValue(IsColumnHeaderVisibleProperty); }
            set { SetValue(IsColumnHeaderVisibleProperty, value); }
        }
        public bool AllowGroupCollapse {
            get { return (bool)GetValue(AllowGroupCollapseProperty); }
            set { SetValue(AllowGroupCollapseProperty, value); }
        }
        public DataTemplate GroupRowTemplate {
            get { return (DataTemplate)GetValue(GroupRowTemplateProperty); }
            set { SetValue(GroupRowTemplateProperty, value); }
        }
        public GroupRowStyle GroupRowStyle {
            get { return (GroupRowStyle)GetValue(GroupRowStyleProperty); }
            set { SetValue(GroupRowStyleProperty, value); }
        }
        public CellStyle CellStyle {
            get { return (CellStyle)GetValue(CellStyleProperty); }
            set { SetValue(CellStyleProperty, value); }
        }
        public TotalSummaryStyle TotalSummaryStyle {
            get { return (TotalSummaryStyle)GetValue(TotalSummaryStyleProperty); }
            set { SetValue(TotalSummaryStyleProperty, value); }
        }
        public bool AllowCascadeUpdate {
            get { return (bool)GetValue(AllowCascadeUpdateProperty); }
            set { SetValue(AllowCascadeUpdateProperty, value); }
        }
        public bool IsPullToRefreshEnabled {
            get { return (bool)GetValue(IsPullToRefreshEnabledProperty); }
            set { SetValue(IsPullToRefreshEnabledProperty, value); }
        }
        public ICommand PullToRefreshCommand {
            get { return (ICommand)GetValue(PullToRefreshCommandProperty); }
            set { SetValue(PullToRefreshCommandProperty, value); }
        }
        public bool IsRefreshing {
            get { return (bool)GetValue(IsRefreshingProperty); }
            set { SetValue(IsRefreshingProperty, value); }
        }
        public bool IsUpdateLocked {
            get { return (bool)GetValue(IsUpdateLockedProperty); }
            set { SetValue(IsUpdateLockedProperty, value); }
        }
        public SelectionMode SelectionMode {
            get { return (SelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }
        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public Thickness BorderThickness {
            get { return (Thickness)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }
        public Color IndicatorColor {
            get { return (Color)GetValue(IndicatorColorProperty); }
            set { SetValue(IndicatorColorProperty, value); }
        }
        public double VerticalLineThickness {
            get { return (double)GetValue(VerticalLineThicknessProperty); }
            set { SetValue(VerticalLineThicknessProperty, value); }
        }

        /// <summary>
        /// Within this class, RaiseTap is the only place that raises this event.
        /// </summary>
        public event EventHandler<DataGridGestureEventArgs> Tap;

        // Raises Tap for the row that shows item.
        public void RaiseTap(object item) {
            // Does nothing when no handler is attached. Each call builds new arguments that hold
            // the item.
            Tap?.Invoke(this, new DataGridGestureEventArgs(item));
        }

        /// <summary>
        /// Shared by the three style properties.
        /// </summary>
        static void OnStyleChanged(BindableObject bindable, object oldValue, object newValue) {
            // Detaches the previous style, if it was an Element, so it no longer points at this
            // grid. On the first assignment oldValue is null and this step is skipped.
            if(oldValue is Element oldStyle)
                oldStyle.Parent = null;
            // Attaches the new style under the grid; values that are not Elements, including null,
            // are left alone. Example: replacing CellStyle A with B sets A.Parent to null and
            // B.Parent to the grid. Assigning one style object to two grids leaves its Parent on
            // the last one.
            if(newValue is Element newStyle)
                newStyle.Parent = (DataGridView)bindable;
        }
    }
}
