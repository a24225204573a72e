/*
 * Holds a DateTime range as two pairs of bindable properties, a whole Min and Max and a visual
 * VisualMin and VisualMax. Each pair is read and written through GetValue and SetValue. The two
 * RangeBase overrides each reset one pair and leave the other as it is.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// DateTime.MinValue stands for an unset bound. It is the default and what both resets write.
	/// </summary>
	public class DateTimeRange : RangeBase {
		public static readonly BindableProperty MinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeRange, DateTime>(o => o.Min, DateTime.MinValue);
		public static readonly BindableProperty MaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeRange, DateTime>(o => o.Max, DateTime.MinValue);
		public static readonly BindableProperty VisualMinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeRange, DateTime>(o => o.VisualMin, DateTime.MinValue);
		public static readonly BindableProperty VisualMaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeRange, DateTime>(o => o.VisualMax, DateTime.MinValue);

		public DateTime Min {
			get { return (DateTime)GetValue(MinProperty); }
			set { SetValue(MinProperty, value); }
		}
		public DateTime Max {
			get { return (DateTime)GetValue(MaxProperty); }
			set { SetValue(MaxProperty, value); }
		}
		public DateTime VisualMin {
			get { return (DateTime)GetValue(VisualMinProperty); }
			set { SetValue(VisualMinProperty, value); }
		}
		public DateTime VisualMax {
			get { return (DateTime)GetValue(VisualMaxProperty); }
			set { SetValue(VisualMaxProperty, value); }
		}

		/// <summary>
		/// Writes through the public setters rather than clearing the values, so a reset goes
		/// through SetValue just like a caller's assignment.
		/// </summary>
		protected override void ResetWholeMinMaxValues() {
			Min = DateTime.MinValue;
			Max = DateTime.MinValue;
		}
		/// <summary>
		/// Touches only the visual pair, so Min and Max survive a visual reset.
		/// </summary>
		protected override void ResetVisualMinMaxValues() {
			VisualMin = DateTime.MinValue;
			VisualMax = DateTime.MinValue;
		}
	}
}
