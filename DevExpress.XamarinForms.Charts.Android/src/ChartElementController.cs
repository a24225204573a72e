/*
 * Base controller for chart elements on Android that keeps the Android Context passed at
 * construction for subclasses and ignores element property changes unless a subclass overrides the
 * handler.
 */
using DevExpress.XamarinForms.Charts.Internal;
using Android.Content;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class ChartElementController : ElementController<IChartElement, global::DevExpress.Xamarin.Android.Charts.ChartElement> {
		readonly Context context;
		protected Context Context { get { return context; } }
		public ChartElementController(Context context) {
			this.context = context;
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
		}
	}
}
