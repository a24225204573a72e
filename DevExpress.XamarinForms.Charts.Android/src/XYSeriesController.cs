/*
 * Base controller for XY series that replaces the native series' data object whenever the Forms
 * series' data changes.
 */
using NSeries = DevExpress.Xamarin.Android.Charts.Series;
using System.ComponentModel;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class XYSeriesController : SeriesController {
        new public XYSeries Element { get { return (XYSeries)base.Element; } }
        new public NSeries NativeElement { get { return base.NativeElement; } }
        public XYSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context)
        {
        }
        /// <summary>
        /// Assigns the whole native data object at once; this method does no incremental update.
        /// </summary>
        protected override void UpdateNativeSeriesData(DevExpress.Xamarin.Android.Charts.IXYSeriesData nativeData) {
            NativeElement.Data = nativeData;
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // A change to either Data or ActualData rebuilds from ActualData rather than Data,
                // so both changes produce native data from the same source.
                case "Data":
                case "ActualData":
                    var nativeData = CreateNativeData(Element.ActualData);
                    UpdateNativeSeriesData(nativeData);
                    break;
            }
        }
    }
}
