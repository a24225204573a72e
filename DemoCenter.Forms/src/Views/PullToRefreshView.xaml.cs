/*
 * Builds this grid page's data in its LoadData override: a MainGridViewModel over a new
 * GridOrdersRepository, with ForceSimulateMarketWorker called on it before the view model is
 * returned.
 */
using DemoCenter.Forms.DemoModules.Grid.Data;
using DemoCenter.Forms.DemoModules.Grid.ViewModels;
using DevExpress.XamarinForms.DataGrid;
using DemoCenter.Forms.Demo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views {
	public partial class PullToRefreshView : BaseGridContentPage {
		public PullToRefreshView() {
			InitializeComponent();
		}

		protected override object LoadData() {
			var viewModel = new MainGridViewModel(new GridOrdersRepository());
			viewModel.ForceSimulateMarketWorker();
			return viewModel;
		}
	}
}
