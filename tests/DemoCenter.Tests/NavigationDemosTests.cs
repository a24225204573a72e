/*
 * Opens the Tab View and Drawer demos through the app catalogue and checks what their pages show
 * and how they react. The tab demos cover selection marking one company and regrouping a phone
 * list through a toolbar dialog. The drawer demos cover choosing a mail folder and pages bound to
 * grids, one of which opens a customer detail page on tap. Open restarts the app on each call and
 * checks the page type, so each test starts from the catalogue. Several checks reach controls by
 * fixed child positions, so they depend on the page layout's structure.
 */
using System.Linq;
using DemoCenter.Forms;
using DemoCenter.Forms.Data;
using DemoCenter.Forms.Demo;
using DemoCenter.Forms.DemoModules.Drawer.Data;
using DemoCenter.Forms.DemoModules.Drawer.ViewModels;
using DemoCenter.Forms.DemoModules.Drawer.Views.InnerViews;
using DemoCenter.Forms.DemoModules.TabView;
using DemoCenter.Forms.DemoModules.TabView.Pages;
using DemoCenter.Forms.ViewModels;
using DemoCenter.Forms.Views;
using DevExpress.XamarinForms.DataGrid;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;
using Xunit;

namespace DemoCenter.Tests {
    public class NavigationDemosTests {
        // Starts the app and opens the demo from the catalogue, as a tap on its item does.
        static T Open<T>(string module, string title) where T : Page {
            // Init runs before each load, so each call starts a new App; IsType both checks and
            // casts the page now current in the navigation page.
            TestPlatform.Init();
            TestPlatform.Activity.LoadApplication(new App());
            NavigationPage navigation = (NavigationPage)((DrawerPage)Application.Current.MainPage).MainContent;
            MainViewModel viewModel = (MainViewModel)navigation.CurrentPage.BindingContext;
            viewModel.NavigationDemoCommand.Execute(viewModel.Items.OfType<DemoModuleGroup>().Single(g => g.Module == module).DemoItems.Single(d => d.Title == title));
            return Assert.IsType<T>(navigation.CurrentPage);
        }

        [Fact]
        public void SelectingACompanyTabMarksOnlyThatCompany() {
            CompaniesTabView page = Open<CompaniesTabView>("Tab View", "Data Binding");
            CompaniesTabViewModel viewModel = (CompaniesTabViewModel)page.BindingContext;
            TabView tabView = (TabView)page.Content;
            // There is one tab for each company, and only the first company starts selected.
            Assert.Equal(viewModel.CompaniesData.Count, tabView.Items.Count);
            Assert.Equal(new[] { true, false, false, false, false }, viewModel.CompaniesData.Select(c => c.IsSelected));

            // Selecting tab 2 moves the IsSelected mark to company 2 and clears it from company 0.
            tabView.SelectedItemIndex = 2;
            Assert.Same(viewModel.CompaniesData[2], viewModel.SelectedItem);
            Assert.Equal(new[] { false, false, true, false, false }, viewModel.CompaniesData.Select(c => c.IsSelected));

            // The tab headers built from the page's template show the selected company highlighted.
            TabHeaderButton[] headers = viewModel.CompaniesData.Take(3).Select(company => {
                // Each header is created from the page's template and parented to the page, which
                // lets its resource references resolve through the page and the application.
                var header = (TabHeaderButton)((DataTemplate)page.Resources["headerTemplate"]).CreateContent();
                header.Parent = page;
                header.BindingContext = company;
                return header;
            }).ToArray();
            // Only the third header, for the selected company, takes the application's
            // TabViewItemSelectedBackgroundColor; the other two keep Color.Default.
            Assert.Equal(new[] { Color.Default, Color.Default, (Color)Application.Current.Resources["TabViewItemSelectedBackgroundColor"] }, headers.Select(h => h.BackgroundColor));
        }

        [Fact]
        public void HeaderPanelPositionOpensOnItsFirstTab() {
            PhoneListView page = Open<PhoneListView>("Tab View", "Header Panel Position");
            PhoneListViewModel viewModel = (PhoneListViewModel)page.BindingContext;
            // The page opens on tab 0 with the first group as the view model's selection.
            Assert.Equal(0, ((TabView)page.Content).SelectedItemIndex);
            Assert.Same(viewModel.PhoneListData[0], viewModel.SelectedItem);
        }

