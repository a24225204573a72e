/*
 * An abstract chart view that exposes theme, legend and selection as bindable properties, and
 * passes hint and selection commands to a native controller once one is attached through
 * IChartElement.SetController. Each command and each property change is also added to a set of
 * pending updates that the interface exposes as UnlistenedUpdates. Selection and hint
 * notifications come back through the internal On methods. These methods convert SeriesPointInfo
 * through abstract methods that subclasses implement, then raise the public events. Child bindable
 * objects registered through ChildChanged receive this view's binding context.
 */
namespace DevExpress.XamarinForms.Charts {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using DevExpress.XamarinForms.Charts.Internal;
	using DevExpress.XamarinForms.Core.Internal;
	using Xamarin.Forms;

	public abstract class ChartBaseView : View, IChartElement, INotifyPropertyChanged, IBindingContextParent {
		/// <summary>
		/// Set only through IChartElement.SetController and null until then, so every use goes
		/// through a null-checked cast.
		/// </summary>
		INativeElementController controller;

		/// <summary>
		/// Filled by ChildChanged, and read by OnBindingContextChanged to push the current context
		/// to each child.
		/// </summary>
		readonly IList<BindableObject> childElements = new List<BindableObject>();

		/// <summary>
		/// Pending controller actions and property changes, added by ProvideControllerAction and
		/// OnPropertyChanged. Nothing in this class removes entries.
		/// </summary>
		readonly HashSet<UserPublicActionBase> unlistenedUpdates = new HashSet<UserPublicActionBase>();

		public static readonly BindableProperty ThemeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartBaseView, ChartTheme>(o => o.Theme, ChartTheme.Light, BindingMode.OneWay);
		public static readonly BindableProperty LegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartBaseView, Legend>(o => o.Legend, null, BindingMode.OneWay);

		public static readonly BindableProperty SelectionKindProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartBaseView, SelectionKind>(o => o.SelectionKind, SelectionKind.Point, BindingMode.OneWay);
		public static readonly BindableProperty SelectionModeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartBaseView, SelectionMode>(o => o.SelectionMode, SelectionMode.Single, BindingMode.OneWay);

		/// <summary>
		/// The property keys are private, so only this class can write SelectedItem and
		/// SelectedItems. Outside code sees get-only properties.
		/// </summary>
		static readonly BindablePropertyKey SelectedItemPropertyKey = BindableProperty.CreateReadOnly("SelectedItem", typeof(object), typeof(ChartBaseView), null);
		public static readonly BindableProperty SelectedItemProperty = SelectedItemPropertyKey.BindableProperty;

		static readonly BindablePropertyKey SelectedItemsPropertyKey = BindableProperty.CreateReadOnly("SelectedItems", typeof(ReadOnlyObservableCollection<object>), typeof(ChartBaseView), null);
		public static readonly BindableProperty SelectedItemsProperty = SelectedItemsPropertyKey.BindableProperty;

		public ChartTheme Theme {
			get { return (ChartTheme)GetValue(ThemeProperty); }
			set { SetValue(ThemeProperty, value); }
		}
		public Legend Legend {
			get { return (Legend)GetValue(LegendProperty); }
			set { SetValue(LegendProperty, value); }
		}

		public SelectionKind SelectionKind {
			get { return (SelectionKind)GetValue(SelectionKindProperty); }
			set { SetValue(SelectionKindProperty, value); }
		}
		public SelectionMode SelectionMode {
			get { return (SelectionMode)GetValue(SelectionModeProperty); }
			set { SetValue(SelectionModeProperty, value); }
		}

		public object SelectedItem { get { return GetValue(SelectedItemProperty); } }

		public ReadOnlyObservableCollection<object> SelectedItems {
			get { return (ReadOnlyObservableCollection<object>)GetValue(SelectedItemsProperty); }
		}

		/// <summary>
		/// Null when no controller is attached, or when the attached one does not implement
		/// IChartBaseController.
		/// </summary>
		protected IChartBaseController Controller { get { return controller as IChartBaseController; } }
		public ChartBaseView() {
			// SelectedItems starts as an empty wrapper rather than null, so it can be enumerated
			// before any selection happens.
			SetValue(SelectedItemsPropertyKey, new ReadOnlyObservableCollection<object>(new ObservableCollection<object>()));
		}

		public void HideHint() {
			ProvideControllerAction((controller) => {
				IChartBaseController chartController = (controller as IChartBaseController);
				if(chartController != null) chartController.HideHint();
			});
		}

		public void ShowHint(Point screenPoint) {
			ProvideControllerAction((controller) => {
				IChartBaseController chartController = (controller as IChartBaseController);
				if(chartController != null) chartController.ShowHint(screenPoint);
			});
		}
		public void ShowHint(int seriesIndex, int pointIndex) {
			ProvideControllerAction((controller) => {
				IChartBaseController chartController = (controller as IChartBaseController);
				if(chartController != null) chartController.ShowHint(seriesIndex, pointIndex);
			});
		}
		public void SetSelected(int seriesIndex, int pointIndex, bool isSelect) {
			ProvideControllerAction((controller) => {
				IChartBaseController chartController = controller as IChartBaseController;
				if(chartController != null) chartController.SetSelected(seriesIndex, pointIndex, isSelect);
			});
		}

