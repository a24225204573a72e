/*
 * Adapters that expose managed pie and calculated series data to the native Android chart.
 * PieSeriesDataAdapter forwards count, labels and values by index and gets change notifications
 * from its base class. CalculatedSeriesDataAdapter gives the native chart the native series its
 * calculation reads from, looking it up through the provider on each access.
 */
using System;

namespace DevExpress.XamarinForms.Charts.Android {
	class PieSeriesDataAdapter : ChangableSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IPieSeriesData {
		readonly IPieSeriesData data;
		protected PieSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		/// <summary>
		/// The as-cast passes null to the base when the data does not implement
		/// IChangeableSeriesData, so such pie data raises no change notifications.
		/// </summary>
		public PieSeriesDataAdapter(IPieSeriesData data)
			: base(data as IChangeableSeriesData) {
			this.data = data;
		}
		int global::DevExpress.Xamarin.Android.Charts.IPieSeriesData.DataCount {
			get { return data.GetDataCount(); }
		}
		string global::DevExpress.Xamarin.Android.Charts.IPieSeriesData.GetLabel(int index) {
			return data.GetLabel(index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IPieSeriesData.GetValue(int index) {
			return data.GetValue(index);
		}
	}
	class CalculatedSeriesDataAdapter : Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.ICalculatedSeriesData {
		readonly ICalculatedSeriesData data;
		readonly INativeSeriesProvider nativeSeriesProvider;
		protected CalculatedSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public CalculatedSeriesDataAdapter(ICalculatedSeriesData data, INativeSeriesProvider nativeSeriesProvider) {
			this.data = data;
			this.nativeSeriesProvider = nativeSeriesProvider;
		}
		/// <summary>
		/// Returns null when there is no data or no source series. Otherwise the provider is
		/// queried on every read, and the result is not cached.
		/// </summary>
		global::DevExpress.Xamarin.Android.Charts.Series global::DevExpress.Xamarin.Android.Charts.ICalculatedSeriesData.Source {
			get {
				if(data == null || data.Series == null)
					return null;
				return nativeSeriesProvider.GetNativeSeries(data.Series);
			}
		}
	}
}