        [Fact]
        public void RegroupingThePhoneListRebuildsTheTabs() {
            PhoneListView page = Open<PhoneListView>("Tab View", "Header Panel Position");
            PhoneListViewModel viewModel = (PhoneListViewModel)page.BindingContext;
            TabView tabView = (TabView)page.Content;
            // The contact total before regrouping, compared after each regroup.
            int contactCount = viewModel.PhoneListData.Sum(g => g.Contacts.Count);
            // The initial grouping is alphabetical: each contact's full name starts with its
            // group's name.
            Assert.All(viewModel.PhoneListData, g => Assert.All(g.Contacts, c => Assert.StartsWith(g.GroupName, c.FullName)));

            ((IMenuItemController)page.ToolbarItems[0]).Activate();
            // The first toolbar item opens an action sheet offering the two groupings and Cancel.
            Assert.Equal(new[] { "Alphabeticaly", "Category", "Cancel" }, TestPlatform.Activity.Dialog.Buttons);
            TestPlatform.Activity.Dialog.Tap("Category");
            // Tapping a button closes the dialog.
            Assert.Null(TestPlatform.Activity.Dialog);
            // Category grouping moves the headers to the left while ItemsSource stays the same
            // collection.
            Assert.Equal(Position.Left, tabView.HeaderPanelPosition);
            Assert.Same(viewModel.PhoneListData, tabView.ItemsSource);
            Assert.Equal(new object[] { "All", "Family", "Friends", "Work" }, tabView.Items.Select(i => ((PhoneListGroup)i.BindingContext).GroupName));
            // "All" holds every contact, and the category groups together hold each contact
            // exactly once.
            Assert.Equal(contactCount, viewModel.PhoneListData[0].Contacts.Count);
            Assert.Equal(contactCount, viewModel.PhoneListData.Skip(1).Sum(g => g.Contacts.Count));
            // Each category group holds only contacts of that category.
            Assert.All(viewModel.PhoneListData.Skip(1), g => Assert.All(g.Contacts, c => Assert.Equal(g.GroupName, c.Category)));
            // A list made from the item template binds to the Contacts of the group it is given.
            ListView groupList = (ListView)((DataTemplate)page.Resources["itemTemplate"]).CreateContent();
            groupList.BindingContext = viewModel.PhoneListData[2];
            Assert.Same(viewModel.PhoneListData[2].Contacts, groupList.ItemsSource);

            ((IMenuItemController)page.ToolbarItems[0]).Activate();
            TestPlatform.Activity.Dialog.Tap("Alphabeticaly");
            // Regrouping alphabetically restores top headers, sorts the groups by name, holds each
            // contact once, and keeps one tab per group.
            Assert.Equal(Position.Top, tabView.HeaderPanelPosition);
            Assert.Equal(viewModel.PhoneListData.Select(g => g.GroupName).OrderBy(n => n), viewModel.PhoneListData.Select(g => g.GroupName));
            Assert.Equal(contactCount, viewModel.PhoneListData.Sum(g => g.Contacts.Count));
            Assert.Equal(viewModel.PhoneListData.Count, tabView.Items.Count);
            // Selecting a group through the tab view sets IsSelected on it and clears it on the
            // first group.
            tabView.SelectedItem = viewModel.PhoneListData[1];
            Assert.Equal(new[] { false, true }, viewModel.PhoneListData.Take(2).Select(g => g.IsSelected));
        }

        [Fact]
        public void ChoosingAMailFolderShowsItsMessages() {
            DrawerMailBoxView page = Open<DrawerMailBoxView>("Drawer", "Mailbox");
            MailBoxViewModel viewModel = (MailBoxViewModel)page.BindingContext;
            DrawerView drawer = (DrawerView)page.Content;
            // The folder list is the drawer content; the mail list is the first child of the Grid
            // that is the main content's second child.
            ListView folders = (ListView)drawer.DrawerContent;
            ListView mailList = (ListView)((Grid)((StackLayout)drawer.MainContent).Children[1]).Children[0];
            // The drawer starts open.
            Assert.True(drawer.IsDrawerOpened);

            // Selecting folder 2 marks only that folder and shows its own messages, none of which
            // also appear in folder 0.
            folders.SelectedItem = viewModel.Folders[2];
            Assert.Equal(new[] { false, false, true, false, false }, viewModel.Folders.Select(f => f.IsSelected));
            Assert.Same(viewModel.Folders[2].Messages, mailList.ItemsSource);
            Assert.NotEmpty(viewModel.Folders[2].Messages);
            Assert.Empty(viewModel.Folders[2].Messages.Intersect(viewModel.Folders[0].Messages));

            // The folder row shows the selected folder in the accent colour and bold; the mail row formats the time.
            ViewCell folderRow = (ViewCell)folders.ItemTemplate.CreateContent();
            folderRow.BindingContext = viewModel.Folders[2];
            // Child 1 of the row's grid is the folder name label.
            Label folderName = (Label)((Grid)folderRow.View).Children[1];
            Assert.Equal((Color.FromHex("#2188ff"), FontAttributes.Bold), (folderName.TextColor, folderName.FontAttributes));
            ViewCell mailRow = (ViewCell)mailList.ItemTemplate.CreateContent();
            // Child 2 of the mail row shows the message's sent time in 24-hour HH:mm format.
            MailMessage message = viewModel.Messages[0];
            mailRow.BindingContext = message;
            Assert.Equal(message.SentDate.ToString("HH:mm"), ((Label)((Grid)mailRow.View).Children[2]).Text);

            ((TapGestureRecognizer)((StackLayout)((StackLayout)((StackLayout)drawer.MainContent).Children[0]).Children[0]).Children[0].GestureRecognizers[0]).SendTapped(null);
            // Tapping the first element of the header row closes the drawer.
            Assert.False(drawer.IsDrawerOpened);
        }

        [Fact]
        public void DrawerInnerPagesShowTheirDataAndACustomerTapOpensTheCustomer() {
            DrawerOrdersPage orders = Open<DrawerOrdersPage>("Drawer", "Orders");
            // The Orders and Products pages bind their grids to their view models' collections.
            Assert.Same(((OrdersViewModel)orders.BindingContext).Invoices, ((DataGridView)orders.Content).ItemsSource);
            DrawerProductsPage products = Open<DrawerProductsPage>("Drawer", "Products");
            Assert.Same(((NestedTabViewModel)products.BindingContext).ProductsData, ((DataGridView)products.Content).ItemsSource);

            DrawerCustomersPage customers = Open<DrawerCustomersPage>("Drawer", "Customers");
            CompanyCustomer customer = ((OrdersViewModel)customers.BindingContext).Customers[3];
            ((DataGridView)customers.Content).RaiseTap(customer);
            // Tapping a customer row pushes a detail page bound to that customer and titled with
            // its name.
            DrawerCustomerDetailView detail = Assert.IsType<DrawerCustomerDetailView>(customers.Navigation.NavigationStack.Last());
            Assert.Equal((customer, customer.Name), (detail.BindingContext, detail.Title));
        }
    }
}
