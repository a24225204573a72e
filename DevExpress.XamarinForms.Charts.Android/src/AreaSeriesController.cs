/*
 * Keeps native Android area series in step with their cross-platform series. Each controller
 * reacts to property-change notifications on its element and writes the matching native property.
 * AreaSeriesBaseController handles the settings shared by area kinds and hands labels and styles
 * to sub-controllers that produce native objects. AreaSeriesController adds point, segment and
 * fill colorizers. RangeAreaSeriesController handles two bounding lines, each with its own markers
 * and colorizers, plus a range fill colorizer. Each colorizer controller is held in a field so
 * that a later change, or Dispose, can release it before a new one is built.
 */
using System;

using System.ComponentModel;
using AndroidChart = DevExpress.Xamarin.Android.Charts;
using AndroidContext = global::Android.Content.Context;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class AreaSeriesBaseController : XYSeriesController {
		/// <summary>
		/// Created once in the constructor and reused for every Label change; the object
		/// UpdateElement returns is cast to the native MarkerSeriesLabel and assigned.
		/// </summary>
		readonly MarkerSeriesLabelController labelController;
		readonly AreaSeriesStyleController styleController;
		/// <summary>
		/// Re-typed views of the base element and native element; the casts assume this controller
		/// was built for an AreaSeriesBase and that CreateNativeElement returned a native
		/// AreaSeriesBase.
		/// </summary>
		new public AreaSeriesBase Element { get { return (AreaSeriesBase)base.Element; } }
		new public AndroidChart.AreaSeriesBase NativeElement { get { return (AndroidChart.AreaSeriesBase)base.NativeElement; } }
		/// <summary>
		/// The label and style controllers made here live as long as this controller and are
		/// released in Dispose.
		/// </summary>
		public AreaSeriesBaseController(AxisControllerRepository axisControllerRepository, AndroidContext context)
			: base(axisControllerRepository, context) {
			labelController = new MarkerSeriesLabelController(context);
			styleController = new AreaSeriesStyleController(context);
		}
		/// <summary>
		/// Base handling runs first, then only the names listed here are copied to the native
		/// series; any other name does nothing at this level, and subclasses add their own cases
		/// after calling this method.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case nameof(AreaSeriesBase.ColorEach):
					NativeElement.ColorEach = Element.ColorEach;
					break;
				case nameof(AreaSeriesBase.MarkersVisible):
					NativeElement.MarkersVisible = Element.MarkersVisible;
					break;
				case nameof(AreaSeriesBase.Label):
					NativeElement.Label = (AndroidChart.MarkerSeriesLabel)labelController.UpdateElement(Element.Label);
					break;
				case nameof(AreaSeriesBase.Style):
					NativeElement.Style = (AndroidChart.AreaSeriesStyle)styleController.UpdateElement(Element.Style);
					break;
				case nameof(Series.LegendItemsBehavior):
					NativeElement.LegendItemsBehavior = Element.LegendItemsBehavior.ToNative();
					break;
			}
		}
		#region IDisposable Support
		/// <summary>
		/// The IsDisposed checks mean a second Dispose call does not dispose the label or style
		/// controller twice; base.Dispose runs last.
		/// </summary>
		public override void Dispose() {
			if(!labelController.IsDisposed)
				labelController.Dispose();
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
		#endregion
	}
	class AreaSeriesController : AreaSeriesBaseController {
		/// <summary>
		/// Stays null before any PointColorizer change, and also when PointColorizerHelper.Create
		/// returned null and the custom helper built the native colorizer instead.
		/// </summary>
		IPointColorizerController colorizerController;
		ISegmentColorizerController segmentColorizerController;
		IFillColorizerController fillColorizerController;
		new public AreaSeries Element { get { return (AreaSeries)base.Element; } }
		new public AndroidChart.AreaSeries NativeElement { get { return (AndroidChart.AreaSeries)base.NativeElement; } }
		public AreaSeriesController(AxisControllerRepository axisControllerRepository, AndroidContext context)
			: base(axisControllerRepository, context) {
		}
		/// <summary>
		/// Each colorizer case disposes the old controller before calling the Get method, because
		/// that method overwrites the field and the old controller would otherwise never be
		/// disposed.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case nameof(AreaSeries.PointColorizer):
					DisposeColorizerController();
					NativeElement.PointColorizer = GetNativeColorizer();
					break;
				case nameof(AreaSeries.SegmentColorizer):
					DisposeSegmentColorizerController();
					NativeElement.SegmentColorizer = GetNativeSegmentColorizer();
					break;
				case nameof(AreaSeries.FillColorizer):
					DisposeFillColorizerController();
					NativeElement.FillColorizer = GetNativeFillColorizer();
					break;
			}
		}
		/// <summary>
		/// When PointColorizerHelper.Create returns null, PointCustomColorizerHelper.Create builds
		/// the native colorizer from the same object and the field stays null, so Dispose has
		/// nothing to release for it.
		/// </summary>
		AndroidChart.IPointColorizer GetNativeColorizer() {
			colorizerController = PointColorizerHelper.Create(Element.PointColorizer, Context);
			return colorizerController != null ? colorizerController.GetNativeColorizer() : PointCustomColorizerHelper.Create(Element.PointColorizer);
		}
		/// <summary>
		/// Unlike the point colorizer there is no fallback path; the native colorizer comes only
		/// from the created controller.
		/// </summary>
		AndroidChart.ISegmentColorizer GetNativeSegmentColorizer() {
			segmentColorizerController = SegmentColorizerHelper.Create(Element.SegmentColorizer, Context);
			return segmentColorizerController.GetNativeColorizer();
		}
		AndroidChart.IFillColorizer GetNativeFillColorizer() {
			fillColorizerController = FillColorizerHelper.Create(Element.FillColorizer, Context);
			return fillColorizerController.GetNativeColorizer();
		}
		protected override AndroidChart.ChartElement CreateNativeElement() {
			return new AndroidChart.AreaSeries();
		}
		/// <summary>
		/// Nulling the field after disposal means a repeated call, such as Dispose after a property
		/// change, disposes nothing twice.
		/// </summary>
		void DisposeColorizerController() {
			if(colorizerController != null)
				colorizerController.Dispose();
			colorizerController = null;
		}
		void DisposeSegmentColorizerController() {
			if(segmentColorizerController != null)
				segmentColorizerController.Dispose();
			segmentColorizerController = null;
		}
		void DisposeFillColorizerController() {
			if(fillColorizerController != null)
				fillColorizerController.Dispose();
			fillColorizerController = null;
		}
		#region IDisposable Support
		/// <summary>
		/// Releases the three colorizer controllers, then base.Dispose releases the label and style
		/// controllers.
		/// </summary>
		public override void Dispose() {
			DisposeColorizerController();
			DisposeSegmentColorizerController();
			DisposeFillColorizerController();
			base.Dispose();
		}
		#endregion
	}
	/// <summary>
	/// Derives from XYSeriesController rather than AreaSeriesBaseController, so it repeats the
	/// ColorEach, Label, Style and LegendItemsBehavior handling with the range-specific native
	/// label and style types.
	/// </summary>
	class RangeAreaSeriesController : XYSeriesController {
		readonly RangeAreaSeriesLabelController labelController;
		readonly RangeAreaSeriesStyleController styleController;
		/// <summary>
		/// One controller per bounding line; the 1 and 2 fields are passed by ref so a single
		/// helper can create or release either of them.
		/// </summary>
		IPointColorizerController colorizerController1, colorizerController2;
		ISegmentColorizerController segmentColorizerController1, segmentColorizerController2;
		IRangeFillColorizerController fillColorizerController;
		new public RangeAreaSeries Element { get { return (RangeAreaSeries)base.Element; } }
		new public AndroidChart.RangeAreaSeries NativeElement { get { return (AndroidChart.RangeAreaSeries)base.NativeElement; } }
		public RangeAreaSeriesController(AxisControllerRepository axisControllerRepository, AndroidContext context)
			: base(axisControllerRepository, context) {
			labelController = new RangeAreaSeriesLabelController(context);
			styleController = new RangeAreaSeriesStyleController(context);
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case nameof(RangeAreaSeries.ColorEach):
					NativeElement.ColorEach = Element.ColorEach;
					break;
				case nameof(RangeAreaSeries.Line1MarkersVisible):
					NativeElement.Line1MarkersVisible = Element.Line1MarkersVisible;
					break;
				case nameof(RangeAreaSeries.Line2MarkersVisible):
					NativeElement.Line2MarkersVisible = Element.Line2MarkersVisible;
					break;
				case nameof(RangeAreaSeries.Label):
					NativeElement.Label = (AndroidChart.RangeAreaSeriesLabel)labelController.UpdateElement(Element.Label);
					break;
				case nameof(RangeAreaSeries.Style):
					NativeElement.Style = (AndroidChart.RangeAreaSeriesStyle)styleController.UpdateElement(Element.Style);
					break;
				case nameof(Series.LegendItemsBehavior):
					NativeElement.LegendItemsBehavior = Element.LegendItemsBehavior.ToNative();
					break;
				case nameof(RangeAreaSeries.Line1PointColorizer):
					// Passing the field by ref lets the helper dispose and null exactly the Line1
					// controller, leaving the Line2 one untouched.
					DisposeColorizerControllers(ref colorizerController1);
					NativeElement.Line1PointColorizer = GetNativeColorizer(ref colorizerController1, Element.Line1PointColorizer);
					break;
				case nameof(RangeAreaSeries.Line2PointColorizer):
					DisposeColorizerControllers(ref colorizerController2);
					NativeElement.Line2PointColorizer = GetNativeColorizer(ref colorizerController2, Element.Line2PointColorizer);
					break;
				case nameof(RangeAreaSeries.Line1SegmentColorizer):
					DisposeSegmentColorizerController(ref segmentColorizerController1);
					NativeElement.Line1SegmentColorizer = GetNativeSegmentColorizer(ref segmentColorizerController1, Element.Line1SegmentColorizer);
					break;
				case nameof(RangeAreaSeries.Line2SegmentColorizer):
					DisposeSegmentColorizerController(ref segmentColorizerController2);
					NativeElement.Line2SegmentColorizer = GetNativeSegmentColorizer(ref segmentColorizerController2, Element.Line2SegmentColorizer);
					break;
				case nameof(RangeAreaSeries.FillColorizer):
					DisposeFillColorizerController();
					NativeElement.FillColorizer = GetNativeFillColorizer();
					break;
			}
		}
		/// <summary>
		/// Writes through the ref parameter so the caller's field holds the new controller, or null
		/// when PointColorizerHelper.Create gives null and PointCustomColorizerHelper supplies the
		/// native colorizer.
		/// </summary>
		AndroidChart.IPointColorizer GetNativeColorizer(ref IPointColorizerController colorizerController, IPointColorizer pointColorizer) {
			colorizerController = PointColorizerHelper.Create(pointColorizer, Context);
			return colorizerController != null ? colorizerController.GetNativeColorizer() : PointCustomColorizerHelper.Create(pointColorizer);
		}
		AndroidChart.ISegmentColorizer GetNativeSegmentColorizer(ref ISegmentColorizerController segmentColorizerController, ISegmentColorizer segmentColorizer) {
			segmentColorizerController = SegmentColorizerHelper.Create(segmentColorizer, Context);
			return segmentColorizerController.GetNativeColorizer();
		}
		/// <summary>
		/// Returns the range fill colorizer type that the native RangeAreaSeries expects, unlike
		/// the plain fill colorizer of AreaSeriesController.
		/// </summary>
		AndroidChart.IRangeFillColorizer GetNativeFillColorizer() {
			fillColorizerController = FillColorizerHelper.Create(Element.FillColorizer, Context);
			return fillColorizerController.GetNativeColorizer();
		}
		protected override AndroidChart.ChartElement CreateNativeElement() {
			return new AndroidChart.RangeAreaSeries();
		}
		void DisposeColorizerControllers(ref IPointColorizerController colorizerController) {
			if(colorizerController != null)
				colorizerController.Dispose();
			colorizerController = null;
		}
		void DisposeSegmentColorizerController(ref ISegmentColorizerController colorizerController) {
			if(colorizerController != null)
				colorizerController.Dispose();
			colorizerController = null;
		}
		void DisposeFillColorizerController() {
			if(fillColorizerController != null)
				fillColorizerController.Dispose();
			fillColorizerController = null;
		}
		#region IDisposable Support
		/// <summary>
		/// Releases all five colorizer slots, then the label and style controllers if they are not
		/// already disposed, and calls base.Dispose last.
		/// </summary>
		public override void Dispose() {
			DisposeColorizerControllers(ref colorizerController1);
			DisposeColorizerControllers(ref colorizerController2);
			DisposeSegmentColorizerController(ref segmentColorizerController1);
			DisposeSegmentColorizerController(ref segmentColorizerController2);
			DisposeFillColorizerController();
			if(!labelController.IsDisposed)
				labelController.Dispose();
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
		#endregion
	}
}
