/*
 * Keeps a native Android axis layout in step with its Forms counterpart. CreateNativeElement
 * supplies the native object, and each reported change to Anchor1 or Anchor2 is copied to it after
 * the base handler has run.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class AxisLayoutController : ChartElementController {
		/// <summary>
		/// These shadowing properties cast the base values and throw InvalidCastException if the
		/// base holds a different element type.
		/// </summary>
		public new AxisLayout Element { get { return (AxisLayout)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.AxisLayout NativeElement { get { return (DevExpress.Xamarin.Android.Charts.AxisLayout)base.NativeElement; } }
		public AxisLayoutController(Context context)
			: base(context) {
		}		
		
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Anchor1":
					NativeElement.Anchor1 = Element.Anchor1;
					break;
				case "Anchor2":
					NativeElement.Anchor2 = Element.Anchor2;
					break;
			}
		}	
		
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.AxisLayout();
		}
	}
}
