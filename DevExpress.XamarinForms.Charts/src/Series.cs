using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Base of the series drawn on X and Y axes.
	/// </summary>
	public abstract class Series : SeriesBase {
		public static readonly BindableProperty AxisXProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Series, AxisX>(o => o.AxisX, null);
		public static readonly BindableProperty AxisYProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Series, NumericAxisY>(o => o.AxisY, null);
		public static readonly BindableProperty HintOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Series, SeriesHintOptions>(o => o.HintOptions, null);

		public AxisX AxisX {
			get { return (AxisX)GetValue(AxisXProperty); }
			set { SetValue(AxisXProperty, value); }
		}
		public NumericAxisY AxisY {
			get { return (NumericAxisY)GetValue(AxisYProperty); }
			set { SetValue(AxisYProperty, value); }
		}
		public SeriesHintOptions HintOptions {
			get { return (SeriesHintOptions)GetValue(HintOptionsProperty); }
			set { SetValue(HintOptionsProperty, value); }
		}

		/// <summary>
		/// The name that the controllers of the series declaring their own LegendItemsBehavior
		/// property switch on.
		/// </summary>
		internal const string LegendItemsBehavior = "LegendItemsBehavior";

		/// <summary>
		/// A template-made series is copied once per group. The copy is shallow.
		/// </summary>
		internal virtual Series Clone() {
			return (Series)MemberwiseClone();
		}
	}
}
