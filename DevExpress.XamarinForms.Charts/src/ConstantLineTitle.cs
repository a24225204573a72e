/*
 * Title for a constant line, with a bindable Alignment that defaults to Near and a ShowBelowLine
 * flag that defaults to false.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class ConstantLineTitle : TitleBase {
		/// <summary>
		/// Near is the default alignment here, while AxisTitle starts at Center.
		/// </summary>
		public static readonly BindableProperty AlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineTitle, ConstantLineTitleAlignment>(o => o.Alignment, ConstantLineTitleAlignment.Near);
		public static readonly BindableProperty ShowBelowLineProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineTitle, bool>(o => o.ShowBelowLine, false);

		public ConstantLineTitleAlignment Alignment {
			get { return (ConstantLineTitleAlignment)GetValue(AlignmentProperty); }
			set { SetValue(AlignmentProperty, value); }
		}
		public bool ShowBelowLine {
			get { return (bool)GetValue(ShowBelowLineProperty); }
			set { SetValue(ShowBelowLineProperty, value); }
		}
	}
}
