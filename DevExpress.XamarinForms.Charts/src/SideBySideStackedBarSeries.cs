using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Bars of one StackedGroup are stacked, and the groups stand side by side.
	/// </summary>
	public class SideBySideStackedBarSeries : StackedBarSeries {
		public static readonly BindableProperty StackedGroupProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SideBySideStackedBarSeries, int>(o => o.StackedGroup, 0);

		public int StackedGroup {
			get { return (int)GetValue(StackedGroupProperty); }
			set { SetValue(StackedGroupProperty, value); }
		}
	}
}
