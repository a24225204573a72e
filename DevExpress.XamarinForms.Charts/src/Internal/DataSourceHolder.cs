/*
 * Wraps any data source object. Rows are read through a provider from DataSourceProviderFactory,
 * and collection notifications are turned into DataSourceChanged events. The constructor
 * subscribes to INotifyCollectionChanged and IBindingList events when the source implements them.
 * Dispose removes the same handlers; until it runs, the source keeps a reference to this holder
 * through those handlers. Each notification is converted to DataChangedEventArgs together with
 * RowCount as read when the event arrives.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.Charts.Internal {
	public class DataSourceHolder : IDisposable {
		readonly object dataSource;
		readonly IDataSourceProvider dataSourceValuesProvider;
		public object DataSource { get { return dataSource; } }
        /// <summary>
        /// When the factory returns no provider, the source reads as zero rows.
        /// </summary>
        public int RowCount { get { return dataSourceValuesProvider == null ? 0 : dataSourceValuesProvider.RowCount; } }
		public event DataChangedEventHandler DataSourceChanged;

		public DataSourceHolder(object dataSource) {
			this.dataSource = dataSource;
            this.dataSourceValuesProvider = DataSourceProviderFactory.Instance.Create(dataSource);
			SubscribeDataSourceEvents();
		}
		void SubscribeDataSourceEvents() {
			INotifyCollectionChanged collection = dataSource as INotifyCollectionChanged;
			if(collection != null)
				collection.CollectionChanged += OnDataSourceCollectionChanged;
			// A source that implements both interfaces gets two subscriptions, one per event. Each
			// of its notifications is then forwarded on its own.
			IBindingList bindingList = dataSource as IBindingList;
			if(bindingList != null)
				bindingList.ListChanged += OnDataSourceCollectionChanged;
		}
		void UnsubscribeDataSourceEvents() {
			INotifyCollectionChanged collection = dataSource as INotifyCollectionChanged;
			if(collection != null)
				collection.CollectionChanged -= OnDataSourceCollectionChanged;
			IBindingList bindingList = dataSource as IBindingList;
			if(bindingList != null)
				bindingList.ListChanged -= OnDataSourceCollectionChanged;
		}
		void OnDataSourceCollectionChanged(object sender, ListChangedEventArgs e) {
			// Both overloads pass the current row count to Convert, so the event arguments carry
			// the count at notification time.
			RaiseDataSorceChanged(DataChangedEventArgs.Convert(e, RowCount));
		}
		void OnDataSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			RaiseDataSorceChanged(DataChangedEventArgs.Convert(e, RowCount));
		}
		protected virtual void RaiseDataSorceChanged(DataChangedEventArgs e) {
			// The event is raised only when a handler is attached; without one the change is
			// dropped.
			if(DataSourceChanged != null)
				DataSourceChanged(this, e);
		}
		public IDataSourceRow GetRow(int rowHandle, IDataSourceRow reusedRow = null) {
            return dataSourceValuesProvider.GetRow(rowHandle, reusedRow);
		}

		public void Dispose() {
			UnsubscribeDataSourceEvents();
		}
	}
}