		/// <summary>
		/// Suspend and resume are not recorded as pending updates. Without a controller they do
		/// nothing.
		/// </summary>
		public void ResumeRender() {
			if(Controller != null)
				Controller.ResumeRender();
		}

		public void SuspendRender() {
			if(Controller != null)
				Controller.SuspendRender();
		}

		/// <summary>
		/// The action is always recorded, and it runs at once only if a controller is present. A
		/// call made before attachment is therefore only recorded.
		/// </summary>
		protected void ProvideControllerAction(Action<INativeElementController> action) {
			unlistenedUpdates.Add(new DevExpress.XamarinForms.Charts.Internal.UserMethodCallAction(action));
			if(Controller != null)
				action(Controller);
		}

		/// <summary>
		/// Every property change, whatever its name, is recorded after the base notification has
		/// been raised.
		/// </summary>
		protected override void OnPropertyChanged([CallerMemberName] string propertyName = null) {
			base.OnPropertyChanged(propertyName);
			PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
			unlistenedUpdates.Add(new DevExpress.XamarinForms.Charts.Internal.UserPropertyChangedAction(args));
		}

		public event SelectionChangedEventHandler SelectionChanged;

		public event HintShownEventHandler HintShown;

		public event HintHiddenEventHandler HintHidden;

		/// <summary>
		/// Children get the new context before the base class raises its own change.
		/// </summary>
		protected override void OnBindingContextChanged() {
			foreach(var obj in childElements) {
				SetInheritedBindingContext(obj, BindingContext);
			}
			base.OnBindingContextChanged();
		}

		/// <summary>
		/// Replaces SelectedItems with a new collection each time rather than changing the old one.
		/// For example, if the controller reports three points, SelectedItems holds the three
		/// converted items and SelectedItem is the first. With no controller, both end up empty or
		/// null.
		/// </summary>
		void UpdateSelectedProperties() {
			SeriesPointInfo[] selectedInfo = Controller?.SelectedItems;
			var items = selectedInfo == null ? new object[0] : ConvertToDataItemsInfo(selectedInfo);

			var selected = items.Count > 0 ? items[0] : null;
			SetValue(SelectedItemsPropertyKey, new ReadOnlyObservableCollection<object>(new ObservableCollection<object>(items)));
			SetValue(SelectedItemPropertyKey, selected);
		}

		/// <summary>
		/// The properties are updated before the event is raised, so handlers already see the new
		/// SelectedItem and SelectedItems. A null info becomes an empty array.
		/// </summary>
		internal void OnSelectionChanged(SelectionAction selectionAction, SeriesPointInfo selectedInfo, SeriesPointInfo deselectedInfo) {
			UpdateSelectedProperties();
			var selectedItems = selectedInfo == null ? new object[0] : ConvertToDataItemsInfo(selectedInfo);
			var deselectedItems = deselectedInfo == null ? new object[0] : ConvertToDataItemsInfo(deselectedInfo);

			SelectionChangedEventArgs args = new SelectionChangedEventArgs(selectionAction, selectedItems, deselectedItems);
			SelectionChanged?.Invoke(this, args);
		}

		/// <summary>
		/// A null pointsInfo gives the handlers an empty array rather than null.
		/// </summary>
		internal void OnHintShown(Point screenPoint, SeriesPointInfo[] pointsInfo) {
			var points = pointsInfo == null ? new SeriesPointData[0] : ConvertToPlatformInfo(pointsInfo);
			HintShown?.Invoke(this, new HintShownEventArgs(screenPoint, points));
		}

		internal void OnHintHidden() {
			HintHidden?.Invoke(this, new EventArgs());
		}

		/// <summary>
		/// Because of params, the single info that OnSelectionChanged passes arrives as a
		/// one-element array.
		/// </summary>
		protected abstract IList<object> ConvertToDataItemsInfo(params SeriesPointInfo[] itemsInfo);
		protected abstract IList<SeriesPointData> ConvertToPlatformInfo(params SeriesPointInfo[] itemsInfo);

		ICollection<UserPublicActionBase> IChartElement.UnlistenedUpdates { get { return unlistenedUpdates; } }
		void IChartElement.SetController(INativeElementController controller) { this.controller = controller; }

		/// <summary>
		/// Replacing a child removes the old one and registers the new one with the current
		/// inherited context. If both arguments are null, nothing happens.
		/// </summary>
		void IBindingContextParent.ChildChanged(BindableObject oldElement, BindableObject newElement) {
			if(oldElement != null) {
				childElements.Remove(oldElement);
			}

			if(newElement != null) {
				childElements.Add(newElement);
				BindableObject.SetInheritedBindingContext(newElement, BindingContext);
			}
		}
	}
}
