using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class BubbleSeriesStyleController : StyleBaseController {
		readonly MarkerStyleController markerStyleController;
		public new BubbleSeriesStyle Element { get { return (BubbleSeriesStyle)base.Element; } }
		public new Native.BubbleSeriesStyle NativeElement { get { return (Native.BubbleSeriesStyle)base.NativeElement; } }
		public BubbleSeriesStyleController(global::Android.Content.Context context) : base(context) {
			this.markerStyleController = new MarkerStyleController(context);
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "MarkerStyle": NativeElement.MarkerStyle = (Native.MarkerStyle)markerStyleController.UpdateElement(Element.MarkerStyle); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.BubbleSeriesStyle();
		}
		public override void Dispose() {
			if(!markerStyleController.IsDisposed)
				markerStyleController.Dispose();
			base.Dispose();
		}
	}
}
