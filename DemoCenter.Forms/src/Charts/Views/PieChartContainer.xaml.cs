/*
 * Content view that sets up the DevExpress chart library, then loads its XAML-defined content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DevExpress.XamarinForms.Charts;

namespace DemoCenter.Forms.Charts.Views {
	public partial class PieChartContainer : ContentView {
		public PieChartContainer() {
			// Runs before InitializeComponent, so chart setup comes before the XAML is loaded.
			Initializer.Init();
			InitializeComponent();
		}
	}
}
