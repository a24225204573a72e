/*
 * Builds Android views for scheduler panels on background threads and hands each finished view
 * back to its panel on the main thread. RequestNewView routes each request to a per-panel
 * ViewGenerator, which queues it and wakes or starts that panel's worker thread. The worker
 * creates views, tags them with their logical index and posts ViewLoaded, then idles up to a
 * minute before exiting and unregistering itself. CancelRequestedViews and Recycle dispose
 * generators, dropping queued work.
 */
using System;
using System.Threading;
using System.Collections.Concurrent;
using System.Collections.Generic;
using DevExpress.XamarinForms.Scheduler.Android.Internal;
using DevExpress.XamarinAndroid.Scheduler;
using DevExpress.XamarinAndroid.Scheduler.Visual;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
    public class ThreadedViewLoader : Java.Lang.Object, IViewLoader, IRecyclable {
        /// <summary>
        /// One worker per panel; its flags are shared between requesting threads and the worker.
        /// </summary>
        class ViewGenerator : IDisposable {
            readonly ManagedLayoutViewGroup ownerPanel;
            readonly ThreadedViewLoader viewLoader;
            Thread thread;
            bool isInterrupted;
            bool isDisposed;
            /// <summary>
            /// Tells Enqueue whether a live worker can be pulsed or a new thread must be started.
            /// </summary>
            bool isRunning;

            public readonly ConcurrentQueue<QueuedView> generatorQueue = new ConcurrentQueue<QueuedView>();

            /// <summary>
            /// Lock for the flags and the monitor used for Wait and Pulse between Enqueue and the
            /// worker.
            /// </summary>
            readonly object signal = new object();

            public ViewGenerator(ManagedLayoutViewGroup ownerPanel, ThreadedViewLoader viewLoader) {
                this.ownerPanel = ownerPanel;
                this.viewLoader = viewLoader;
                thread = new Thread(ProcessQueue);
            }

            /// <summary>
            /// The first request starts a thread; requests arriving while it runs only pulse it,
            /// and a new request also clears an earlier interrupt.
            /// </summary>
            public void Enqueue(IViewProviderContainer viewProviderContainer, int logicalIndex) {
                lock (signal) {
                    generatorQueue.Enqueue(new QueuedView(viewProviderContainer, logicalIndex));
                    isInterrupted = false;
                    if (isRunning) {
                        Monitor.Pulse(signal);
                    } else {
                        isRunning = true;
                        thread = new Thread(ProcessQueue);
                        thread.Start();
                    }
                }
            }

            /// <summary>
            /// Pending requests are discarded and the pulse wakes a waiting worker at once so it
            /// can see the interrupt and exit.
            /// </summary>
            public void Dispose() {
                generatorQueue.Clear();
                isInterrupted = true;
                lock (signal) {
                    Monitor.Pulse(signal);
                }
                isDisposed = true;
            }

            /// <summary>
            /// Removing the key-value pair removes the entry only if the panel still maps to this
            /// generator, so a newer generator for the same panel stays registered.
            /// </summary>
            void RemoveFromLoader() {
                ((ICollection<KeyValuePair<ManagedLayoutViewGroup, ViewGenerator>>)viewLoader.generators).Remove(new KeyValuePair<ManagedLayoutViewGroup, ViewGenerator>(ownerPanel, this));
            }

            void ProcessQueue() {
                while (true) {
                    lock (signal) {
                        // A disposed generator is not unregistered here, since disposal happens
                        // after it has been removed or during a full clear.
                        if (isInterrupted) {
                            isRunning = false;
                            if (!isDisposed)
                                RemoveFromLoader();
                            return;
                        }
                    }

                    lock (signal) {
                        if (generatorQueue.IsEmpty) {
                            // Waits up to 60000 ms (one minute); if no request arrives, the thread
                            // ends and the next request creates a fresh generator.
                            Monitor.Wait(signal, 60000);
                            if (generatorQueue.IsEmpty) {
                                isRunning = false;
                                if (!isDisposed)
                                    RemoveFromLoader();
                                break;
                            }
                        }
                    }

                    // Drains without holding the lock; the interrupt is checked between views so
                    // Dispose stops work after the current view.
                    while (generatorQueue.TryDequeue(out QueuedView queuedView)) {
                        if (isInterrupted)
                            break;

                        // The view is created off the main thread, using the panel's context.
                        var view = queuedView.ViewProviderContainer.CreateNewView(queuedView.LogicalIndex, ownerPanel.Context);
                        view.SetTag(Resource.Id.logicalIndex, queuedView.LogicalIndex);

                        // Views finished after disposal are never delivered.
                        if (!isDisposed) {
                            var viewContainer = queuedView.ViewProviderContainer;
                            // Delivery runs on the main thread and reads OwnerPanel then, skipping
                            // the call if the container has lost its panel.
                            Device.BeginInvokeOnMainThread(() => {
                                viewContainer.OwnerPanel?.ViewLoaded(viewContainer, view);
                            });
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Maps each owning panel to its generator; entries leave through cancel, recycle or an
        /// idle or interrupted worker.
        /// </summary>
        readonly ConcurrentDictionary<ManagedLayoutViewGroup, ViewGenerator> generators;
        public ThreadedViewLoader() {
            generators = new ConcurrentDictionary<ManagedLayoutViewGroup, ViewGenerator>();
        }

        public void RequestNewView(IViewProviderContainer viewProviderContainer, int logicalIndex)
        {
            // Existing generators are reused, so requests for the same panel are processed in
            // order by one thread.
            var generator = generators.GetOrAdd(viewProviderContainer.OwnerPanel, panel => { return new ViewGenerator(viewProviderContainer.OwnerPanel, this); });
            generator.Enqueue(viewProviderContainer, logicalIndex);
        }

        public void CancelRequestedViews(ManagedLayoutViewGroup viewGroup) {
            // Removing before disposing keeps later requests from reaching the disposed generator.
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

        /// <summary>
        /// Runs at most once until IsRecycled is reset; all workers are stopped and the map emptied
        /// before the instance goes to ViewInfoFactory.
        /// </summary>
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
