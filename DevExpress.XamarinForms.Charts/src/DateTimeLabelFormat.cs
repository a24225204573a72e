/*
 * Pairs a date-time measure unit, Default to begin with, with a format string, null to begin with,
 * as one bindable object derived directly from BindableObject rather than the chart element bases
 * used elsewhere.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class DateTimeLabelFormat : BindableObject {
		/// <summary>
		/// These fields are named in lower camel case, so code that refers to them must write
		/// measureUnitProperty and formatProperty.
		/// </summary>
		public static readonly BindableProperty measureUnitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeLabelFormat, DateTimeMeasureUnit>(
			(o => o.MeasureUnit), DateTimeMeasureUnit.Default);
		public static readonly BindableProperty formatProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeLabelFormat, string>(
			(o => o.Format), null);
		public DateTimeMeasureUnit MeasureUnit {
			get { return (DateTimeMeasureUnit)base.GetValue(measureUnitProperty); }
			set { base.SetValue(measureUnitProperty, value); }
		}
		public string Format {
			get { return (string)base.GetValue(formatProperty); }
			set { base.SetValue(formatProperty, value); }
		}
	}
}
