/*
 * Base for adapters that read chart data from an arbitrary DataSource object. Each time DataSource
 * is set, the previous DataSourceHolder is unsubscribed and disposed, and a new holder wrapping
 * the new value is created and subscribed. The holder's change notifications reach the subclass
 * through DataSourceCollectionChanged. Subclasses report changes to the chart through
 * RaiseDataChanged, whose event is exposed only via IChangeableSeriesData.
 */
using System;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public abstract class DataSourceAdapterBase : BindableObject, IChangeableSeriesData, IDisposable {
		public static readonly BindableProperty DataSourceProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DataSourceAdapterBase, object>(o => o.DataSource, null, BindingMode.OneWay, null, OnDataSourceChanged);
		static void OnDataSourceChanged(BindableObject obj, object oldValue, object newValue) {
			((DataSourceAdapterBase)obj).OnDataSourceChanged();
		}
		/// <summary>
		/// Null until DataSource is first set, and null again after Dispose.
		/// </summary>
		DataSourceHolder dataSourceHolder;
		protected abstract void DataSourceCollectionChanged(object sender, DataChangedEventArgs e);

		protected DataSourceHolder DataSourceHolder { get { return dataSourceHolder; } }

		public object DataSource {
			get { return GetValue(DataSourceProperty); }
			set { SetValue(DataSourceProperty, value); }
		}

		event DataChangedEventHandler DataChanged;
		public void Dispose() {
			DisposeHolder();
		}

		void DisposeHolder() {
			if(dataSourceHolder != null) {
				// Unsubscribing before disposal detaches this adapter's handler from the old
				// holder.
				dataSourceHolder.DataSourceChanged -= DataSourceCollectionChanged;
				dataSourceHolder.Dispose();
				dataSourceHolder = null;
			}
		}
		protected virtual void OnDataSourceChanged() {
			DisposeHolder();
			dataSourceHolder = new DataSourceHolder(DataSource);
			dataSourceHolder.DataSourceChanged += DataSourceCollectionChanged;
		}
		event DataChangedEventHandler IChangeableSeriesData.DataChanged {
			add { DataChanged += value; }
			remove { DataChanged -= value; }
		}
		protected void RaiseDataChanged(DataChangedEventArgs e) {
			if(DataChanged != null)
				DataChanged(this, e);
		}
	}
}
