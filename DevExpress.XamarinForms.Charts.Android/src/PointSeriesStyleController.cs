using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class PointSeriesStyleController : StyleBaseController {
		readonly MarkerStyleController markerStyleController;
		public new PointSeriesStyle Element { get { return (PointSeriesStyle)base.Element; } }
		public new Native.PointSeriesStyle NativeElement { get { return (Native.PointSeriesStyle)base.NativeElement; } }
		public PointSeriesStyleController(global::Android.Content.Context context) : base(context) {
			this.markerStyleController = new MarkerStyleController(context);
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "MarkerSize": NativeElement.MarkerSize = ((int)Context.ToPixels(Element.MarkerSize)).ToNative(); break;
				case "MarkerStyle": ((Native.BubbleSeriesStyle)NativeElement).MarkerStyle = (Native.MarkerStyle)markerStyleController.UpdateElement(Element.MarkerStyle); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.PointSeriesStyle();
		}
		public override void Dispose() {
			if(!markerStyleController.IsDisposed)
				markerStyleController.Dispose();
			base.Dispose();
		}
	}
}
