/*
 * Bridges a cross-platform line series to a native LineSeries: property-change notifications
 * become native property writes, with labels and styles converted by sub-controllers created in
 * the constructor. Point and segment colorizers each get a controller kept in a field; it is
 * disposed and replaced whenever the matching property changes and released again in Dispose.
 * Scatter, spline and step line controllers derive from this class and change only the native
 * element they create and any extra properties.
 */
using System.ComponentModel;
using AndroidChart = DevExpress.Xamarin.Android.Charts;
using AndroidContext = global::Android.Content.Context;

namespace DevExpress.XamarinForms.Charts.Android {
	class LineSeriesController : XYSeriesController {
		readonly MarkerSeriesLabelController labelController;
		readonly LineSeriesStyleController styleController;
		IPointColorizerController colorizerController;
		ISegmentColorizerController segmentColorizerController;
		public LineSeriesController(AxisControllerRepository axisControllerRepository, AndroidContext context)
			: base(axisControllerRepository, context) {
			labelController = new MarkerSeriesLabelController(context);
			styleController = new LineSeriesStyleController(context);
		}
		new public LineSeries Element { get { return (LineSeries)base.Element; } }
		new public AndroidChart.LineSeries NativeElement { get { return (AndroidChart.LineSeries)base.NativeElement; } }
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
		/// <summary>
		/// Base handling runs first; a colorizer change disposes the current controller before the
		/// Get method overwrites the field.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case nameof(LineSeries.ColorEach):
					NativeElement.ColorEach = Element.ColorEach;
					break;
				case nameof(LineSeries.MarkersVisible):
					NativeElement.MarkersVisible = Element.MarkersVisible;
					break;
				case nameof(LineSeries.Label):
					NativeElement.Label = (AndroidChart.MarkerSeriesLabel)labelController.UpdateElement(Element.Label);
					break;
				case nameof(LineSeries.Style):
					NativeElement.Style = (AndroidChart.LineSeriesStyle)styleController.UpdateElement(Element.Style);
					break;
				case nameof(LineSeries.PointColorizer):
					DisposeColorizerController();
					NativeElement.PointColorizer = GetNativeColorizer();
					break;
				case nameof(Series.LegendItemsBehavior):
					NativeElement.LegendItemsBehavior = Element.LegendItemsBehavior.ToNative();
					break;
				case nameof(LineSeries.SegmentColorizer):
					DisposeSegmentColorizerController();
					NativeElement.SegmentColorizer = GetNativeSegmentColorizer();
					break;
			}
		}
		/// <summary>
		/// When PointColorizerHelper.Create gives null, PointCustomColorizerHelper.Create produces
		/// the native colorizer and the field stays null.
		/// </summary>
		AndroidChart.IPointColorizer GetNativeColorizer() {
			colorizerController = PointColorizerHelper.Create(Element.PointColorizer, Context);
			return colorizerController != null ? colorizerController.GetNativeColorizer() : PointCustomColorizerHelper.Create(Element.PointColorizer);
		}
		AndroidChart.ISegmentColorizer GetNativeSegmentColorizer() {
			segmentColorizerController = SegmentColorizerHelper.Create(Element.SegmentColorizer, Context);
			return segmentColorizerController.GetNativeColorizer();
		}
		/// <summary>
		/// Subclasses override this to create their own native series type while keeping all
		/// property handling above.
		/// </summary>
		protected override AndroidChart.ChartElement CreateNativeElement() {
			return new AndroidChart.LineSeries();
		}
		#region IDisposable Support
		/// <summary>
		/// Both colorizer helpers null their fields and the label and style controllers are checked
		/// with IsDisposed, so a repeated call disposes nothing twice.
		/// </summary>
		public override void Dispose() {
			DisposeColorizerController();
			DisposeSegmentColorizerController();
			if(!labelController.IsDisposed)
				labelController.Dispose();
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
		#endregion
	}
}
