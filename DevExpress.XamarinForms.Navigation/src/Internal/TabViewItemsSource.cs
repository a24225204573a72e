/*
 * Wraps an items collection and re-raises its change notifications as a single
 * NotifyCollectionChanged event for listeners. UpdateDataSource moves the subscriptions from the
 * old collection to the new one. Events from INotifyCollectionChanged sources are forwarded
 * unchanged, while IBindingList ListChanged events are converted first.
 */
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Navigation.Internal {
    internal class TabViewItemsSource {
        NotifyCollectionChangedEventHandler onCollectionChanged;
        public IEnumerable List { get; private set; }
        public event NotifyCollectionChangedEventHandler CollectionChanged {
            add { onCollectionChanged += value; }
            remove { onCollectionChanged -= value; }
        }
        public TabViewItemsSource(IEnumerable dataSource = null) {
            UpdateDataSource(dataSource);
        }
        public void UpdateDataSource(IEnumerable dataSource) {
            // Assigning the same instance again returns early, so handlers are never attached
            // twice to one collection.
            if(List == dataSource)
                return;
            // The old List must be detached before it is replaced, because its reference is lost
            // afterwards and its events would keep reaching this object. A null source gets no
            // subscriptions.
            UnsubscribeDataSourceEvents();
            List = dataSource;
            SubscribeDataSourceEvents();
        }
        protected virtual void RaiseCollectionChanged(NotifyCollectionChangedEventArgs e) {
            if(onCollectionChanged != null)
                onCollectionChanged(this, e);
        }
        void SubscribeDataSourceEvents() {
            var dataSourceCollectionChanged = List as INotifyCollectionChanged;
            if(dataSourceCollectionChanged != null)
                dataSourceCollectionChanged.CollectionChanged += OnDataSourceCollectionChanged;
            var bindingList = List as IBindingList;
            if(bindingList != null)
                bindingList.ListChanged += OnDataSourceCollectionChanged;
        }
        void UnsubscribeDataSourceEvents() {
            var dataSourceCollectionChanged = List as INotifyCollectionChanged;
            if(dataSourceCollectionChanged != null)
                dataSourceCollectionChanged.CollectionChanged -= OnDataSourceCollectionChanged;
            var bindingList = List as IBindingList;
            if(bindingList != null)
                bindingList.ListChanged -= OnDataSourceCollectionChanged;
        }
        void OnDataSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            RaiseCollectionChanged(e);
        }
        void OnDataSourceCollectionChanged(object sender, ListChangedEventArgs e) {
            var bindingList = sender as IBindingList;
            // Only a sender that is itself an IBindingList is converted and forwarded, because the
            // conversion is given the list as well as the arguments. Events from other senders are
            // dropped.
            if(bindingList != null) {
                var nccEventArgs = EventArgsConverter.Convert(e, bindingList);
                RaiseCollectionChanged(nccEventArgs);
            }
        }
    }
}
