/*
 * Sample data and view models for list demos. The house and employee models expose fixed lists.
 * The two mail models start from the first 20 repository messages in an observable collection. One
 * of them appends older pages on each load command, and the other inserts a new message at the top
 * on each refresh. Both commands end by setting IsRefreshing to false, which turns off the list's
 * busy indicator.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using DemoCenter.Forms.DemoModules.Drawer.Data;
using DemoCenter.Forms.DemoModules.Grid.Data;
using Xamarin.Forms;

namespace DemoCenter.Forms.ViewModels {
    public class House {
        public ImageSource ImageSource { get; set; }
        public decimal Price { get; set; }
        public string Address { get; set; }
        public string Description { get; set; }
    }

    public class HorizontalScrollingModel {
        public HorizontalScrollingModel() {
            // Five fixed houses. ImageSource is left null on each of them.
            ItemSource = new List<House> {
                new House { Price = 385000, Address = "14 Birch St., Fairview", Description = "Three bedrooms, two baths and a garden facing south." },
                new House { Price = 512000, Address = "9 Lake View Rd., Lakewood", Description = "A bright family home by the lake, with a double garage." },
                new House { Price = 249900, Address = "221 Main St., Riverton", Description = "A two-bedroom flat in the town centre, close to the station." },
                new House { Price = 730000, Address = "3 Hilltop Ln., Ashford", Description = "Four bedrooms on a quiet hill, with a pool and a view of the valley." },
                new House { Price = 318500, Address = "76 Cedar Ave., Brookfield", Description = "A renovated cottage with a wood stove and a large kitchen." }
            };
        }

        public IList<House> ItemSource { get; }
    }

    public class AutoHeightViewModel {
        public AutoHeightViewModel(GridOrdersRepository repository) {
            // The list comes straight from the repository's Employees, so both share the same list
            // instance.
            ItemSource = repository.Employees;
        }

        public IList<Employee> ItemSource { get; }
    }

    /// <summary>
    /// Shows the newest mail; the list's refresh indicator is bound to IsRefreshing.
    /// </summary>
    public abstract class MailListViewModelBase : NotificationObject {
        /// <summary>
        /// The number of messages shown at start and added by each load.
        /// </summary>
        protected const int PageSize = 20;
        protected readonly MailMessagesRepository repository;
        bool isRefreshing;

        protected MailListViewModelBase(MailMessagesRepository repository) {
            this.repository = repository;
            // The first page is a copy into a new ObservableCollection, so later adds and inserts
            // change only this list, not the repository.
            ItemSource = new ObservableCollection<MailMessage>(repository.Messages.Take(PageSize));
        }

        public ObservableCollection<MailMessage> ItemSource { get; }
        public bool IsRefreshing {
            get { return isRefreshing; }
            set { SetProperty(ref isRefreshing, value); }
        }
    }

    /// <summary>
    /// Each load appends the next page of older mail.
    /// </summary>
    public class LoadMoreViewModel : MailListViewModelBase {
        public LoadMoreViewModel(MailMessagesRepository repository) : base(repository) {
            LoadMoreCommand = new Command(LoadMore);
        }

        public ICommand LoadMoreCommand { get; }

        void LoadMore() {
            // The Skip count is fixed at the current list length. For example, with 20 items shown
            // it adds messages 20 to 39. Once the list has caught up with the repository's
            // messages, later loads add nothing.
            foreach (var message in repository.Messages.Skip(ItemSource.Count).Take(PageSize).ToList()) {
                ItemSource.Add(message);
            }
            IsRefreshing = false;
        }
    }

    /// <summary>
    /// Each refresh puts a newly received message on top.
    /// </summary>
    public class PullToRefreshViewModel : MailListViewModelBase {
        /// <summary>
        /// Counts refreshes and is passed as the message index, so new messages cycle through the
        /// repository's senders, subjects and colors starting from the first.
        /// </summary>
        int receivedCount;

        public PullToRefreshViewModel(MailMessagesRepository repository) : base(repository) {
            PullToRefreshCommand = new Command(Refresh);
        }

        public ICommand PullToRefreshCommand { get; }

        void Refresh() {
            // Inserting at index 0 puts the newest message above all earlier ones, stamped with
            // the current time.
            ItemSource.Insert(0, repository.CreateMessage(receivedCount++, DateTime.Now));
            IsRefreshing = false;
        }
    }
}
