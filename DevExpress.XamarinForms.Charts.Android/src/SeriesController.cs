/*
 * Base controller for series on Android: a static factory picks the concrete controller for a
 * series, and each instance keeps the shared parts of the native series in step, namely hint
 * options, X and Y axes and series data. Axis controllers are borrowed from a repository passed in
 * from outside, so this class only adds and removes its own reference to them. Data arrives
 * through CreateNativeData, which wraps the cross-platform data in a disposable native adapter
 * and, for SeriesDataAdapter sources, listens for scale type changes so a rebuilt adapter can be
 * handed to the subclass through UpdateNativeSeriesData.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using AndroidChart = DevExpress.Xamarin.Android.Charts;
using AndroidContext = global::Android.Content.Context;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class SeriesController : SeriesBaseController {
		/// <summary>
		/// Axis controllers come from this repository and are given back with RemoveReference
		/// instead of being disposed by this class.
		/// </summary>
		readonly AxisControllerRepository axisControllerRepository;
		SeriesHintOptionsController seriesHintOptionsController;
		/// <summary>
		/// Holds the current native data adapter so it can be disposed when replaced or when this
		/// controller is disposed.
		/// </summary>
		DisposableObjectContainer<AndroidChart.IXYSeriesData> seriesData;
		DisposableObjectContainer<AndroidChart.ICalculatedSeriesData> calculatedSeriesData;
		/// <summary>
		/// The source adapter whose ScaleTypeChanged event this controller is subscribed to, if
		/// any.
		/// </summary>
		Charts.SeriesDataAdapter dataSourceAdapter;
		NumericAxisYController axisYController;
		AxisXController axisXController;
		/// <summary>
		/// Implemented by subclasses to hand native data to their native series; called here when
		/// the source adapter's scale type changes.
		/// </summary>
		protected abstract void UpdateNativeSeriesData(AndroidChart.IXYSeriesData nativeData);
		protected SeriesController(AxisControllerRepository axisControllerRepository, AndroidContext context) : base(context) {
			this.axisControllerRepository = axisControllerRepository;
		}
		/// <summary>
		/// Tests run top to bottom and the first match wins, so a type that is also a subtype of a
		/// type tested later must come before it; for example a series that is both a
		/// StepLineSeries and a LineSeries gets a StepLineSeriesController. Indicator controllers
		/// additionally receive nativeSeriesProvider.
		/// </summary>
		public static SeriesController Create(Series series, AxisControllerRepository axisControllerRepository, INativeSeriesProvider nativeSeriesProvider, AndroidContext context) {
			SeriesController controller = null;
			if(series is PointSeries) controller = new PointSeriesController(axisControllerRepository, context);
			else if(series is BubbleSeries) controller = new BubbleSeriesController(axisControllerRepository, context);
			else if(series is ScatterLineSeries) controller = new ScatterLineSeriesController(axisControllerRepository, context);
			else if(series is StepLineSeries) controller = new StepLineSeriesController(axisControllerRepository, context);
			else if(series is SplineSeries) controller = new SplineSeriesController(axisControllerRepository, context);
			else if(series is LineSeries) controller = new LineSeriesController(axisControllerRepository, context);
			else if(series is StepAreaSeries) controller = new StepAreaSeriesController(axisControllerRepository, context);
			else if(series is FullStackedAreaSeries) controller = new FullStackedAreaSeriesController(axisControllerRepository, context);
			else if(series is StackedAreaSeries) controller = new StackedAreaSeriesController(axisControllerRepository, context);
			else if(series is RangeAreaSeries) controller = new RangeAreaSeriesController(axisControllerRepository, context);
			else if(series is AreaSeries) controller = new AreaSeriesController(axisControllerRepository, context);
			else if(series is SideBySideFullStackedBarSeries) controller = new SideBySideFullStackedBarSeriesController(axisControllerRepository, context);
			else if(series is SideBySideStackedBarSeries) controller = new SideBySideStackedBarSeriesController(axisControllerRepository, context);
			else if(series is FullStackedBarSeries) controller = new FullStackedBarSeriesController(axisControllerRepository, context);
			else if(series is StackedBarSeries) controller = new StackedBarSeriesController(axisControllerRepository, context);
			else if(series is SideBySideRangeBarSeries) controller = new SideBySideRangeBarSeriesController(axisControllerRepository, context);
			else if(series is RangeBarSeries) controller = new RangeBarSeriesController(axisControllerRepository, context);
			else if(series is BarSeries) controller = new BarSeriesController(axisControllerRepository, context);
			else if(series is CandleStickSeries) controller = new CandleStickSeriesController(axisControllerRepository, context);
			else if(series is StockSeries) controller = new StockSeriesController(axisControllerRepository, context);
			else if(series is MovingAverageIndicator) controller = new MovingAverageIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is EnvelopeIndicator) controller = new EnvelopeIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is ExponentialMovingAverageIndicator) controller = new ExponentialMovingAverageIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is TriangularMovingAverageIndicator) controller = new TriangularMovingAverageIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is WeightedMovingAverageIndicator) controller = new WeightedMovingAverageIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is MovingAverageConvergenceDivergenceIndicator) controller = new MovingAverageConvergenceDivergenceIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is BollingerBandsIndicator) controller = new BollingerBandsIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is RegressionLineIndicator) controller = new RegressionLineIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is MedianPriceIndicator) controller = new MedianPriceIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is AverageTrueRangeIndicator) controller = new AverageTrueRangeIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is ChaikinsVolatilityIndicator) controller = new ChaikinsVolatilityIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is CommodityChannelIndexIndicator) controller = new CommodityChannelIndexIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is MassIndexIndicator) controller = new MassIndexIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is RateOfChangeIndicator) controller = new RateOfChangeIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is RelativeStrengthIndexIndicator) controller = new RelativeStrengthIndexIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is StandardDeviationIndicator) controller = new StandardDeviationIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is TypicalPriceIndicator) controller = new TypicalPriceIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is WeightedCloseIndicator) controller = new WeightedCloseIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			else if(series is WilliamsRIndicator) controller = new WilliamsRIndicatorController(nativeSeriesProvider, axisControllerRepository, context);
			// A created controller receives the series through UpdateElement before it is
			// returned; for a series matching no test, null is returned as is.
			if(controller != null) controller.UpdateElement(series);
			return controller;
		}
		public new Series Element { get { return (Series)base.Element; } }
		public new AndroidChart.Series NativeElement {
			get => (AndroidChart.Series)base.NativeElement;
		}
		/// <summary>
		/// SeriesCrosshairOptions gets its own controller type; any other hint options use the
		/// general SeriesHintOptionsController.
		/// </summary>
		SeriesHintOptionsController CreateHintOptionsController(SeriesHintOptions options, AndroidContext context) {
			return options is SeriesCrosshairOptions ? new SeriesCrosshairOptionsController(context) : new SeriesHintOptionsController(context);
		}
		void DisposeSeriesHintOptions() {
			if(seriesHintOptionsController != null) {
				seriesHintOptionsController.Dispose();
				seriesHintOptionsController = null;
			}
		}
		/// <summary>
		/// The previous hint controller is always released first, so setting HintOptions to null
		/// leaves no controller behind and the native value becomes null.
		/// </summary>
		AndroidChart.SeriesHintOptions CreateNativeHintOptions(AndroidContext context) {
			DisposeSeriesHintOptions();
			if(Element.HintOptions != null) {
				seriesHintOptionsController = CreateHintOptionsController(Element.HintOptions, context);
				seriesHintOptionsController.UpdateElement(Element.HintOptions);
				return seriesHintOptionsController.NativeElement;
			}
			return null;
		}
		/// <summary>
		/// A SeriesDataAdapter's type depends on the value types declared by the owning series,
		/// read through IXYSeriesDataOwner, so the cast requires Element to implement it; any other
		/// data reports its own type.
		/// </summary>
		SeriesDataType GetTypeForSeriesData(IXYSeriesData data) {
			Charts.SeriesDataAdapter adapter = data as Charts.SeriesDataAdapter;
			if(adapter != null) {
				Charts.Internal.IXYSeriesDataOwner owner = (Charts.Internal.IXYSeriesDataOwner)Element;
				return adapter.GetSeriesType(owner.SeriesValueTypes);
			}
			return data.GetDataType();
		}
		/// <summary>
		/// For an adapter, the handler is moved from the old adapter to the new one before the
		/// field is replaced, so events from only one adapter reach this controller.
		/// </summary>
		void UpdateChartDataAdapter(IXYSeriesData data) {
			Charts.SeriesDataAdapter adapter = data as Charts.SeriesDataAdapter;
			if(adapter == null) return;
			if(dataSourceAdapter != null) dataSourceAdapter.ScaleTypeChanged -= DataSourceAdapterScaleTypeChanged;
			dataSourceAdapter = adapter;
			dataSourceAdapter.ScaleTypeChanged += DataSourceAdapterScaleTypeChanged;
		}
		/// <summary>
		/// Rebuilds the native adapter from the same source, with its data type computed again, and
		/// passes it to the subclass.
		/// </summary>
		void DataSourceAdapterScaleTypeChanged(object sender, EventArgs e) {
			AndroidChart.IXYSeriesData nativeData = CreateNativeDataAdapter(dataSourceAdapter);
			UpdateNativeSeriesData(nativeData);
		}
		/// <summary>
		/// The previous native data is disposed before anything else, so it must not be used after
		/// this call; null data yields null.
		/// </summary>
		AndroidChart.IXYSeriesData CreateNativeDataAdapter(IXYSeriesData data) {
			if(seriesData != null) seriesData.Dispose();
			if(data != null) {
				SeriesDataType seriesDataType = GetTypeForSeriesData(data);
				AndroidChart.IXYSeriesData nativeData = XYSeriesDataAdapter.Create(seriesDataType, data);
				seriesData = new DisposableObjectContainer<AndroidChart.IXYSeriesData>(nativeData);
				return seriesData.Obj;
			}
			return null;
		}
		/// <summary>
		/// Only drops this series' reference in the repository; null or already disposed
		/// controllers are skipped.
		/// </summary>
		void DisposeAxisController(AxisBaseController axisController) {
			if(axisController != null && !axisController.IsDisposed)
				axisControllerRepository.RemoveReference(axisController, this);
		}
		/// <summary>
		/// Releases the old reference and clears the field before asking the repository again, so a
		/// null AxisX leaves no reference behind and sets the native axis to null.
		/// </summary>
		AndroidChart.AxisX CreateNativeAxisX() {
			DisposeAxisController(axisXController);
			axisXController = null;
			if(Element.AxisX != null) {
				axisXController = axisControllerRepository.GetAxisXController(Element.AxisX, this, Context);
				return axisXController.NativeElement;
			}
			return null;
		}
		/// <summary>
		/// Same pattern as CreateNativeAxisX, for the Y axis.
		/// </summary>
		AndroidChart.NumericAxisY CreateNativeAxisY() {
			DisposeAxisController(axisYController);
			axisYController = null;
			if(Element.AxisY != null) {
				axisYController = axisControllerRepository.GetAxisYController(Element.AxisY, this, Context);
				return axisYController.NativeElement;
			}
			return null;
		}
		/// <summary>
		/// Entry point for subclasses: records the source adapter for scale type events, then
		/// builds and returns the native data.
		/// </summary>
		protected AndroidChart.IXYSeriesData CreateNativeData(IXYSeriesData data) {
			UpdateChartDataAdapter(data);
			return CreateNativeDataAdapter(data);
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case nameof(Series.HintOptions):
					NativeElement.HintOptions = CreateNativeHintOptions(Context);
					break;
				case nameof(Series.AxisX):
					NativeElement.AxisX = CreateNativeAxisX();
					break;
				case nameof(Series.AxisY):
					NativeElement.AxisY = CreateNativeAxisY();
					break;
			}
		}
		#region IDisposable Support
		/// <summary>
		/// Unsubscribes from the source adapter so it no longer calls into this controller, and
		/// returns both axis references to the repository before base.Dispose.
		/// </summary>
		public override void Dispose() {
			DisposeSeriesHintOptions();
			if(seriesData != null) {
				seriesData.Dispose();
				seriesData = null;
			}
			if(calculatedSeriesData != null) {
				calculatedSeriesData.Dispose();
				calculatedSeriesData = null;
			}
			if(dataSourceAdapter != null) {
				dataSourceAdapter.ScaleTypeChanged -= DataSourceAdapterScaleTypeChanged;
				dataSourceAdapter = null;
			}
			DisposeAxisController(axisXController);
			axisXController = null;
			DisposeAxisController(axisYController);
			axisYController = null;
			base.Dispose();
		}
		#endregion
	}
}
