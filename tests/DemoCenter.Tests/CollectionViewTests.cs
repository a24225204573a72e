/*
 * Drives a grouped DXCollectionView through its Android renderer and native list, checking its
 * rows, taps, swipe commands, load-more and pull-to-refresh callbacks, and navigation from the
 * app's collection view demos. The first two tests build a view and host it with ShowOnPlatform.
 * The rest start the whole app with OpenDemo and pick a demo by title. In each case the test
 * reaches the native control through the renderer that Platform.GetRenderer returns. Native events
 * are raised by calling the control's listeners directly with row indexes. Group header rows count
 * as rows there, so an item's row index is shifted by one for each header above it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Devexpress.Bravivia;
using DemoCenter.Forms;
using DemoCenter.Forms.ViewModels;
using DemoCenter.Forms.Views;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.CollectionView.Android;
using DevExpress.XamarinForms.CollectionView.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace DemoCenter.Tests {
    public class CollectionViewTests {
        /// <summary>
        /// Plain row model with no change notification; Date is the grouping field and Name is the
        /// text each item label binds to.
        /// </summary>
        public class Call {
            public string Name { get; set; }
            public DateTime Date { get; set; }
        }

        /// <summary>
        /// Sets up the test platform, loads an application whose only page hosts the view, and
        /// returns the native control of the view's renderer; the cast throws if that renderer is
        /// not a ViewRenderer over BraviViaNative.
        /// </summary>
        static BraviViaNative ShowOnPlatform(DXCollectionView view) {
            TestPlatform.Init();
            TestPlatform.Activity.LoadApplication(new Application { MainPage = new ContentPage { Content = view } });
            return ((ViewRenderer<DXCollectionView, BraviViaNative>)Platform.GetRenderer(view)).Control;
        }

        /// <summary>
        /// Each label created by the template carries kind in StyleId and binds Text to path, and
        /// is appended to shown, so the order of shown is the order in which the list realised its
        /// rows.
        /// </summary>
        static DataTemplate LabelTemplate(string kind, string path, List<Label> shown) {
            return new DataTemplate(() => {
                var label = new Label { StyleId = kind };
                label.SetBinding(Label.TextProperty, path);
                shown.Add(label);
                return label;
            });
        }

        [Fact]
        public void GroupedItemsGiveTheNativeListHeadersAndItemsBySortedGroup() {
            var today = DateTime.Today;
            // Ann and Cid share yesterday's date and Bob has today's, which gives two groups.
            var calls = new ObservableCollection<Call> {
                new Call { Name = "Ann", Date = today.AddDays(-1) },
                new Call { Name = "Bob", Date = today },
                new Call { Name = "Cid", Date = today.AddDays(-1) }
            };
            var shown = new List<Label>();
            var taps = new List<CollectionViewGestureEventArgs>();
            // Descending group order puts today's group first, so the rows are: header today, Bob,
            // header yesterday, Ann, Cid.
            var view = new DXCollectionView {
                ItemsSource = calls,
                GroupDescription = new GroupDescription { FieldName = nameof(Call.Date), SortOrder = DataSortOrder.Descending },
                GroupHeaderTemplate = LabelTemplate("header", "Value", shown),
                ItemTemplate = LabelTemplate("item", nameof(Call.Name), shown)
            };
            view.Tap += (sender, e) => taps.Add(e);
            var native = ShowOnPlatform(view);
            // Cast to ViewProvider to read the native row count and each row's view type.
            var provider = (ViewProvider)native.ItemsViewProvider;

            // Two headers plus three items make five rows.
            Assert.Equal(5, provider.ItemCount);
            // Header labels bind to the group's Value, the DateTime itself, so their text matches
            // the date concatenated into a string; item labels show Call.Name.
            Assert.Equal(new[] { "header " + today, "item Bob", "header " + today.AddDays(-1), "item Ann", "item Cid" },
                shown.Select(label => label.StyleId + " " + label.Text));
            // Every realised label, header or item, is parented to the collection view.
            Assert.All(shown, label => Assert.Same(view, label.Parent));

            // Row 3 is Ann, calls[0]; row 2 is the yesterday header, whose tap reaches the Tap
            // event with a null item.
            native.Listener.ItemTap(3);
            native.Listener.ItemTap(2);
            Assert.Equal(new object[] { calls[0], null }, taps.Select(e => e.Item));
            // The tap on Ann selects her as index 0, which is her place in calls, not her row 3;
            // row 3 turns into the Selected view type while Cid's row 4 stays a plain item.
            Assert.Equal(new[] { 0 }, view.SelectedIndexes);
            Assert.Equal((int)ItemViewType.Selected, provider.GetViewTypeByIndex(3));
            Assert.Equal((int)ItemViewType.Item, provider.GetViewTypeByIndex(4));

            // Dan's date, two days back, starts a third group, so the count grows by one header
            // and one item, from 5 to 7.
            calls.Add(new Call { Name = "Dan", Date = today.AddDays(-2) });
            Assert.Equal(7, provider.ItemCount);

            // The view leaves the renderer, which the platform then disposes.
            var renderer = Platform.GetRenderer(view);
            renderer.SetElement(null);
            renderer.Dispose();
        }

        [Fact]
        public void ASwipeItemTapRunsItsCommandWithTheItemOfThatRow() {
            // One item under one group header; its end swipe item has a command that records its
            // parameter.
            var calls = new ObservableCollection<Call> { new Call { Name = "Ann", Date = DateTime.Today } };
            var tapped = new List<object>();
            var view = new DXCollectionView {
                ItemsSource = calls,
                GroupDescription = new GroupDescription { FieldName = nameof(Call.Date) },
                GroupHeaderTemplate = new DataTemplate(() => new Label()),
                ItemTemplate = new DataTemplate(() => new SwipeContainer { ItemView = new Label(), EndSwipeItems = { new DevExpress.XamarinForms.CollectionView.SwipeItem { Command = new Command(tapped.Add) } } })
            };
            // Row 1 under the group header shows item 0.
            ShowOnPlatform(view).SwipeViewListener.SwipeItemTap(1, 0, Com.Devexpress.Bravivia.Swipes.DXSwipeGroup.End);
            // The command receives the row's item, not the row or swipe index.
            Assert.Equal(new object[] { calls[0] }, tapped);
        }

        /// <summary>
        /// Starts the full app, walks from the drawer page's main content to the catalogue
        /// MainPage, runs the navigation command for the titled Collection View demo, and returns
        /// the element named collectionView on the page now on top of the stack; Single throws if
        /// the title matches no demo or several.
        /// </summary>
        static DXCollectionView OpenDemo(string title) {
            TestPlatform.Init();
            TestPlatform.Activity.LoadApplication(new App());
            MainPage main = (MainPage)((NavigationPage)((DevExpress.XamarinForms.Navigation.DrawerPage)Application.Current.MainPage).MainContent).CurrentPage;
            MainViewModel viewModel = (MainViewModel)main.BindingContext;
            viewModel.NavigationDemoCommand.Execute(viewModel.Items.OfType<DemoModuleGroup>().Single(g => g.Module == "Collection View").DemoItems.Single(d => d.Title == title));
            return main.Navigation.NavigationStack.Last().FindByName<DXCollectionView>("collectionView");
        }

        [Fact]
        public void LoadMoreAndPullToRefreshReachTheViewModelAndEndRefreshing() {
            var loadMore = OpenDemo("Load More");
            var native = ((ViewRenderer<DXCollectionView, BraviViaNative>)Platform.GetRenderer(loadMore)).Control;
            var mail = ((LoadMoreViewModel)loadMore.BindingContext).ItemSource;
            // The Load More demo turns on load-more but not pull-to-refresh.
            Assert.True(native.Listener.CanLoadMore());
            Assert.False(native.Listener.CanPullToRefresh());
            // One LoadMore call leaves 40 messages in the source and 40 native rows, and the view
            // ends with IsRefreshing off.
            native.Listener.LoadMore();
            Assert.Equal(40, mail.Count);
            Assert.Equal(40, native.ItemsViewProvider.ItemCount);
            Assert.False(loadMore.IsRefreshing);

            var pullToRefresh = OpenDemo("Pull to Refresh");
            native = ((ViewRenderer<DXCollectionView, BraviViaNative>)Platform.GetRenderer(pullToRefresh)).Control;
            var viewModel = (PullToRefreshViewModel)pullToRefresh.BindingContext;
            var newest = viewModel.ItemSource[0];
            // The Pull to Refresh demo does accept the pull gesture.
            Assert.True(native.Listener.CanPullToRefresh());
            // The refresh puts a message newer than the old first one at the top, leaves 21 rows,
            // and clears IsRefreshing on both the view model and the view.
            native.Listener.PullToRefresh();
            Assert.True(viewModel.ItemSource[0].SentDate > newest.SentDate);
            Assert.Equal(21, native.ItemsViewProvider.ItemCount);
            Assert.False(viewModel.IsRefreshing);
            Assert.False(pullToRefresh.IsRefreshing);
        }

        [Fact]
        public void TheTappedMessageStaysSelectedWhenPullToRefreshAddsANewOne() {
            var view = OpenDemo("Pull to Refresh");
            var native = ((ViewRenderer<DXCollectionView, BraviViaNative>)Platform.GetRenderer(view)).Control;
            // Row 1 is tapped before the refresh, so the message inserted at row 0 pushes that
            // selected message down to row 2.
            native.Listener.ItemTap(1);
            native.Listener.PullToRefresh();
            Assert.Equal(new[] { ItemViewType.Item, ItemViewType.Item, ItemViewType.Selected, ItemViewType.Item },
                Enumerable.Range(0, 4).Select(i => (ItemViewType)native.ItemsViewProvider.GetViewTypeByIndex(i)));
        }

        [Fact]
        public void RecentCallsShowTheCallsByDayAndATapOpensTheContact() {
            var view = OpenDemo("Recent Calls");
            var native = ((ViewRenderer<DXCollectionView, BraviViaNative>)Platform.GetRenderer(view)).Control;
            var calls = ((ContactsViewModel)view.BindingContext).Recent;
            // One header row for each distinct call date plus one row for each call.
            Assert.Equal(calls.Count + calls.Select(c => c.Date).Distinct().Count(), native.ItemsViewProvider.ItemCount);
            // Row 0 is a group header, so the first call sits at row 1.
            Assert.Equal((int)ItemViewType.Group, native.ItemsViewProvider.GetViewTypeByIndex(0));

            // Tapping row 1 pushes a page titled with the name of calls[0].
            native.Listener.ItemTap(1);
            Assert.Equal(calls[0].Name, view.Navigation.NavigationStack.Last().Title);
            // Back shows the calls again, and another tap opens that caller.
            Application.Current.MainPage.SendBackButtonPressed();
            // Row 2 must be calls[1], which relies on calls[0] and calls[1] falling in the same
            // first group, so that no header row lies between them.
            native.Listener.ItemTap(2);
            Assert.Equal(calls[1].Name, view.Navigation.NavigationStack.Last().Title);
        }
    }
}
