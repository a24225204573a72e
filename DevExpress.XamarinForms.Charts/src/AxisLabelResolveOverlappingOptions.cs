/*
 * Holds one bindable flag, AllowHide, false by default, and is the type
 * AxisLabel.ResolveOverlappingOptions holds.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class AxisLabelResolveOverlappingOptions : ChartElement {
		public static readonly BindableProperty AllowHideProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelResolveOverlappingOptions, bool>(
			(o => o.AllowHide), false);
		public bool AllowHide {
			get { return (bool)GetValue(AllowHideProperty); }
			set { SetValue(AllowHideProperty, value); }
		}
	}
}
