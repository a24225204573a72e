/*
 * Checks the data grid in two ways. First it opens the only Data Grid demo in the full app and
 * drives its pull-to-refresh. Then it builds a grid on a bare page to check that an implicit style
 * and a dynamic resource reach the grid's style objects.
 */
using System.Linq;
using DemoCenter.Forms;
using DemoCenter.Forms.DemoModules.Grid.ViewModels;
using DemoCenter.Forms.ViewModels;
using DemoCenter.Forms.Views;
using DevExpress.XamarinForms.DataGrid;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;
using Xunit;

namespace DemoCenter.Tests {
	public class DataGridTests {
		[Fact]
		public void PullToRefreshDemoShowsTheQuotesAndRefreshesThem() {
			TestPlatform.Init();
			TestPlatform.Activity.LoadApplication(new App());
			MainPage main = (MainPage)((NavigationPage)((DrawerPage)Application.Current.MainPage).MainContent).CurrentPage;
			MainViewModel catalogue = (MainViewModel)main.BindingContext;
			// The Data Grid module lists exactly one demo; Single throws otherwise.
			catalogue.NavigationDemoCommand.Execute(catalogue.Items.OfType<DemoModuleGroup>().Single(g => g.Module == "Data Grid").DemoItems.Single());
			var page = Assert.IsType<PullToRefreshView>(main.Navigation.NavigationStack.Last());
			var grid = (DataGridView)page.Content;
			var viewModel = (MainGridViewModel)page.BindingContext;

			Assert.Same(viewModel.Quotes, grid.ItemsSource);
			Assert.NotEmpty(viewModel.Quotes);

			// Setting the grid's flag must reach the view model.
			grid.IsRefreshing = true;
			Assert.True(viewModel.IsRefreshing);
			// The prices are copied before the refresh so they can be compared afterwards.
			var prices = viewModel.Quotes.Select(q => q.Price).ToList();
			// Running the command directly, as a pull would, must change the prices, keep each
			// price within its low and high, and end refreshing.
			grid.PullToRefreshCommand.Execute(null);
			Assert.False(grid.IsRefreshing);
			Assert.NotEqual(prices, viewModel.Quotes.Select(q => q.Price));
			Assert.All(viewModel.Quotes, q => Assert.InRange(q.Price, q.LowPrice, q.HighPrice));
		}

		[Fact]
		public void ImplicitStyleAndDynamicResourcesReachTheGridStyles() {
			// A style without a key applies to every CellStyle that finds it in the page's
			// resources.
			var implicitStyle = new Style(typeof(CellStyle));
			implicitStyle.Setters.Add(new Setter { Property = CellStyle.FontSizeProperty, Value = 14d });
			implicitStyle.Setters.Add(new Setter { Property = CellStyle.FontFamilyProperty, Value = "Roboto" });
			var page = new ContentPage();
			page.Resources.Add(implicitStyle);
			page.Resources.Add("SeparatorColor", Color.Red);
			var cellStyle = new CellStyle { FontSize = 16 };
			var groupRowStyle = new GroupRowStyle();
			groupRowStyle.SetDynamicResource(GroupRowStyle.BorderColorProperty, "SeparatorColor");
			var grid = new DataGridView { CellStyle = cellStyle, GroupRowStyle = groupRowStyle };
			page.Content = grid;

			// The locally set FontSize of 16 beats the style's 14, while FontFamily, not set
			// locally, comes from the style.
			Assert.Equal(16d, cellStyle.FontSize);
			Assert.Equal("Roboto", cellStyle.FontFamily);
			Assert.Equal(Color.Red, groupRowStyle.BorderColor);
			// Replacing the resource value updates the dynamic reference on the group row style.
			page.Resources["SeparatorColor"] = Color.Blue;
			Assert.Equal(Color.Blue, groupRowStyle.BorderColor);
		}
	}
}
