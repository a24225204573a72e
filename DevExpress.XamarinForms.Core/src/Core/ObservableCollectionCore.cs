using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DevExpress.Core {
    /// <summary>
    /// Between BeginUpdate and the matching EndUpdate no change is announced; the outermost
    /// EndUpdate announces one Reset.
    /// </summary>
    public class ObservableCollectionCore<T> : ObservableCollection<T> {
        int lockCount;

        public bool IsLockUpdate { get { return lockCount > 0; } }
        public void BeginUpdate() {
            lockCount++;
        }
        public void EndUpdate() {
            if(--lockCount == 0)
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
            if(!IsLockUpdate)
                base.OnCollectionChanged(e);
        }
    }
}
