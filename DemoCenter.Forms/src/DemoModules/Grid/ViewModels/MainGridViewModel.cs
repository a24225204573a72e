/*
 * Exposes the repository's quotes to the grid and drives their price changes, either from a
 * repeating one-second timer or from pull-to-refresh. IsUpdateLocked lets the timer skip a tick.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using DemoCenter.Forms.DemoModules.Grid.Data;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.Grid.ViewModels {
    public class MainGridViewModel : NotificationObject {
        readonly GridOrdersRepository repository;
        bool isRefreshing;
        bool isUpdateLocked;

        public MainGridViewModel(GridOrdersRepository repository) {
            this.repository = repository;
            PullToRefreshCommand = new Command(ExecutePullToRefreshCommand);
        }

        /// <summary>
        /// Passes the repository's own list through, so quote updates reach the grid.
        /// </summary>
        public IList<Quote> Quotes { get { return repository.Quotes; } }
        public ICommand PullToRefreshCommand { get; }
        public bool IsRefreshing {
            get { return isRefreshing; }
            set { SetProperty(ref isRefreshing, value); }
        }
        public bool IsUpdateLocked {
            get { return isUpdateLocked; }
            set { SetProperty(ref isUpdateLocked, value); }
        }

        // Starts the market simulation that moves the quotes every second.
        public void ForceSimulateMarketWorker() {
            // Returning true keeps the timer repeating. Each call starts one more timer, and none
            // is stopped here.
            Device.StartTimer(TimeSpan.FromSeconds(1), () => {
                if(!IsUpdateLocked)
                    repository.SimulateMarket();
                return true;
            });
        }

        /// <summary>
        /// Runs one market step at once and then clears IsRefreshing, which ends the
        /// pull-to-refresh state.
        /// </summary>
        void ExecutePullToRefreshCommand() {
            IsUpdateLocked = true;
            repository.SimulateMarket();
            IsUpdateLocked = false;
            IsRefreshing = false;
        }
    }
}
