using System;
using System.Threading;
using System.Collections.Concurrent;
using DevExpress.XamarinForms.Scheduler.Android.Internal;
using DevExpress.XamarinAndroid.Scheduler;
using DevExpress.XamarinAndroid.Scheduler.Visual;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
    public class ThreadedViewLoader : Java.Lang.Object, IViewLoader, IRecyclable {
        class ViewGenerator : IDisposable {
            readonly ManagedLayoutViewGroup ownerPanel;
            readonly ThreadedViewLoader viewLoader;
            Thread thread;
            bool isInterrupted;
            bool isDisposed;

            public readonly ConcurrentQueue<QueuedView> generatorQueue = new ConcurrentQueue<QueuedView>();

            readonly object signal = new object();

            public ViewGenerator(ManagedLayoutViewGroup ownerPanel, ThreadedViewLoader viewLoader) {
                this.ownerPanel = ownerPanel;
                this.viewLoader = viewLoader;
                thread = new Thread(ProcessQueue);
            }

            public void Enqueue(IViewProviderContainer viewProviderContainer, int logicalIndex) {
                generatorQueue.Enqueue(new QueuedView(viewProviderContainer, logicalIndex));
                isInterrupted = false;
                switch (thread.ThreadState) {
                    case ThreadState.Stopped:
                        thread = new Thread(ProcessQueue);
                        thread.Start();
                        break;
                    case ThreadState.Unstarted:
                        thread.Start();
                        break;
                    case ThreadState.WaitSleepJoin:
                        lock (signal) {
                            Monitor.Pulse(signal);
                        }
                        break;
                }
            }

            public void Dispose() {
                generatorQueue.Clear();
                isInterrupted = true;
                lock (signal) {
                    Monitor.Pulse(signal);
                }
                isDisposed = true;
            }

            void ProcessQueue() {
                while (true) {
                    if (isInterrupted) {
                        if (!isDisposed)
                            viewLoader.generators.TryRemove(ownerPanel, out _);
                        return;
                    }

                    if (generatorQueue.IsEmpty)
                        lock (signal) {
                            Monitor.Wait(signal, 60000);
                            if (generatorQueue.IsEmpty) {
                                if (!isDisposed)
                                    viewLoader.generators.TryRemove(ownerPanel, out _);
                                break;
                            }

                        }

                    while (generatorQueue.TryDequeue(out QueuedView queuedView)) {
                        if (isInterrupted)
                            break;

                        var view = queuedView.ViewProviderContainer.CreateNewView(queuedView.LogicalIndex, ownerPanel.Context);
                        view.SetTag(Resource.Id.logicalIndex, queuedView.LogicalIndex);

                        if (!isDisposed) {
                            var viewContainer = queuedView.ViewProviderContainer;
                            Device.BeginInvokeOnMainThread(() => {
                                viewContainer.OwnerPanel.ViewLoaded(viewContainer, view);
                            });
                        }
                    }
                }
            }

        }
        readonly ConcurrentDictionary<ManagedLayoutViewGroup, ViewGenerator> generators;
        public ThreadedViewLoader() {
            generators = new ConcurrentDictionary<ManagedLayoutViewGroup, ViewGenerator>();
        }

        public void RequestNewView(IViewProviderContainer viewProviderContainer, int logicalIndex)
        {
            var generator = generators.GetOrAdd(viewProviderContainer.OwnerPanel, panel => { return new ViewGenerator(viewProviderContainer.OwnerPanel, this); });
            generator.Enqueue(viewProviderContainer, logicalIndex);
        }

        public void CancelRequestedViews(ManagedLayoutViewGroup viewGroup) {
            if (generators.TryRemove(viewGroup, out var generator)) {
                generator.Dispose();
            }
        }

        class QueuedView {
            public QueuedView(IViewProviderContainer viewProviderContainer, int logicalIndex) {
                ViewProviderContainer = viewProviderContainer;
                LogicalIndex = logicalIndex;
            }
            public IViewProviderContainer ViewProviderContainer { get; }
            public int LogicalIndex { get; }
        }

        public bool IsRecycled { get; set; }

        public void Recycle()
        {
            if (IsRecycled)
                return;

            foreach (var generator in generators.Values){
                generator.Dispose();
            }
            generators.Clear();

            ViewInfoFactory.RecycleInstance(this);
            IsRecycled = true;
        }
    }
}
