/*
 * Synchronizes pie and donut series from the shared chart model with native Android series.
 * PieSeriesController owns fixed child controllers for style, hint options and label. It also owns
 * a center-label controller and a data adapter container, both recreated whenever CenterLabel or
 * Data changes, and all of these are disposed with the series. Property changes pass through
 * DonutSeriesController, then PieSeriesController, then SeriesBaseController. Each derived level
 * calls its base first, and SeriesBaseController handles the names shared by all series without
 * going any further.
 */
using System.ComponentModel;
using System.Collections.Concurrent;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
	class PieSeriesController : SeriesBaseController {
		readonly PieSeriesStyleController styleController;
		readonly PieSeriesHintOptionsController hintOptionsController;
		readonly PieSeriesLabelController labelController;
		PieCenterLabelController centerLabelController;
		DisposableObjectContainer<DevExpress.Xamarin.Android.Charts.IPieSeriesData> seriesData;
		/// <summary>
		/// Unlike the other factories here, Create also calls UpdateElement on the new controller.
		/// A DonutSeries gets the donut controller and any other PieSeries gets the pie controller.
		/// A null series fails both is tests and yields null.
		/// </summary>
		public static PieSeriesController Create(PieSeries series, Context context) {
			PieSeriesController controller = null;
			if(series is DonutSeries) {
				controller = new DonutSeriesController(context);
			} else if(series is PieSeries) {
				controller = new PieSeriesController(context);
			}
			if(controller != null)
				controller.UpdateElement(series);
			return controller;
		}
		public PieSeriesController(Context context)
			: base(context) {
			this.styleController = new PieSeriesStyleController(context);
			this.hintOptionsController = new PieSeriesHintOptionsController(context);
			this.labelController = new PieSeriesLabelController(context);
		}
		public new PieSeries Element {
			get { return (PieSeries)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.PieSeries NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.PieSeries)base.NativeElement; }
		}
		/// <summary>
		/// Every value other than Clockwise, including unrecognized ones, maps to Counterclockwise.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.SweepDirection GetSweepDirection() {
			switch(Element.SweepDirection) {
				default:
					return DevExpress.Xamarin.Android.Charts.SweepDirection.Counterclockwise;
				case SweepDirection.Clockwise:
					return DevExpress.Xamarin.Android.Charts.SweepDirection.Clockwise;
			}
		}
		/// <summary>
		/// Used by both CreateNativePieCenterLabel and Dispose. Setting the field to null makes a
		/// second call do nothing.
		/// </summary>
		void DisposePieCenterLabel() {
			if(centerLabelController != null) {
				centerLabelController.Dispose();
				centerLabelController = null;
			}
		}
		/// <summary>
		/// PieCenterLabelController.Create chooses the controller from the center label itself, so
		/// a new controller is built on every change instead of reusing one. A null CenterLabel
		/// returns null to the native series.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.PieCenterLabel CreateNativePieCenterLabel() {
			DisposePieCenterLabel();
			if(centerLabelController != null) {
				centerLabelController.Dispose();
				centerLabelController = null;
			}
			if(Element.CenterLabel != null) {
				centerLabelController = PieCenterLabelController.Create(Element.CenterLabel, Context);
				centerLabelController.UpdateElement(Element.CenterLabel);
				return centerLabelController.NativeElement;
			}
			return null;
		}
		/// <summary>
		/// The previous container is disposed before a new one is made. Non-null data is wrapped in
		/// a PieSeriesDataAdapter inside a DisposableObjectContainer, and its Obj is what the
		/// native series receives. Null data returns null.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.IPieSeriesData CreateNativeData(IPieSeriesData data) {
			if(seriesData != null)
				seriesData.Dispose();
			if(data != null) {
				seriesData = new DisposableObjectContainer<DevExpress.Xamarin.Android.Charts.IPieSeriesData>(new DevExpress.XamarinForms.Charts.Android.PieSeriesDataAdapter(data));
				return seriesData.Obj;
			}
			return null;
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Data":
					NativeElement.Data = CreateNativeData(Element.Data);
					break;
				case "CenterLabel":
					NativeElement.CenterLabel = CreateNativePieCenterLabel();
					break;
				case "HintOptions":
					// The three readonly child controllers are reused for every change, and each
					// result is cast to the matching native type.
					NativeElement.HintOptions = (DevExpress.Xamarin.Android.Charts.PieSeriesHintOptions)hintOptionsController.UpdateElement(Element.HintOptions);
					break;
				case "Label":
					NativeElement.Label = (DevExpress.Xamarin.Android.Charts.PieSeriesLabel)labelController.UpdateElement(Element.Label);
					break;
				case "Style":
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.PieSeriesStyle)styleController.UpdateElement(Element.Style);
					break;
				case "StartAngle":
					NativeElement.StartAngle = Element.StartAngle;
					break;
				case "SweepDirection":
					NativeElement.SweepDirection = GetSweepDirection();
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieSeries();
		}
		/// <summary>
		/// Children are released in a fixed order: first the readonly child controllers that are
		/// not already disposed, then the center label, then the data container, and the base last.
		/// </summary>
		public override void Dispose() {
			if(!hintOptionsController.IsDisposed)
				hintOptionsController.Dispose();
			if(!labelController.IsDisposed)
				labelController.Dispose();
			if(!styleController.IsDisposed)
				styleController.Dispose();
			DisposePieCenterLabel();
			if(seriesData != null) {
				seriesData.Dispose();
				seriesData = null;
			}
			base.Dispose();
		}
	}
	class DonutSeriesController : PieSeriesController {
		public new DonutSeries Element {
			get { return (DonutSeries)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.DonutSeries NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.DonutSeries)base.NativeElement; }
		}
		public DonutSeriesController(Context context)
			: base(context) {
		}
		/// <summary>
		/// Base handling runs first, so every pie property still applies to a donut; only
		/// HoleRadius is added here.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "HoleRadius":
					NativeElement.HoleRadius = Element.HoleRadius;
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.DonutSeries();
		}
	}
	/// <summary>
	/// Handles the names that every series shares and does not call the ChartElementController
	/// handler.
	/// </summary>
	abstract class SeriesBaseController : ChartElementController {
		public SeriesBaseController(Context context) :
			base(context) {
		}
		public new SeriesBase Element {
			get { return (SeriesBase)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.SeriesBase NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.SeriesBase)base.NativeElement; }
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "DisplayName":
					NativeElement.DisplayName = Element.DisplayName;
					break;
				case "LegendTextPattern":
					NativeElement.LegendTextPattern = Element.LegendTextPattern;
					break;
				case "Visible":
					NativeElement.Visible = Element.Visible;
					break;
				case "VisibleInLegend":
					NativeElement.VisibleInLegend = Element.VisibleInLegend;
					break;
			}
		}
	}
	class PieSeriesLabelController : SeriesLabelController {
		readonly PieSeriesLabelStyleController labelController;
		public new PieSeriesLabel Element {
			get { return (PieSeriesLabel)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.PieSeriesLabel NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.PieSeriesLabel)base.NativeElement; }
		}
		public PieSeriesLabelController(Context context) :
			base(context) {
			this.labelController = new PieSeriesLabelStyleController(context);
		}
		/// <summary>
		/// Any unrecognized Position value falls back to Inside.
		/// </summary>
		public DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition GetPieSeriesLabelPosition() {
			switch(Element.Position) {
				default:
				case PieSeriesLabelPosition.Inside:
					return DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition.Inside;
				case PieSeriesLabelPosition.TwoColumns:
					return DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition.TwoColumns;
			}
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Style":
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle)labelController.UpdateElement(Element.Style);
					break;
				case "Position":
					NativeElement.Position = GetPieSeriesLabelPosition();
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieSeriesLabel();
		}
		/// <summary>
		/// Disposes the label style controller unless it is already disposed, then calls the base
		/// Dispose.
		/// </summary>
		public override void Dispose() {
			if(!labelController.IsDisposed)
				labelController.Dispose();
			base.Dispose();
		}
	}
}
