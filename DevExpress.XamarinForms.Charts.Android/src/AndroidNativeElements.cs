/*
 * Keeps Android native chart objects in step with their Xamarin.Forms counterparts. An element
 * controller owns one Forms object and one native object. UpdateElement swaps in the Forms object,
 * builds a fresh native object, hooks property-change events and replays updates the Forms object
 * recorded while no controller was listening. Each property-change handler then copies the named
 * property onto the native object, often through a nested controller for a sub-object such as a
 * legend, hint, style or axis. Collection controllers turn add, remove, replace and reset
 * notifications on series lists into native AddSeries and RemoveSeries calls, and each Dispose
 * releases nested controllers before calling the base Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XamarinForms.Charts.Internal;

using NativeElement = Java.Lang.Object;

namespace DevExpress.XamarinForms.Charts.Android {
    /// <summary>
    /// Base pairing of one Forms object of type T with one native object of type N. Subclasses
    /// supply CreateNativeElement and a property handler, and UpdateElement drives the rest.
    /// </summary>
    abstract class ElementController<T, N> : IDisposable, INativeElementController 
        where T : class 
        where N : NativeElement {
        bool isDisposed;
        T element;
        N nativeElement;
        /// <summary>
        /// The element cast to IChartElement, or null when the element does not implement it. In
        /// that case no events are hooked and no pending updates are replayed, so the native object
        /// only reflects CreateNativeElement.
        /// </summary>
        IChartElement chartElement;
        public bool IsDisposed { get { return isDisposed; } }
        public T Element { get { return element; } }
        public N NativeElement { get { return nativeElement; } }

        /// <summary>
        /// Replays actions stored on the Forms object before this controller was attached. Property
        /// actions go through the same handler as live PropertyChanged events, so a subclass needs
        /// only one mapping. Method actions receive this controller so they can call into it. Any
        /// other action type is skipped.
        /// </summary>
        void ApplyUnlistenedUpdates() {
            if(chartElement != null) {
                foreach(var update in chartElement.UnlistenedUpdates) {
                    var propertyUpdate = update as UserPropertyChangedAction;
                    if(propertyUpdate != null) {
                        ElementPropertyChanged(element, propertyUpdate.PropertyArgs);
                        continue;
                    }
                    var methodUpdate = update as UserMethodCallAction;
                    if(methodUpdate != null) {
                        methodUpdate.CallAction(this);
                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Only drops the reference; the native object itself is not disposed here.
        /// </summary>
        void DisposeNativeElement() {
            nativeElement = null;
        }
        /// <summary>
        /// A null element leaves the native object null, so every later NativeElement access by
        /// subclasses sees null.
        /// </summary>
        void UpdateNativeElement() {
            DisposeNativeElement();
            if(element!=null) {
                nativeElement = CreateNativeElement();
            }
        }
        /// <summary>
        /// Registers the handler and hands this controller to the Forms object so that it can route
        /// method calls here.
        /// </summary>
        protected virtual void SubscribeEvents() {
            if(chartElement != null) {
                chartElement.PropertyChanged += ElementPropertyChanged;
                chartElement.SetController(this);
            }
        }
        /// <summary>
        /// Undoes SubscribeEvents in reverse order: the Forms object stops routing calls here
        /// before the handler is detached.
        /// </summary>
        protected virtual void UnsubscribeEvents() {
            if(chartElement != null) {
                chartElement.SetController(null);
                chartElement.PropertyChanged -= ElementPropertyChanged;
            }
        }
        /// <summary>
        /// Returns the native object for the given Forms object and rebuilds it only when the
        /// object reference changes. Passing the current element again returns the existing native
        /// object untouched; passing null unhooks the old element and returns null.
        /// </summary>
        public N UpdateElement(T value) {
            if(element != value) {
                // Must run while element and nativeElement still point at the old pair, so
                // handlers are removed from the objects they were added to.
                UnsubscribeEvents();
                element = value;
                chartElement = element as IChartElement;
                UpdateNativeElement();
                // Runs after the native object is rebuilt, so subclass overrides that hook native
                // events attach to the new native object rather than the discarded one.
                SubscribeEvents();
                // Replay needs a native object to write to; with a null element there is nothing
                // to update.
                if(nativeElement != null) {
                    ApplyUnlistenedUpdates();
                }
            }
            return NativeElement;
        }
        protected abstract N CreateNativeElement();
        protected abstract void ElementPropertyChanged(object sender, PropertyChangedEventArgs e);
        /// <summary>
        /// Marks the controller disposed, which parents check through IsDisposed to avoid disposing
        /// twice, then unhooks events and drops the native reference.
        /// </summary>
        public virtual void Dispose() {
            isDisposed = true;
            UnsubscribeEvents();
            DisposeNativeElement();
        }
    }
    /// <summary>
    /// Shared controller for chart views: maps theme, legend and selection settings and exposes
    /// selection, hint and render-suspension calls to the Forms side.
    /// </summary>
    abstract class ChartBaseController : ElementController<ChartBaseView, DevExpress.Xamarin.Android.Charts.ChartBase>, IChartBaseController {
        readonly global::Android.Content.Context context;
        readonly ChartDelegate eventsDelegate;
        readonly LegendController legendController;

        protected global::Android.Content.Context Context { get { return context; } }
        public ChartBaseController(global::Android.Content.Context context) {
            this.context = context;
            // Receives native selection-changed events and acts as the hint listener; it is given
            // this controller at construction.
            eventsDelegate = new ChartDelegate(this);
            legendController = new LegendController(context);
        }
        /// <summary>
        /// Only Series maps to series selection; every other value falls back to point selection.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.SelectionKind GetSelectionKind() {
            switch(Element.SelectionKind) {
                case SelectionKind.Series: return DevExpress.Xamarin.Android.Charts.SelectionKind.Series;
                default: return DevExpress.Xamarin.Android.Charts.SelectionKind.Point;
            }
        }
        /// <summary>
        /// Multiple and Single map directly; any other value, including none, maps to no selection.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.SelectionMode GetSelectionMode() {
            switch(Element.SelectionMode) {
                case SelectionMode.Multiple: return DevExpress.Xamarin.Android.Charts.SelectionMode.Multiple;
                case SelectionMode.Single: return DevExpress.Xamarin.Android.Charts.SelectionMode.Single;
                default: return DevExpress.Xamarin.Android.Charts.SelectionMode.None;
            }
        }
        /// <summary>
        /// Returns an Android style resource id; any theme other than Dark uses the light style.
        /// </summary>
        int GetNativeTheme(Charts.ChartTheme theme) {
            switch(theme) {
                case Charts.ChartTheme.Dark: return Resource.Style.ChartTheme_Dark;
                default: return Resource.Style.ChartTheme_Light;
            }
        }
        /// <summary>
        /// Dispatches on the property name string, so a rename on the Forms side silently stops
        /// updates here. Names not listed are ignored, and subclasses call this first before
        /// handling their own names.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "Theme":
                    NativeElement.SetTheme(GetNativeTheme(Element.Theme));
                    break;
                case "Legend":
                    // The legend controller rebuilds its native legend only when the Forms legend
                    // object changes, then the result is cast to the native legend type.
                    NativeElement.Legend = (DevExpress.Xamarin.Android.Charts.Legend)legendController.UpdateElement(Element.Legend);
                    break;
                case "SelectionKind":
                    NativeElement.SelectionKind = GetSelectionKind();
                    break;
                case "SelectionMode":
                    NativeElement.SelectionMode = GetSelectionMode();
                    break;
            }
        }
        /// <summary>
        /// Calls the base first so the Forms object is hooked, then attaches to the native object
        /// created just before in UpdateElement.
        /// </summary>
        protected override void SubscribeEvents() {
            base.SubscribeEvents();
            if(NativeElement!=null) {
                NativeElement.SelectionChanged += eventsDelegate.ChartSelectionChanged;
                NativeElement.SetHintListener(eventsDelegate);
            }
        }
        /// <summary>
        /// The base runs first while NativeElement is still the old native object, so the selection
        /// handler is removed from the chart it was added to.
        /// </summary>
        protected override void UnsubscribeEvents() {
            base.UnsubscribeEvents();
            if(NativeElement != null) {
                NativeElement.SelectionChanged -= eventsDelegate.ChartSelectionChanged;
            }
        }
        /// <summary>
        /// Nested controllers are disposed first, checking IsDisposed so a repeated call does not
        /// dispose them again, then the base unhooks this controller.
        /// </summary>
        public override void Dispose() {
            if(!legendController.IsDisposed) {
                legendController.Dispose();
            }
            if(eventsDelegate != null) {
                eventsDelegate.Dispose();
            }
            base.Dispose();
        }
        /// <summary>
        /// Reads the native selection and converts each item to the Forms point-info type, keeping
        /// the native order.
        /// </summary>
        SeriesPointInfo[] IChartBaseController.SelectedItems {
            get {
                var selectedItems = NativeElement.GetSelectedItems();
                return Array.ConvertAll(selectedItems, x => x.ToPlatform());
            }
        }
        /// <summary>
        /// These interface members forward straight to the native chart, so they expect
        /// UpdateElement to have been called with a non-null element.
        /// </summary>
        void IChartBaseController.SetSelected(int seriesIndex, int pointIndex, bool isSelect) {
            NativeElement.SetSelected(seriesIndex, pointIndex, isSelect);
        }
        void IChartBaseController.HideHint() {
            NativeElement.HideHint();
        }
        void IChartBaseController.ShowHint(global::Xamarin.Forms.Point screenPoint) {
            NativeElement.ShowHint(screenPoint.ToNative());
        }
        void IChartBaseController.ShowHint(int seriesIndex, int pointIndex) {
            NativeElement.ShowHint(seriesIndex, pointIndex);
        }
        void IChartBaseController.ResumeRender() {
            NativeElement.ResumeRender();
        }
        void IChartBaseController.SuspendRender() {
            NativeElement.SuspendRender();
        }
    }
    /// <summary>
    /// Controller for the Cartesian chart view: adds series collections, hint, style, axes and
    /// navigation settings on top of the shared chart mapping.
    /// </summary>
    class ChartController : ChartBaseController {
        readonly ChartStyleController styleController;
        readonly HintController hintController;
        /// <summary>
        /// One repository shared by this controller and both series collection controllers, so
        /// series and the chart draw axis controllers from the same place.
        /// </summary>
        readonly AxisControllerRepository axisControllerRepository;
        /// <summary>
        /// User-declared series and series generated from a data template are tracked separately,
        /// each mirroring its own Forms collection into the same native chart.
        /// </summary>
        readonly SeriesCollectionController userSeriesCollectionController;
        readonly SeriesCollectionController autoGeneratedSeriesCollectionController;

        new public ChartView Element { get { return (ChartView)base.Element; } }
        new public DevExpress.Xamarin.Android.Charts.Chart NativeElement { get { return (DevExpress.Xamarin.Android.Charts.Chart)base.NativeElement; } }

        /// <summary>
        /// Current axis controllers obtained from the repository; replaced and released whenever
        /// the Forms axis property changes.
        /// </summary>
        NumericAxisYController axisYController;
        AxisXController axisXController;

        public ChartController(global::Android.Content.Context context) : base(context) {
            axisControllerRepository = new AxisControllerRepository();
            userSeriesCollectionController = new SeriesCollectionController(axisControllerRepository, context);
            autoGeneratedSeriesCollectionController = new SeriesCollectionController(axisControllerRepository, context);
            hintController = new HintController(context);
            styleController = new ChartStyleController(context);
        }
        /// <summary>
        /// Scrolling and ScrollingAndZooming map directly; any other value disables navigation.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.AxisNavigationMode GetAxisNavigationMode(AxisNavigationMode navigationMode) {
            switch(navigationMode) {
                case AxisNavigationMode.Scrolling:
                    return DevExpress.Xamarin.Android.Charts.AxisNavigationMode.Scrolling;
                case AxisNavigationMode.ScrollingAndZooming:
                    return DevExpress.Xamarin.Android.Charts.AxisNavigationMode.ScrollingAndZooming;
                default:
                    return DevExpress.Xamarin.Android.Charts.AxisNavigationMode.None;
            }
        }
        /// <summary>
        /// Releases this chart's reference through the repository instead of disposing the axis
        /// controller directly; skipped for null or already disposed controllers.
        /// </summary>
        void DisposeAxisController(AxisBaseController axisController) {
            if(axisController != null && !axisController.IsDisposed) {
                axisControllerRepository.RemoveReference(axisController, this);
            }
        }
        /// <summary>
        /// Releases the previous axis controller before asking the repository for one tied to the
        /// new Forms axis. A null Forms axis yields null, which clears the native axis.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.AxisX CreateNativeAxisX() {
            DisposeAxisController(axisXController);
            axisXController = null;
            if(Element.AxisX != null) {
                axisXController = axisControllerRepository.GetAxisXController(Element.AxisX, this, Context);
                return axisXController.NativeElement;
            }
            return null;
        }
        DevExpress.Xamarin.Android.Charts.NumericAxisY CreateNativeAxisY() {
            DisposeAxisController(axisYController);
            axisYController = null;
            if(Element.AxisY != null) {
                axisYController = axisControllerRepository.GetAxisYController(Element.AxisY, this, Context);
                return axisYController.NativeElement;
            }
            return null;
        }
        /// <summary>
        /// Runs the shared mapping first, then the Cartesian-specific property names.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Series":
                    userSeriesCollectionController.Update(Element.Series, NativeElement);
                    break;
                case "SeriesDataTemplate":
                    autoGeneratedSeriesCollectionController.Update(Element.AutoGeneratedSeries, NativeElement);
                    break;
                case "Hint":
                    NativeElement.Hint = (DevExpress.Xamarin.Android.Charts.Hint)hintController.UpdateElement(Element.Hint);
                    break;
                case "AxisXNavigationMode":
                    NativeElement.AxisXNavigationMode = GetAxisNavigationMode(Element.AxisXNavigationMode);
                    break;
                case "AxisYNavigationMode":
                    NativeElement.AxisYNavigationMode = GetAxisNavigationMode(Element.AxisYNavigationMode);
                    break;
                case "AxisMaxZoomPercent":
                    NativeElement.AxisMaxZoomPercent = Element.AxisMaxZoomPercent;
                    break;
                case "ScrollIndicatorsEnabled":
                    NativeElement.ScrollIndicatorsEnabled = Element.ScrollIndicatorsEnabled;
                    break;
                case "ChartStyle":
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.ChartStyle)styleController.UpdateElement(Element.ChartStyle);
                    break;
                case "AxisX":
                    NativeElement.AxisX = CreateNativeAxisX();
                    break;
                case "AxisY":
                    NativeElement.AxisY = CreateNativeAxisY();
                    break;
                case "Rotated":
                    NativeElement.Rotated = Element.Rotated;
                    break;
            }
        }
        /// <summary>
        /// Native chart built with the stored context, no XML attributes, style 0 and texture
        /// rendering.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartBase CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.Chart(Context, null, 0, DevExpress.Xamarin.Android.Charts.RenderMode.Texture);
        }
        /// <summary>
        /// Order matters: series controllers go before the axis references they may hold, and the
        /// shared repository is disposed only after this chart released its own axis references.
        /// </summary>
        public override void Dispose() {
            if(!userSeriesCollectionController.IsDisposed) {
                userSeriesCollectionController.Dispose();
            }
            if(!autoGeneratedSeriesCollectionController.IsDisposed) {
                autoGeneratedSeriesCollectionController.Dispose();
            }
            if(!styleController.IsDisposed) {
                styleController.Dispose();
            }
            if(!hintController.IsDisposed) {
                hintController.Dispose();
            }
            DisposeAxisController(axisXController);
            axisXController = null;
            DisposeAxisController(axisYController);
            axisYController = null;
            if(axisControllerRepository != null) {
                axisControllerRepository.Dispose();
            }
            base.Dispose();
        }
    }
    /// <summary>
    /// Controller for the pie chart view: mirrors pie series, pie hint, pie style and selection
    /// behavior on top of the shared chart mapping.
    /// </summary>
    class PieChartController : ChartBaseController {
        readonly PieSeriesCollectionController seriesCollectionController;
        readonly PieHintController hintController;
        readonly PieChartStyleController styleController;

        new public PieChartView Element { get { return (PieChartView)base.Element; } }
        new public DevExpress.Xamarin.Android.Charts.PieChart NativeElement { get { return (DevExpress.Xamarin.Android.Charts.PieChart)base.NativeElement; } }

        public PieChartController(global::Android.Content.Context context) : base(context) {
            seriesCollectionController = new PieSeriesCollectionController(context);
            hintController = new PieHintController(context);
            styleController = new PieChartStyleController(context);
        }
        /// <summary>
        /// Only Explode maps directly; any other value falls back to hatching.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.SelectionBehavior GetSelectionBehavior() {
            switch(Element.SelectionBehavior) {
                case SelectionBehavior.Explode:
                    return DevExpress.Xamarin.Android.Charts.SelectionBehavior.Explode;
                default:
                    return DevExpress.Xamarin.Android.Charts.SelectionBehavior.Hatch;
            }
        }
        /// <summary>
        /// Runs the shared mapping first, then the pie-specific property names.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Series":
                    seriesCollectionController.Update(Element.Series, NativeElement);
                    break;
                case "Hint":
                    NativeElement.Hint = (DevExpress.Xamarin.Android.Charts.PieHint)hintController.UpdateElement(Element.Hint); 
                    break;
                case "ChartStyle":
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.PieChartStyle)styleController.UpdateElement(Element.ChartStyle); 
                    break;
                case "SelectionBehavior":
                    NativeElement.SelectionBehavior = GetSelectionBehavior();
                    break;
            }
        }
        /// <summary>
        /// Same construction as the Cartesian chart: no attributes, style 0, texture rendering.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartBase CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.PieChart(Context, null, 0, DevExpress.Xamarin.Android.Charts.RenderMode.Texture);
        }
        public override void Dispose() {
            if(!seriesCollectionController.IsDisposed) {
                seriesCollectionController.Dispose();
            }
            if(!hintController.IsDisposed) {
                hintController.Dispose();
            }
            if(!styleController.IsDisposed) {
                styleController.Dispose();
            }
            base.Dispose();
        }
    }
    /// <summary>
    /// Mirrors an observable collection into native calls through three abstract actions, staying
    /// subscribed to one collection at a time.
    /// </summary>
    abstract class CollectionController : IDisposable {
        bool isDisposed;
        System.Collections.Specialized.INotifyCollectionChanged collection;
        readonly global::Android.Content.Context context;

        public bool IsDisposed { get { return isDisposed; } }
        public global::Android.Content.Context Context { get { return context; } }

        public CollectionController(global::Android.Content.Context context) {
            this.context = context;
        }
        /// <summary>
        /// Replace is handled as remove then add. Reset only clears; current items are not re-added
        /// here. Move has no case and is ignored.
        /// </summary>
        void CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            switch(e.Action) {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    AddAction(e.NewItems);
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    RemoveAction(e.OldItems);
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    RemoveAction(e.OldItems);
                    AddAction(e.NewItems);
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    ClearAction();
                    break;
            }
        }
        /// <summary>
        /// Detaches from the previous collection, clears everything mirrored so far, then adds all
        /// items of the new one before subscribing. Adding items first means changes made after
        /// subscription start from a full copy. A collection that is not an IList is subscribed to
        /// but its existing items are not added, and null just leaves everything cleared.
        /// </summary>
        protected void UpdateCollection(System.Collections.Specialized.INotifyCollectionChanged collection) {
            if(this.collection != null) {
                this.collection.CollectionChanged -= CollectionChanged;
            }
            this.collection = collection;
            ClearAction();
            if(this.collection != null) {
                var list = this.collection as System.Collections.IList;
                if(list!=null) {
                    AddAction(list);
                }
                this.collection.CollectionChanged += CollectionChanged;
            }
        }
        protected abstract void AddAction(System.Collections.IList items);
        protected abstract void RemoveAction(System.Collections.IList items);
        protected abstract void ClearAction();

        /// <summary>
        /// Only detaches from the collection; subclasses dispose their own per-item controllers
        /// before calling this.
        /// </summary>
        public virtual void Dispose() {
            if(collection != null) {
                collection.CollectionChanged -= CollectionChanged;
            }
            isDisposed = true;
        }
    }
    /// <summary>
    /// Mirrors a Forms series collection into a native Cartesian chart, keeping one series
    /// controller per Forms series; also answers native-series lookups for other controllers.
    /// </summary>
    class SeriesCollectionController : CollectionController, INativeSeriesProvider {
        readonly AxisControllerRepository axisControllerRepository;
        /// <summary>
        /// Keyed by the Forms series instance. Entries can be created by GetNativeSeries before the
        /// series is added, and AddAction then reuses them.
        /// </summary>
        readonly Dictionary<Series, SeriesController> seriesControllers = new Dictionary<Series, SeriesController>();        
        
        DevExpress.Xamarin.Android.Charts.Chart nativeChart;

        public SeriesCollectionController(AxisControllerRepository repository, global::Android.Content.Context context)
            : base(context) {
            axisControllerRepository = repository;
        }
        void ClearControllers() {
            foreach(var controller in seriesControllers.Values) {
                controller.Dispose();
            }
            seriesControllers.Clear();
        }
        /// <summary>
        /// Creates the controller on first request and caches it, so repeated calls for the same
        /// series return the same native series.
        /// </summary>
        SeriesController GetSeriesController(Series xamarinSeries) {
            if(!seriesControllers.ContainsKey(xamarinSeries)) {
                var seriesController = SeriesController.Create(xamarinSeries, axisControllerRepository, this, Context);
                seriesControllers.Add(xamarinSeries, seriesController);
            }
            return seriesControllers[xamarinSeries];
        }
        /// <summary>
        /// Requires Update to have set the native chart. Each item is cast to Series, so any other
        /// item type throws.
        /// </summary>
        protected override void AddAction(System.Collections.IList items) {
            foreach(Series xamarinSeries in items) {
                var seriesController = GetSeriesController(xamarinSeries);
                nativeChart.AddSeries(seriesController.NativeElement);
            }
        }
        /// <summary>
        /// The indexer throws for a series that has no controller. The entry is removed before
        /// disposal so the dictionary never holds a disposed controller.
        /// </summary>
        protected override void RemoveAction(System.Collections.IList items) {
            foreach(Series xamarinSeries in items) {
                var seriesController = seriesControllers[xamarinSeries];
                seriesControllers.Remove(xamarinSeries);
                nativeChart.RemoveSeries(seriesController.NativeElement);
                seriesController.Dispose();
            }
        }
        /// <summary>
        /// Passes a copied key list because RemoveAction removes entries from the dictionary while
        /// iterating. After that the dictionary is empty, so ClearControllers normally has nothing
        /// left.
        /// </summary>
        protected override void ClearAction() {
            RemoveAction(seriesControllers.Keys.ToList());
            ClearControllers();
        }
        /// <summary>
        /// The native chart must be stored before UpdateCollection, since that call immediately
        /// clears and re-adds series on it.
        /// </summary>
        public void Update(SeriesCollection collection, DevExpress.Xamarin.Android.Charts.Chart nativeChart) {
            this.nativeChart = nativeChart;
            UpdateCollection(collection);
        }
        public override void Dispose() {
            ClearControllers();
            base.Dispose();
        }
        /// <summary>
        /// Can create a controller for a series that is not yet in the collection; AddAction later
        /// reuses it.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.Series INativeSeriesProvider.GetNativeSeries(Series xamarinFormsSeries) {
            return GetSeriesController(xamarinFormsSeries).NativeElement;
        }
    }
    /// <summary>
    /// Mirrors a Forms pie series collection into a native pie chart, creating a new pie series
    /// controller for each added series.
    /// </summary>
    class PieSeriesCollectionController : CollectionController {
        readonly Dictionary<PieSeries, PieSeriesController> seriesControllers = new Dictionary<PieSeries, PieSeriesController>();
        DevExpress.Xamarin.Android.Charts.PieChart nativeChart;

        public PieSeriesCollectionController(global::Android.Content.Context context)
            : base(context) {
        }
        /// <summary>
        /// Always creates a new controller, so adding a series already present makes Dictionary.Add
        /// throw.
        /// </summary>
        protected override void AddAction(System.Collections.IList items) {
            foreach(PieSeries xamarinSeries in items) {
                var seriesController = PieSeriesController.Create(xamarinSeries, Context);
                seriesControllers.Add(xamarinSeries, seriesController);
                nativeChart.AddSeries(seriesController.NativeElement);
            }
        }
        protected override void RemoveAction(System.Collections.IList items) {
            foreach(PieSeries xamarinSeries in items) {
                var seriesController = seriesControllers[xamarinSeries];
                seriesControllers.Remove(xamarinSeries);
                nativeChart.RemoveSeries(seriesController.NativeElement);
                seriesController.Dispose();
            }
        }
        /// <summary>
        /// Removes all native series in one call rather than one by one, then disposes and forgets
        /// each controller.
        /// </summary>
        protected override void ClearAction() {
            nativeChart.RemoveAllSeries();
            foreach(var controller in seriesControllers.Values) {
                controller.Dispose();
            }
            seriesControllers.Clear();
        }
        public void Update(PieSeriesCollection collection, DevExpress.Xamarin.Android.Charts.PieChart nativeChart) {
            this.nativeChart = nativeChart;
            UpdateCollection(collection);
        }
        public override void Dispose() {
            foreach(var controller in seriesControllers.Values) {
                controller.Dispose();
            }
            seriesControllers.Clear();
            base.Dispose();
        }
    }
    /// <summary>
    /// Mirrors a Forms legend onto a native legend, with a nested controller for its style.
    /// </summary>
    class LegendController : ChartElementController {
        readonly LegendStyleController styleController;

        public LegendController(global::Android.Content.Context context) : base(context) {
            styleController = new LegendStyleController(context);
        }
        new public Legend Element { get { return (Legend)base.Element; } }
        new public DevExpress.Xamarin.Android.Charts.Legend NativeElement { get { return (DevExpress.Xamarin.Android.Charts.Legend)base.NativeElement; } }

        /// <summary>
        /// TopToBottom maps directly; any other value falls back to left-to-right.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.LegendOrientation GetOrientation() {
            switch(Element.Orientation) {
                case Charts.LegendOrientation.TopToBottom:
                    return DevExpress.Xamarin.Android.Charts.LegendOrientation.TopToBottom;
                default:
                    return DevExpress.Xamarin.Android.Charts.LegendOrientation.LeftToRight;
            }
        }
        /// <summary>
        /// Listed positions map directly; any unlisted value, including TopOutside itself, ends up
        /// as TopOutside.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.LegendVerticalPosition GetVerticalPosition() {
            switch(Element.VerticalPosition) {
                case LegendVerticalPosition.Bottom:
                    return DevExpress.Xamarin.Android.Charts.LegendVerticalPosition.Bottom;
                case LegendVerticalPosition.BottomOutside:
                    return DevExpress.Xamarin.Android.Charts.LegendVerticalPosition.BottomOutside;
                case LegendVerticalPosition.Center:
                    return DevExpress.Xamarin.Android.Charts.LegendVerticalPosition.Center;
                case LegendVerticalPosition.Top:
                    return DevExpress.Xamarin.Android.Charts.LegendVerticalPosition.Top;
                default:
                    return DevExpress.Xamarin.Android.Charts.LegendVerticalPosition.TopOutside;
            }
        }
        /// <summary>
        /// Listed positions map directly; any unlisted value, including RightOutside itself, ends
        /// up as RightOutside.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition GetHorizontalPosition() {
            switch(Element.HorizontalPosition) {
                case LegendHorizontalPosition.Center:
                    return DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition.Center;
                case LegendHorizontalPosition.Left:
                    return DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition.Left;
                case LegendHorizontalPosition.LeftOutside:
                    return DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition.LeftOutside;
                case LegendHorizontalPosition.Right:
                    return DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition.Right;
                default:
                    return DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition.RightOutside;
            }
        }
        /// <summary>
        /// The base handler runs first, then the legend-specific names; the style goes through the
        /// nested controller, which rebuilds the native style only when the Forms style object
        /// changes.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Style":
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LegendStyle)styleController.UpdateElement(Element.Style);
                    break;
                case "Orientation":
                    NativeElement.Orientation = GetOrientation();
                    break;
                case "VerticalPosition":
                    NativeElement.VerticalPosition = GetVerticalPosition();
                    break;
                case "HorizontalPosition":
                    NativeElement.HorizontalPosition = GetHorizontalPosition();
                    break;
                case "Visible":
                    NativeElement.Visible = Element.Visible;
                    break;
            }
        }
        /// <summary>
        /// A new empty native legend; its settings arrive through the replayed updates and later
        /// property changes.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.Legend();
        }
        /// <summary>
        /// The style controller is disposed only once, guarded by IsDisposed, before the base
        /// unhooks this controller.
        /// </summary>
        public override void Dispose() {
            if(!styleController.IsDisposed) {
                styleController.Dispose();
            }
            base.Dispose();
        }
    }
}
