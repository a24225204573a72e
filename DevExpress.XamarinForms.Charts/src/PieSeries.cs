/*
 * Pie series whose settings are all bindable properties, each backed by a static BindableProperty
 * field and read back through a typed cast of GetValue. Data, label, style, hint options and
 * center label default to null. StartAngle defaults to DefaultValues.DefaultDouble and
 * SweepDirection to Clockwise. The class holds no logic of its own beyond storing these values.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class PieSeries : SeriesBase {
		public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, IPieSeriesData>(o => o.Data, null);
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieSeriesLabel>(o => o.Label, null);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieSeriesStyle>(o => o.Style, null);
		public static readonly BindableProperty HintOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieSeriesHintOptions>(o => o.HintOptions, null);
		public static readonly BindableProperty CenterLabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieCenterLabel>(o => o.CenterLabel, null);
		/// <summary>
		/// The default comes from the shared DefaultValues.DefaultDouble rather than a literal, so
		/// an unset angle holds that value.
		/// </summary>
		public static readonly BindableProperty StartAngleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, double>(o => o.StartAngle, DefaultValues.DefaultDouble);
		public static readonly BindableProperty SweepDirectionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, SweepDirection>(o => o.SweepDirection, SweepDirection.Clockwise);

		/// <summary>
		/// Each getter casts the stored object, so the value held under a property must match the
		/// type the getter casts to.
		/// </summary>
		public IPieSeriesData Data {
			get { return (IPieSeriesData)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}
		public PieSeriesLabel Label {
			get { return (PieSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
		public PieSeriesStyle Style {
			get { return (PieSeriesStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		public PieSeriesHintOptions HintOptions {
			get { return (PieSeriesHintOptions)GetValue(HintOptionsProperty); }
			set { SetValue(HintOptionsProperty, value); }
		}
		public PieCenterLabel CenterLabel {
			get { return (PieCenterLabel)GetValue(CenterLabelProperty); }
			set { SetValue(CenterLabelProperty, value); }
		}
		public double StartAngle {
			get { return (double)GetValue(StartAngleProperty); }
			set { SetValue(StartAngleProperty, value); }
		}
		public SweepDirection SweepDirection {
			get { return (SweepDirection)GetValue(SweepDirectionProperty); }
			set { SetValue(SweepDirectionProperty, value); }
		}
	}
}
