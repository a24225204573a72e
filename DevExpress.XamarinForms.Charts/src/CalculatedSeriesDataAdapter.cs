/*
 * Holds one bindable Series and raises the internal SeriesChanged event each time that property
 * gets a new value, so listeners learn when the series feeding a calculated series is replaced.
 */
using System;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class CalculatedSeriesDataAdapter : BindableObject, ICalculatedSeriesData {

		public static readonly BindableProperty SeriesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CalculatedSeriesDataAdapter, Series>(o => o.Series, null, BindingMode.OneWay, null, OnSeriesChanged);

		static void OnSeriesChanged(BindableObject obj, object oldValue, object newValue) {
			((CalculatedSeriesDataAdapter)obj).OnDataChanged();
		}

		internal event EventHandler SeriesChanged;

		public Series Series {
			get { return (Series)GetValue(SeriesProperty); }
			set { SetValue(SeriesProperty, value); }
		}

		void OnDataChanged() {
			RaiseDataChanged();
		}

		/// <summary>
		/// Sends empty EventArgs; nothing is raised while no handler is attached.
		/// </summary>
		protected void RaiseDataChanged() {
			if(SeriesChanged != null)
				SeriesChanged(this, new EventArgs());
		}
	}
}
