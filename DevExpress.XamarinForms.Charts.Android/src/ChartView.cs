/*
 * Registers Xamarin.Forms renderers for ChartView and PieChartView that put a native chart control
 * on screen. The shared base asks its subclass for a controller, passes every element change to
 * it, and sets the controller's native element as the control. Each subclass only picks which
 * controller to build. Disposing the renderer disposes the controller before the base renderer.
 */
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.Xamarin.Android.Charts;
using Android.Content;
using Java.Util;

[assembly: global::Xamarin.Forms.ExportRenderer(typeof(global::DevExpress.XamarinForms.Charts.ChartView), typeof(DevExpress.XamarinForms.Charts.Android.ChartViewRenderer))]
[assembly: global::Xamarin.Forms.ExportRenderer(typeof(global::DevExpress.XamarinForms.Charts.PieChartView), typeof(DevExpress.XamarinForms.Charts.Android.PieChartViewRenderer))]

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class ChartBaseViewRenderer<TChartView, TChartViewNative> : ViewRenderer<TChartView, TChartViewNative>
		where TChartView : ChartBaseView
		where TChartViewNative : global::DevExpress.Xamarin.Android.Charts.ChartBase {
		ChartBaseController controller;
		protected internal abstract ChartBaseController CreateController();
		public ChartBaseViewRenderer(global::Android.Content.Context context) : base(context) {
		}
		protected override void OnElementChanged(ElementChangedEventArgs<TChartView> e) {
			base.OnElementChanged(e);
			// A controller is built only while no native control is set and a new element arrives;
			// later changes reuse the existing one.
			if(Control == null && e.NewElement != null) {
				controller = CreateController();
			}
			if(controller == null)
				return;
			controller.UpdateElement(e.NewElement);
			if(controller.NativeElement == null)
				return;
			// The cast throws if the controller's native element is not the TChartViewNative this
			// renderer was declared with, for example a PieChart handed to ChartViewRenderer.
			SetNativeControl((TChartViewNative)controller.NativeElement);
		}
		protected override void Dispose(bool disposing) {
			if(controller != null) {
				controller.Dispose();
				// Clearing the field makes a repeated Dispose skip the controller.
				controller = null;
			}
			base.Dispose(disposing);
		}
	}
	class ChartViewRenderer : ChartBaseViewRenderer<global::DevExpress.XamarinForms.Charts.ChartView, global::DevExpress.Xamarin.Android.Charts.Chart> {
		public ChartViewRenderer(global::Android.Content.Context context) : base(context) {
		}
		protected internal override ChartBaseController CreateController() {
			return new ChartController(Context);
		}
	}
	class PieChartViewRenderer : ChartBaseViewRenderer<global::DevExpress.XamarinForms.Charts.PieChartView, global::DevExpress.Xamarin.Android.Charts.PieChart> {
		public PieChartViewRenderer(global::Android.Content.Context context) : base(context) {
		}
		protected internal override ChartBaseController CreateController() {
			return new PieChartController(Context);
		}
	}
}
