/*
 * Base for indicator controllers whose native series computes its values from another series. It
 * turns the Forms-side calculated data into a native data wrapper bound to the native series
 * provider and assigns that wrapper to the native series. It rebuilds the wrapper whenever a
 * Forms-side data adapter raises SeriesChanged. The controller holds at most one wrapper and one
 * adapter subscription at a time: each rebuild disposes the previous wrapper, and Dispose releases
 * both before base disposal.
 */
using DevExpress.Xamarin.Android.Charts;
using System;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {
    internal abstract class CalculatedSeriesController : SeriesController {
        /// <summary>
        /// Supplies native series to every data wrapper built here; it is set once in the
        /// constructor.
        /// </summary>
        readonly INativeSeriesProvider nativeSeriesProvider;
        /// <summary>
        /// The adapter currently subscribed to for SeriesChanged, kept so its later events can
        /// rebuild the native data and so it can be unsubscribed.
        /// </summary>
        DevExpress.XamarinForms.Charts.CalculatedSeriesDataAdapter calculatedSeriesDataAdapter;
        /// <summary>
        /// Owns the current native data wrapper so it can be disposed when replaced or when the
        /// controller is disposed.
        /// </summary>
        DisposableObjectContainer<DevExpress.Xamarin.Android.Charts.ICalculatedSeriesData> calculatedSeriesData;
        new public CalculatedSeries Element => (CalculatedSeries)base.Element;
        new public DevExpress.Xamarin.Android.Charts.CalculatedSeries NativeElement => (DevExpress.Xamarin.Android.Charts.CalculatedSeries)base.NativeElement;
        protected CalculatedSeriesController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, global::Android.Content.Context context)
            : base(axisControllerRepository, context) {
            this.nativeSeriesProvider = nativeSeriesProvider;
        }
        void UpdateCalculatedChartDataAdapter(ICalculatedSeriesData data) {
            // Only a Forms-side data adapter can raise SeriesChanged. Any other data, including
            // null, returns early and leaves the current subscription as it is.
            DevExpress.XamarinForms.Charts.CalculatedSeriesDataAdapter newCalculatedChartDataAdapter = data as DevExpress.XamarinForms.Charts.CalculatedSeriesDataAdapter;
            if (newCalculatedChartDataAdapter == null)
                return;
            // Unsubscribing before switching stops the old adapter from triggering rebuilds. A new
            // delegate over the same method and target compares equal, so the removal matches the
            // earlier subscription.
            if (this.calculatedSeriesDataAdapter != null)
                this.calculatedSeriesDataAdapter.SeriesChanged -= new EventHandler(DataSourceAdapterSeriesChanged);
            this.calculatedSeriesDataAdapter = newCalculatedChartDataAdapter;
            this.calculatedSeriesDataAdapter.SeriesChanged += new EventHandler(DataSourceAdapterSeriesChanged);
        }
        void DataSourceAdapterSeriesChanged(object sender, EventArgs e) {
            // Rebuilds from the stored adapter rather than from the sender, so the native series
            // always follows the adapter last subscribed to.
            DevExpress.Xamarin.Android.Charts.ICalculatedSeriesData calculatedNativeData = CreateCalculativeSeriesDataAdapter(this.calculatedSeriesDataAdapter);
            this.UpdateNativeSeriesData(calculatedNativeData);
        }
        DevExpress.Xamarin.Android.Charts.ICalculatedSeriesData CreateCalculativeSeriesDataAdapter(ICalculatedSeriesData data) {
            // The previous wrapper is disposed on every call, even when no replacement is built.
            if (calculatedSeriesData != null)
                calculatedSeriesData.Dispose();
            // For null data, or data whose Series is null, no wrapper is built and null is
            // returned, so the native series receives null data.
            if (data != null && data.Series != null) {
                calculatedSeriesData = new DisposableObjectContainer<DevExpress.Xamarin.Android.Charts.ICalculatedSeriesData>(new CalculatedSeriesDataAdapter(data, nativeSeriesProvider));
                return calculatedSeriesData.Obj;
            }
            return null;
        }
        protected DevExpress.Xamarin.Android.Charts.ICalculatedSeriesData CreateCalculatedNativeData(ICalculatedSeriesData data) {
            // Subscribes first so that later SeriesChanged events rebuild from this data, then
            // builds the initial wrapper.
            UpdateCalculatedChartDataAdapter(data);
            return CreateCalculativeSeriesDataAdapter(data);
        }
        protected override void UpdateNativeSeriesData(DevExpress.Xamarin.Android.Charts.IXYSeriesData nativeData) {
            ((DevExpress.Xamarin.Android.Charts.Series)NativeElement).Data = nativeData;
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(CalculatedSeries.Data):
                    // A Data change replaces both the subscription and the wrapper, then pushes
                    // the result to the native series in a single step.
                    var nativeData = CreateCalculatedNativeData(Element.Data);
                    UpdateNativeSeriesData(nativeData);
                    break;
            }
        }
        public override void Dispose() {
            // The wrapper is disposed and cleared first, then the adapter is unsubscribed, so no
            // SeriesChanged event can rebuild data after disposal.
            if (calculatedSeriesData != null) {
                calculatedSeriesData.Dispose();
                calculatedSeriesData = null;
            }
            if (this.calculatedSeriesDataAdapter != null) {
                this.calculatedSeriesDataAdapter.SeriesChanged -= new EventHandler(DataSourceAdapterSeriesChanged);
                this.calculatedSeriesDataAdapter = null;
            }
            base.Dispose();
        }
    }
}
